/*
 * Holds one competition record with three date-time fields and maps it to and from a Hashtable of
 * JSON keys; ParseJson decodes JSON text through MiniJSON before the same parse. ToHashtable
 * writes every date as yyyy-MM-dd HH:mm:ss text. ParseHashtable reads those texts back and treats
 * the all-zero date text as DateTime.MinValue. Keys missing from the input leave the field
 * defaults in place.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class CompetitionModel : JsonHashtable
		{
				public int id = Int32.MinValue;
				public string title = string.Empty;
				public string content = string.Empty;
				public string cover = "";
				public string master = string.Empty;
				public string addr = string.Empty;
				/// <summary>
				/// Stays DateTime.MinValue when the key is absent or carries the all-zero date
				/// text.
				/// </summary>
				public DateTime start_date = DateTime.MinValue;
				public DateTime apply_start_time = DateTime.MinValue;
				public DateTime apply_end_time = DateTime.MinValue;
				public string label = "";
	

				public CompetitionModel ()
				{
				}
		
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("id", this.id);
						map.Add ("title", this.title);
						map.Add ("content", this.content);
						map.Add ("cover", this.cover);
						map.Add ("master", this.master);
						map.Add ("addr", this.addr);
						map.Add ("label", this.label);
						// DateTime.MinValue is written as 0001-01-01 00:00:00, not as the all-zero
						// text. Parsing this map back still yields MinValue, through
						// Convert.ToDateTime rather than through the zero check.
						map.Add ("start_date",this.start_date.ToString("yyyy-MM-dd HH:mm:ss"));
						map.Add ("apply_start_time", this.apply_start_time.ToString("yyyy-MM-dd HH:mm:ss"));
						map.Add ("apply_end_time", this.apply_end_time.ToString("yyyy-MM-dd HH:mm:ss"));

						return map;
				}

				public override void ParseHashtable (Hashtable data)
				{
						
						if (data.ContainsKey ("id")) {
								this.id = Convert.ToInt32 (data ["id"]);
						}
						if (data.ContainsKey ("title")) {
								this.title = Convert.ToString (data ["title"]);
						}
						if (data.ContainsKey ("content")) {
								this.content = Convert.ToString (data ["content"]);
						}
						if (data.ContainsKey ("cover")) {
								this.cover = Convert.ToString (data ["cover"]);
						}
						if (data.ContainsKey ("master")) {
								this.master = Convert.ToString (data ["master"]);
						}
						if (data.ContainsKey ("addr")) {
								this.addr = Convert.ToString (data ["addr"]);
						}
						if (data.ContainsKey ("label")) {
								this.label = Convert.ToString (data["label"]);
						}
						if (data.ContainsKey ("start_date")) {
								string result = Convert.ToString (data ["start_date"]);
								// Convert.ToDateTime cannot read a zero month or day, so the
								// all-zero text is caught first and mapped to DateTime.MinValue.
								// Any other text is parsed with the current culture and throws
								// FormatException if unreadable.
								if (result.Equals ("0000-00-00 00:00:00")) {
										this.start_date = DateTime.MinValue;
								} else {
										this.start_date = Convert.ToDateTime (result);
								}
						}
						if (data.ContainsKey ("apply_start_time")) {
								string result = Convert.ToString (data ["apply_start_time"]);
								if (result.Equals ("0000-00-00 00:00:00")) {
										this.apply_start_time = DateTime.MinValue;
								} else {
										this.apply_start_time = Convert.ToDateTime (result);
								}
						}
			
			
						// Handled like start_date. Unlike HistoryModel, there is no empty check,
						// so a JSON null turns into empty text that reaches Convert.ToDateTime and
						// throws FormatException.
						if (data.ContainsKey ("apply_end_time")) {
								string result = Convert.ToString (data ["apply_end_time"]);
								if (result.Equals ("0000-00-00 00:00:00")) {
										this.apply_end_time = DateTime.MinValue;
								} else {
										this.apply_end_time = Convert.ToDateTime (result);
								}
						}
				}
		
		
				public static CompetitionModel Parse (Hashtable data)
				{
						CompetitionModel model = new CompetitionModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static CompetitionModel ParseJson (string json)
				{
						return CompetitionModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}
				#endregion
		}
}

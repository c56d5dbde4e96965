/*
 * Holds one venue order record, with ids, status, amount, a use time and payment details, and maps
 * it to and from a Hashtable of JSON keys; ParseJson decodes JSON text through MiniJSON first.
 * ParseHashtable overwrites only the fields whose keys are present and leaves the MinValue or
 * empty-string defaults otherwise. Some values change type on the way out, such as order_status as
 * text and use_time as a formatted date, and the parser converts them back.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class HistoryModel : JsonHashtable
		{
				public int id = Int32.MinValue;
				public string order_no = string.Empty;
				public int venue_id = Int32.MinValue;
				public string venue_name = string.Empty;
				public int order_status = Int32.MinValue;
				public string subject = string.Empty;
				/// <summary>
				/// Stays double.MinValue when total_amount is missing from the parsed map.
				/// </summary>
				public double total_amount = double.MinValue;
				public DateTime use_time = DateTime.MinValue;
				public string cover = string.Empty;
				public string addr = string.Empty;
				public string ali_order = string.Empty;
				public int user_id = Int32.MinValue;
				public string venue_sport_name = string.Empty;
				public int order_way = Int32.MinValue;
				public string pay_type = string.Empty;
		
				public HistoryModel ()
				{
				}
		
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("id", this.id);
						map.Add ("order_no", this.order_no);
						map.Add ("venue_id", this.venue_id);
						map.Add ("venue_name", this.venue_name);
						// order_status is written as text, so 3 becomes the string 3, and
						// Convert.ToInt32 in ParseHashtable reads that string back as 3.
						map.Add ("order_status", this.order_status.ToString ());
						map.Add ("subject", this.subject);
						map.Add ("total_amount", this.total_amount);
						// A MinValue use_time is written as 0001-01-01 00:00:00, which
						// Convert.ToDateTime parses back to DateTime.MinValue.
						map.Add ("use_time", this.use_time.ToString ("yyyy-MM-dd HH:mm:ss"));
						map.Add ("cover", this.cover);
						map.Add ("addr", this.addr);
						map.Add ("ali_order", this.ali_order);
						map.Add ("user_id", this.user_id);
						map.Add ("venue_sport_name", this.venue_sport_name);
						map.Add ("order_way", this.order_way);
						map.Add ("pay_type", this.pay_type);

						return map;
				}

				public override void ParseHashtable (Hashtable data)
				{
						if (data.ContainsKey ("id")) {
								this.id = Convert.ToInt32 (data ["id"]);
						}
						if (data.ContainsKey ("order_no")) {
								this.order_no = Convert.ToString (data ["order_no"]);
						}
						if (data.ContainsKey ("venue_id")) {
								this.venue_id = Convert.ToInt32 (data ["venue_id"]);
						}
						if (data.ContainsKey ("venue_name")) {
								this.venue_name = Convert.ToString (data ["venue_name"]);
						}
						if (data.ContainsKey ("order_status")) {
								this.order_status = Convert.ToInt32 (data ["order_status"]);
						}
						if (data.ContainsKey ("subject")) {
								this.subject = Convert.ToString (data ["subject"]);
						}
						if (data.ContainsKey ("total_amount")) {
								this.total_amount = Convert.ToDouble (data ["total_amount"]);
						}
						if (data.ContainsKey ("use_time")) {
								string result = Convert.ToString (data ["use_time"]);
								// Null, empty and the all-zero date text all map to
								// DateTime.MinValue, because Convert.ToDateTime throws on empty
								// text and cannot represent a zero month. Any other text is parsed
								// with the current culture.
								if (string.IsNullOrEmpty (result) || result.Equals("0000-00-00 00:00:00")) {
										this.use_time = DateTime.MinValue;
								} else {
										this.use_time = Convert.ToDateTime (result);
								}
						}
						if (data.ContainsKey ("cover")) {
								this.cover = Convert.ToString (data ["cover"]);
						}
						if (data.ContainsKey ("addr")) {
								this.addr = Convert.ToString (data ["addr"]);
						}
						if (data.ContainsKey ("ali_order")) {
								this.ali_order = Convert.ToString (data ["ali_order"]);
						}
						if (data.ContainsKey ("user_id")) {
								this.user_id = Convert.ToInt32 (data ["user_id"]);
						}
						if (data.ContainsKey ("venue_sport_name")) {
								this.venue_sport_name = Convert.ToString (data ["venue_sport_name"]);
						}
						if (data.ContainsKey ("order_way")) {
								this.order_way = Convert.ToInt32 (data ["order_way"]);
						}
						if (data.ContainsKey ("pay_type")) {
								this.pay_type = Convert.ToString (data ["pay_type"]);
						}
				}

				public static HistoryModel Parse (Hashtable data)
				{
						HistoryModel model = new HistoryModel ();
						model.ParseHashtable (data);
						return model;
				}
			
				public static HistoryModel ParseJson (string json)
				{
						return HistoryModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}

				#endregion
		}
}

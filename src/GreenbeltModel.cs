/*
 * Holds one record of id, name, date, introduction, place and cover, and maps it to and from a
 * Hashtable of JSON keys; ParseJson decodes JSON text through MiniJSON before the same parse.
 * ToHashtable writes the date with the default DateTime.ToString format of the current culture,
 * and ParseHashtable reads it back with Convert.ToDateTime. A round trip therefore needs the same
 * culture at both ends.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class GreenbeltModel : JsonHashtable
		{
				public int id = Int32.MinValue;
				public string name = string.Empty;
				public DateTime date = DateTime.MinValue;
				public string introduce = string.Empty;
				public string place = string.Empty;
				public string cover = "";
				public double index = double.MinValue;

				public GreenbeltModel ()
				{
				}
		
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("id", this.id);
						map.Add ("name", this.name);
						map.Add ("date", this.date.ToString ());
						map.Add ("introduce", this.introduce);
						map.Add ("place", this.place);
						map.Add ("cover", this.cover);

						return map;
				}

				public override void ParseHashtable (Hashtable data)
				{
						if (data.ContainsKey ("id")) {
								this.id = Convert.ToInt32 (data ["id"]);
						}
						if (data.ContainsKey ("name")) {
								this.name = Convert.ToString (data ["name"]);
						}
						if (data.ContainsKey ("date")) {
								// There is no zero-date check here as in CompetitionModel, so the
								// value must be a date text Convert.ToDateTime can read, while a
								// JSON null gives DateTime.MinValue.
								this.date = Convert.ToDateTime (data ["date"]);
						}
						if (data.ContainsKey ("introduce")) {
								this.introduce = Convert.ToString (data ["introduce"]);
						}
						if (data.ContainsKey ("place")) {
								this.place = Convert.ToString (data ["place"]);
						}

						if (data.ContainsKey ("cover")) {
								this.cover = Convert.ToString (data ["cover"]);
						}
				}
		
		
				public static GreenbeltModel Parse (Hashtable data)
				{
						GreenbeltModel model = new GreenbeltModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static GreenbeltModel ParseJson (string json)
				{
						return GreenbeltModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}
				#endregion
		}
}

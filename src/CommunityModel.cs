/*
 * Holds one community record and converts it to and from a Hashtable keyed by the JSON field
 * names; ParseJson decodes JSON text through MiniJSON before the same parse. ParseHashtable
 * overwrites only the fields whose keys are present, so absent keys leave the defaults of
 * Int32.MinValue for numbers and an empty string for text. ToHashtable always writes all nine
 * keys, so passing its map back through ParseHashtable restores every field.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class CommunityModel : JsonHashtable
		{
				public int id = Int32.MinValue;
				public string name = string.Empty;
				public string profile = string.Empty;
				public string phone = string.Empty;
				public string cover = string.Empty;
				public int status = Int32.MinValue;
				public string label = string.Empty;
				public string office_addr = string.Empty;
				public string type = string.Empty;

				public CommunityModel ()
				{
				}
		
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("id", this.id);
						map.Add ("name", this.name);
						map.Add ("profile", this.profile);
						map.Add ("phone", this.phone);
						map.Add ("cover", this.cover);
						map.Add ("status", this.status);
						map.Add ("label", this.label);
						map.Add ("office_addr", this.office_addr);
						map.Add ("type", this.type);

						return map;
				}

				/// <summary>
				/// The map must not be null, because ContainsKey is called on it directly.
				/// Convert.ToInt32 accepts a number or numeric text and throws FormatException on
				/// other text. A JSON null becomes 0 for numbers and an empty string for text.
				/// </summary>
				public override void ParseHashtable (Hashtable data)
				{
						if (data.ContainsKey ("id")) {
								this.id = Convert.ToInt32 (data ["id"]);
						}
						if (data.ContainsKey ("name")) {
								this.name = Convert.ToString (data ["name"]);
						}
						if (data.ContainsKey ("profile")) {
								this.profile = Convert.ToString (data ["profile"]);
						}
						if (data.ContainsKey ("phone")) {
								this.phone = Convert.ToString (data ["phone"]);
						}
						if (data.ContainsKey ("cover")) {
								this.cover = Convert.ToString (data ["cover"]);
						}
						if (data.ContainsKey ("status")) {
								this.status = Convert.ToInt32 (data ["status"]);
						}
						if (data.ContainsKey ("label")) {
								this.label = Convert.ToString (data ["label"]);
						}
						if (data.ContainsKey ("office_addr")) {
								this.office_addr = Convert.ToString (data ["office_addr"]);
						}
						if (data.ContainsKey ("type")) {
								this.type = Convert.ToString (data ["type"]);
						}
				}
		
		
				public static CommunityModel Parse (Hashtable data)
				{
						CommunityModel model = new CommunityModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static CommunityModel ParseJson (string json)
				{
						// The as cast yields null when the decoded root is not a Hashtable, so the
						// text must be a JSON object before ParseHashtable reads it.
						return CommunityModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}

				#endregion
		}
}

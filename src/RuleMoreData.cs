/*
 * Reads and writes a response envelope whose DATA is a list; ParseJson decodes JSON text through
 * MiniJSON, and the list is stored as an object array.
 */
using System;
using System.Collections;
using MiniJson;
namespace JsonSportModel
{
		public class RuleMoreData:JsonHashtable
		{
			public bool SUCCESS;
			public object ERROR;
			public object[] DATA;
				public RuleMoreData ()
				{
				}

			
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
					
					map.Add ("SUCCESS", this.SUCCESS);
					map.Add ("ERROR", this.ERROR);
					// DATA must be set before this runs. Its elements are copied into a new array
					// so the map does not share the field's array.
					object[] dataLists = new object[this.DATA.Length];
					for (int i = 0;i<dataLists.Length;i++) {
							dataLists [i] = this.DATA [i];
					}
					map.Add ("DATA", dataLists);
						return map;
				}

				public override void ParseHashtable (Hashtable data)
				{
					
					if (data.ContainsKey ("SUCCESS")) {
							this.SUCCESS = Convert.ToBoolean (data ["SUCCESS"]);
					}
					if (data.ContainsKey ("ERROR")) {
							this.ERROR = data ["ERROR"];
					}
					if (data.ContainsKey ("DATA")) {
							string dataJson = MiniJSON.jsonEncode (data ["DATA"]);
							// DATA is re-encoded to test for a string holding nothing or a single
							// space, which becomes an empty array. Any other value must be an
							// ArrayList, or the cast throws InvalidCastException.
							if (dataJson.Equals ("\" \"") || dataJson.Equals ("\"\"")) {
									this.DATA = new object[0];
							} else {
									this.DATA = ((ArrayList)data ["DATA"]).ToArray ();
							}
					}
				}
		
		
				public static RuleMoreData Parse (Hashtable data)
				{
						RuleMoreData model = new RuleMoreData ();
						model.ParseHashtable (data);
						return model;
				}

				public static RuleMoreData ParseJson (string json)
				{
						return RuleMoreData.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}
		
				#endregion
		}
}

/*
 * Reads and writes a response envelope made of a SUCCESS flag plus ERROR and DATA payloads;
 * ParseJson decodes JSON text through MiniJSON first.
 */
using System;
using System.Collections;
using MiniJson;
namespace JsonSportModel
{
		public class OneJsonRule : JsonHashtable
		{
			public bool SUCCESS;
			public object ERROR;
			public object DATA;
				public OneJsonRule ()
				{
				}

			
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
					
					map.Add ("SUCCESS", this.SUCCESS);
					map.Add ("ERROR", this.ERROR);
					map.Add ("DATA", this.DATA);
						return map;
				}

				public override void ParseHashtable (Hashtable data)
				{
					
					if (data.ContainsKey ("SUCCESS")) {
							this.SUCCESS = Convert.ToBoolean (data ["SUCCESS"]);
					}
					if (data.ContainsKey ("ERROR")) {
							// ERROR and DATA keep whatever object the decoder produced, without
							// conversion, so a nested value can be handed on as it is, for example
							// to another model's Parse.
							this.ERROR = data ["ERROR"];
					}
					if (data.ContainsKey ("DATA")) {
							this.DATA = data ["DATA"];
					}
				}
		
		
				public static OneJsonRule Parse (Hashtable data)
				{
						OneJsonRule model = new OneJsonRule ();
						model.ParseHashtable (data);
						return model;
				}

				public static OneJsonRule ParseJson (string json)
				{
						return OneJsonRule.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}
		
				#endregion
		}
}

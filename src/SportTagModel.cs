/*
 * Maps a sport category tag between the DIC_ID and DIC_NAME keys and the SportCatMenuID and
 * SportCatMenuName fields; ParseJson decodes JSON through MiniJSON first. Unlike the other models,
 * ParseHashtable returns quietly on a null map.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class SportTagModel : JsonHashtable
		{
				public string SportCatMenuName;
				public uint SportCatMenuID = 0;
			
				public SportTagModel ()
				{
				}

				#region implemented abstract members of JsonHashtable

				public override void ParseHashtable (Hashtable data)
				{
					if (data == null)
						return;
					if (data.ContainsKey ("DIC_ID")) {
						// The value is read through its text, so a number or a numeric string both
						// work. If TryParse fails, as for negative or non-numeric text, it sets
						// SportCatMenuID to 0.
						UInt32.TryParse (data ["DIC_ID"].ToString (), out this.SportCatMenuID);
					}

					if (data.ContainsKey ("DIC_NAME")) {
						this.SportCatMenuName = Convert.ToString (data ["DIC_NAME"]);
					}
				}

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("DIC_ID", this.SportCatMenuID);
						map.Add ("DIC_NAME", this.SportCatMenuName);
					

						return map;
				}

				#endregion
		
				#region IJsonHashtable implementation

				public static SportTagModel Parse (Hashtable data)
				{
						SportTagModel model = new SportTagModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static SportTagModel ParseJson (string json)
				{
						return SportTagModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}
		

				#endregion

		}
}

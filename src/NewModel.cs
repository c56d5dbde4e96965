/*
 * Holds an item with id, title, publish date, author, cover and content, and maps it to and from a
 * Hashtable of JSON keys; ParseJson decodes JSON text through MiniJSON before the same parse.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class NewModel : JsonHashtable
		{
				public int id = Int32.MinValue;
				public string title = string.Empty;
				public DateTime pub_date = DateTime.MinValue;
				public string author = string.Empty;
				public string cover = string.Empty;
				public string content = string.Empty;

				public NewModel ()
				{
				}
		
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("id", this.id);
						map.Add ("title", this.title);
						// pub_date is written with the default DateTime.ToString format of the
						// current culture, and ParseHashtable reads it back with
						// Convert.ToDateTime. The round trip therefore relies on both ends using
						// the same culture.
						map.Add ("pub_date", this.pub_date.ToString ());
						map.Add ("author", this.author);
						map.Add ("cover", this.cover);
						map.Add ("content", this.content);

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
						if (data.ContainsKey ("pub_date")) {
								// No zero-date check is done here, so the text must be a date
								// Convert.ToDateTime can read, while a JSON null gives
								// DateTime.MinValue.
								this.pub_date = Convert.ToDateTime (data ["pub_date"]);
						}
						if (data.ContainsKey ("author")) {
								this.author = Convert.ToString (data ["author"]);
						}
						if (data.ContainsKey ("cover")) {
								this.cover = Convert.ToString (data ["cover"]);
						}

						if (data.ContainsKey ("content")) {
								this.content = Convert.ToString (data ["content"]);
						}
				}
		
				public static NewModel Parse (Hashtable data)
				{
						NewModel model = new NewModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static NewModel ParseJson (string json)
				{
						return NewModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}

				#endregion
		}
}

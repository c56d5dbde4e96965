/*
 * Holds one message and maps it to and from a Hashtable of JSON keys; ParseJson decodes JSON text
 * through MiniJSON first. While parsing, it also splits the link text into mtype, module and
 * detail. ToHashtable writes none of those three fields back, nor isRead.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class MessageModel : JsonHashtable
		{
				public int id = Int32.MinValue;
				public string type = string.Empty;
				public string title = string.Empty;
				public string content = string.Empty;
				public string link = string.Empty;
				public string create_time = string.Empty;
				public string mtype = string.Empty;
				public string module = string.Empty;
				public string detail = string.Empty;
				public bool isRead = false;

				public MessageModel ()
				{
				}
		
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("id", this.id);
						map.Add ("type", this.type);
						map.Add ("title", this.title);
						map.Add ("content", this.content);
						map.Add ("link", this.link);
						map.Add ("create_time", this.create_time);

						return map;
				}

				public override void ParseHashtable (Hashtable data)
				{
						if (data.ContainsKey ("id")) {
								this.id = Convert.ToInt32 (data ["id"]);
						}
						if (data.ContainsKey ("type")) {
								this.type = Convert.ToString (data ["type"]);
						}
						if (data.ContainsKey ("title")) {
								this.title = Convert.ToString (data ["title"]);
						}
						if (data.ContainsKey ("content")) {
								this.content = Convert.ToString (data ["content"]);
						}
						if (data.ContainsKey ("link")) {
								this.link = Convert.ToString (data ["link"]);
				
								// The link is split on & into parts, and each part is split on =.
								// The segment after the first = in parts 0, 1 and 2 fills mtype,
								// module and detail in that order, and further parts are skipped.
								// For example, a=1&b=2&c=3 gives mtype 1, module 2 and detail 3.
								// Each of the first three parts must contain =, because pair[1]
								// throws IndexOutOfRangeException otherwise.
								if (!string.IsNullOrEmpty (this.link)) {
										string[] parts = this.link.Split (new char[] {'&'});
										for (int i = 0; i<parts.Length; i++) {
												string[] pair = parts [i].Split (new char[]{ '=' });
												if (i == 0) {
														this.mtype = pair [1];
												} else if (i == 1) {
														this.module = pair [1];
												} else if (i == 2) {
														this.detail = pair [1];
												}
										}
								}
						}
			
						if (data.ContainsKey ("create_time")) {
								this.create_time = Convert.ToString (data ["create_time"]);
						}
				}

			
				public static MessageModel Parse (Hashtable data)
				{
						MessageModel model = new MessageModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static MessageModel ParseJson (string json)
				{
						return MessageModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}

				#endregion
		}
}

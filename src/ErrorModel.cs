/*
 * Carries an error report of request, code, message and a messageBox flag, converting it to and
 * from a Hashtable; ParseJson decodes JSON text through MiniJSON first. The text fields start as
 * null and stay null when their keys are missing.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class ErrorModel : JsonHashtable
		{
				public string request;
				public string code;
				public string message;
				public bool messageBox;
				public ErrorModel ()
				{
				}
		
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("request", this.request);
						map.Add ("code", this.code);
						map.Add ("message", this.message);
						map.Add ("messageBox", this.messageBox);
						return map;
				}

				public override void ParseHashtable (Hashtable data)
				{
						if (data.ContainsKey ("request")) {
								this.request = Convert.ToString (data ["request"]);
						}
						if (data.ContainsKey ("code")) {
								this.code = Convert.ToString (data ["code"]);
						}
						if (data.ContainsKey ("message")) {
								this.message = Convert.ToString (data ["message"]);
						}
						if (data.ContainsKey ("messageBox")) {
								// Convert.ToBoolean accepts a JSON boolean or the strings true and
								// false in any letter case; other text throws FormatException.
								this.messageBox = Convert.ToBoolean (data ["messageBox"]);
						}
				}
		
		
				public static ErrorModel Parse (Hashtable data)
				{
						ErrorModel model = new ErrorModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static ErrorModel ParseJson (string json)
				{
						return ErrorModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}

				#endregion
		}
}

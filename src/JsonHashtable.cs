/*
 * Base class for the models: its ToHashtable yields an empty map and its ParseHashtable does
 * nothing. ToJsonString encodes, through MiniJSON, whatever an overriding ToHashtable returns.
 */
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class JsonHashtable : IJsonHashtable
		{
			public JsonHashtable ()
			{
			}
		
			public virtual Hashtable ToHashtable ()
			{

				Hashtable map = new Hashtable ();

				return map;
			}

			public virtual void ParseHashtable (Hashtable data)
			{
			}

			#region IJsonHashtable implementation

			public virtual string ToJsonString ()
			{
					return MiniJSON.jsonEncode (this.ToHashtable ());
			}

			#endregion
		}
}

// Stand-in for the client's MiniJSON codec (MiniJson.MiniJSON), which no package registry serves.
// It has only the two members the models call and hands the reading and writing of JSON on to Newtonsoft.Json.
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiniJson
{
	public static class MiniJSON
	{
		static readonly JsonSerializerSettings settings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

		/// <summary>
		/// JSON text to Hashtable (object), ArrayList (array) or a plain value; null when the text is not JSON.
		/// </summary>
		public static object jsonDecode (string json)
		{
			try {
				return ToPlain (JsonConvert.DeserializeObject<JToken> (json, settings));
			} catch (JsonException) {
				return null;
			}
		}

		/// <summary>
		/// Hashtable, ArrayList, array or plain value to JSON text.
		/// </summary>
		public static string jsonEncode (object json)
		{
			return JsonConvert.SerializeObject (json);
		}

		static object ToPlain (JToken token)
		{
			if (token is JObject) {
				Hashtable table = new Hashtable ();
				foreach (JProperty property in ((JObject)token).Properties ()) {
					table [property.Name] = ToPlain (property.Value);
				}
				return table;
			}
			if (token is JArray) {
				ArrayList list = new ArrayList ();
				foreach (JToken item in token) {
					list.Add (ToPlain (item));
				}
				return list;
			}
			return token is JValue ? ((JValue)token).Value : null;
		}
	}
}

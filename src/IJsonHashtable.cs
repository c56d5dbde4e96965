using System.Collections;


namespace JsonSportModel
{
	/// <summary>
	/// Models convert to and from a Hashtable keyed by field name, and to a JSON string.
	/// </summary>
	public interface IJsonHashtable
	{
		/// <summary>
		/// 将Model转成Hashtable
		/// </summary>
		/// <returns>The hashtable.</returns>
		Hashtable ToHashtable();
		
		/// <summary>
		/// 将HashTable解析成Model
		/// </summary>
		void ParseHashtable(Hashtable data);
		
		
		/// <summary>
		/// 将Model转成json格式的字符串
		/// </summary>
		/// <returns>The json string.</returns>
		string ToJsonString();
		
		
	}
}

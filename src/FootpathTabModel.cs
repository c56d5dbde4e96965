/*
 * Holds an id and name pair and converts it to and from a Hashtable. Parse and ParseJson create a
 * new instance and fill only the keys that are present, so an absent id stays int.MinValue and an
 * absent name stays empty.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
	public class FootpathTabModel: JsonHashtable
	{
		

		/// <summary>
		/// id
		/// </summary>
		public int id = int.MinValue;
		
		
		/// <summary>
		/// 名字
		/// </summary>
		public string name = string.Empty;
		
		
	public FootpathTabModel()
		{
		}
	
		
		
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("id", this.id);
			
			hashtable.Add("name", this.name);
			
			return hashtable;
		}
		
		
		/// <summary>
		/// 将HashTable解析成Model
		/// </summary>
		public override void ParseHashtable(Hashtable data)
		{
			// data must not be null, because ContainsKey on null throws NullReferenceException.
			if(data.ContainsKey("id"))
			{
				id = Convert.ToInt32(data["id"]);
			}
			
			if(data.ContainsKey("name"))
			{
				name = Convert.ToString(data["name"]);
			}
			
		}
		
		public static FootpathTabModel Parse(Hashtable data)
		{
			FootpathTabModel model = new FootpathTabModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static FootpathTabModel ParseJson(string json)
		{
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);		
		}
		
	}
}

/*
 * Holds a picture id and url and converts them to and from a Hashtable. Parse and ParseJson create
 * an instance and copy only the keys present, so an absent id stays int.MinValue and an absent url
 * stays empty.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
	public class PictureListModel: JsonHashtable
	{
		

		/// <summary>
		/// id
		/// </summary>
		public int id = int.MinValue;
		
		
		/// <summary>
		/// 地址
		/// </summary>
		public string url = string.Empty;
		
		
	public PictureListModel()
		{
		}
	
		
		
		
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("id", this.id);
			
			hashtable.Add("url", this.url);
			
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
			
			if(data.ContainsKey("url"))
			{
				url = Convert.ToString(data["url"]);
			}
			
		}
		
		public static PictureListModel Parse(Hashtable data)
		{
			PictureListModel model = new PictureListModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static PictureListModel ParseJson(string json)
		{
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);		
		}
		
	}
}

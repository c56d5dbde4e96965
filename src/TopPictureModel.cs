/*
 * Holds a carousel entry whose url is also a string of key=value parts separated by '&'.
 * ParseHashtable stores url, then fills type, module and detail from the values of the first three
 * parts, by position. ToHashtable writes only id, url and cover, because the other three are
 * rebuilt from url on the next parse.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
	public class TopPictureModel: JsonHashtable
	{
		

		/// <summary>
		/// id
		/// </summary>
		public int id = int.MinValue;
		
		
		/// <summary>
		/// 地址
		/// </summary>
		public string url = string.Empty;
		
		
		/// <summary>
		/// 轮播图
		/// </summary>
		public string cover = string.Empty;

		public  string type = string.Empty;

		public  string module = string.Empty;

		public  string detail = string.Empty;
		
	public TopPictureModel()
		{
		}
	
		
		
		
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("id", this.id);
			
			hashtable.Add("url", this.url);
			
			hashtable.Add("cover", this.cover);
			
			return hashtable;
		}
		
		
		/// <summary>
		/// 将HashTable解析成Model
		/// </summary>
		public override void ParseHashtable(Hashtable data)
		{
			if(data.ContainsKey("id"))
			{
				id = Convert.ToInt32(data["id"]);
			}
			
			if(data.ContainsKey("url"))
			{

				url = Convert.ToString(data["url"]) ;

				// Only position counts and the keys are ignored: "a=x&b=y&c=z" gives type x,
				// module y and detail z. Parts without '=' are skipped, and the field such a part
				// would set keeps its earlier value.
				string[] parts = url.Split ('&');
				for(int i=0;i<parts.Length;i++)
				{
					string[] pair = parts [i].Split ('=');
					if (pair.Length < 2)
						continue;
					if (i == 0) {
						type = pair [1];
					} else if (i == 1) {
						module = pair [1];
						
					} else if (i == 2) {
						detail = pair [1];
					}
					
				}

				
			}
			
			if(data.ContainsKey("cover"))
			{
				cover = Convert.ToString(data["cover"]);
			}




			
		}
		
		public static TopPictureModel Parse(Hashtable data)
		{
			TopPictureModel model = new TopPictureModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static TopPictureModel ParseJson(string json)
		{
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);		
		}
		
	}
}

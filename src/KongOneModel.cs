/*
 * Holds one venue entry with its pricing fields and converts it to and from a Hashtable under
 * matching key names. Parse and ParseJson create a new instance. ParseHashtable returns at once on
 * null data, leaving every default, and otherwise sets only the fields whose keys are present.
 * Unlike GetExchangeModel, this class keeps order_way as text and stores the price strings
 * unparsed.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
	public class KongOneModel: JsonHashtable
	{
		

		/// <summary>
		/// id
		/// </summary>
		public int id = int.MinValue;
		
		
		/// <summary>
		/// 场地名
		/// </summary>
		public string name = string.Empty;
		
		
		/// <summary>
		/// 1.正常定价 2.时价
		/// </summary>
		public string order_way = string.Empty;
		
		
		/// <summary>
		/// 场地编号
		/// </summary>
		public int venue_id = int.MinValue;
		
		
		/// <summary>
		/// normal_place_num
		/// </summary>
		public int normal_place_num = int.MinValue;
		
		
		/// <summary>
		/// vip_place_num
		/// </summary>
		public int vip_place_num = int.MinValue;
		
		
		/// <summary>
		/// normal_price
		/// </summary>
		public string normal_price = string.Empty;
		
		
		/// <summary>
		/// vip_price
		/// </summary>
		public string vip_price = string.Empty;
		
		
		public KongOneModel()
		{ 
		}
		
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("id", this.id);
			
			hashtable.Add("name", this.name);
			
			hashtable.Add("order_way", this.order_way);
			
			hashtable.Add("venue_id", this.venue_id);
			
			hashtable.Add("normal_place_num", this.normal_place_num);
			
			hashtable.Add("vip_place_num", this.vip_place_num);
			
			hashtable.Add("normal_price", this.normal_price);
			
			hashtable.Add("vip_price", this.vip_price);
			
			return hashtable;
		}
		

		/// <summary>
		/// 将HashTable解析成Model
		/// </summary>
		public override void ParseHashtable(Hashtable data)
		{
			// A null table, which ParseJson passes when the JSON is not an object, leaves the
			// MinValue and empty defaults untouched.
			if (data == null)
				return;
			
			if(data.ContainsKey("id"))
			{
				id = Convert.ToInt32(data["id"]);
			}
			
			if(data.ContainsKey("name"))
			{
				name = Convert.ToString(data["name"]);
			}
			
			if(data.ContainsKey("order_way"))
			{
				order_way = Convert.ToString(data["order_way"]);
			}
			
			if(data.ContainsKey("venue_id"))
			{
				// int.TryParse sets venue_id to 0 when the text is not an integer, so a bad value
				// reads as 0 rather than int.MinValue. A null value throws at ToString.
				int.TryParse(data["venue_id"].ToString(),out venue_id);
			}
			
			if(data.ContainsKey("normal_place_num"))
			{
				int.TryParse(data["normal_place_num"].ToString(),out normal_place_num);
			}
			
			if(data.ContainsKey("vip_place_num"))
			{
				int.TryParse(data["vip_place_num"].ToString(),out vip_place_num);
			}
			
			if(data.ContainsKey("normal_price"))
			{
				// Stored as the raw comma-separated price string; nothing in this class splits it.
				normal_price = Convert.ToString(data["normal_price"]);
			}
			
			if(data.ContainsKey("vip_price"))
			{
				vip_price = Convert.ToString(data["vip_price"]);
			}
			
		}
		
		public static KongOneModel Parse(Hashtable data)
		{
			KongOneModel model = new KongOneModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static KongOneModel ParseJson(string json)
		{
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);
		}
		
	}
}

/*
 * Holds one price rule, with its name, current and original price, description and sport type id,
 * and converts it to and from a Hashtable keyed by field name. Parse and ParseJson make a new
 * instance, and ParseHashtable sets only the fields whose keys exist, leaving MinValue or empty
 * defaults for the rest.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
	public class ListKongTwoModel: JsonHashtable
	{


		/// <summary>
		/// 价格规则id
		/// </summary>
		public int id = int.MinValue;
		
		
		/// <summary>
		/// 价格规则名称
		/// </summary>
		public string name = string.Empty;
		
		
		/// <summary>
		/// 价格
		/// </summary>
		public double price = double.MinValue;
		
		
		/// <summary>
		/// 正常价格
		/// </summary>
		public double origin_price = double.MinValue;
		
		
		/// <summary>
		/// 规则介绍
		/// </summary>
		public string desc = string.Empty;
		
		
		/// <summary>
		/// 场地运动类型ID
		/// </summary>
		public int venue_sport_id = int.MinValue;
	
	
		public ListKongTwoModel()
		{
		}
		
		
		
		
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("id", this.id);
			
			hashtable.Add("name", this.name);
			
			hashtable.Add("price", this.price);
			
			hashtable.Add("origin_price", this.origin_price);
			
			hashtable.Add("desc", this.desc);
			
			hashtable.Add("venue_sport_id", this.venue_sport_id);
			
			return hashtable;
		}
		
		
		/// <summary>
		/// 将HashTable解析成Model
		/// </summary>
		public override void ParseHashtable(Hashtable data)
		{
			// data must not be null. Each value that is present goes through Convert, which throws
			// FormatException on non-numeric text for the numeric fields.
			if(data.ContainsKey("id"))
			{
				id = Convert.ToInt32(data["id"]);
			}
			
			if(data.ContainsKey("name"))
			{
				name = Convert.ToString(data["name"]);
			}
			
			if(data.ContainsKey("price"))
			{
				price = Convert.ToDouble(data["price"]);
			}
			
			if(data.ContainsKey("origin_price"))
			{
				origin_price = Convert.ToDouble(data["origin_price"]);
			}
			
			if(data.ContainsKey("desc"))
			{
				desc = Convert.ToString(data["desc"]);
			}
			
			if(data.ContainsKey("venue_sport_id"))
			{
				venue_sport_id = Convert.ToInt32(data["venue_sport_id"]);
			}
			
		}
		
		public static ListKongTwoModel Parse(Hashtable data)
		{
			ListKongTwoModel model = new ListKongTwoModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static ListKongTwoModel ParseJson(string json)
		{
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);		
		}
		
	}
}

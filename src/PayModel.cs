/*
 * Wraps a single string field, ali, which is read from and written to the Hashtable key of the
 * same name. Parse and ParseJson build a fresh instance, and an absent key leaves ali empty.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
	public class PayModel: JsonHashtable
	{
		

		/// <summary>
		/// 签名sdk ali.会管错误的订单 统一返回订单
		/// </summary>
		public string ali = string.Empty;
		
		
	public PayModel()
		{
		}
		
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("ali", this.ali);
			
			return hashtable;
		}
		
		
		/// <summary>
		/// 将HashTable解析成Model
		/// </summary>
		public override void ParseHashtable(Hashtable data)
		{
			// data must not be null, or ContainsKey throws NullReferenceException.
			if(data.ContainsKey("ali"))
			{
				ali = Convert.ToString(data["ali"]);
			}
			
		}
		
		public static PayModel Parse(Hashtable data)
		{
			PayModel model = new PayModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static PayModel ParseJson(string json)
		{
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);		
		}
		
	}
}

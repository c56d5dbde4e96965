/*
 * Holds one activity record and converts it to and from a Hashtable keyed by field name. ParseJson
 * decodes JSON text into a Hashtable, Parse builds a fresh instance from it, and ParseHashtable
 * copies only the keys it finds, so any missing key keeps its MinValue or empty default.
 * ToHashtable writes all eight fields back under the same keys.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
	public class BackModel: JsonHashtable
	{
		

		/// <summary>
		/// 活动id
		/// </summary>
		public int id = int.MinValue;
		
		
		/// <summary>
		/// 活动名称
		/// </summary>
		public string name = string.Empty;
		
		
		/// <summary>
		/// 地址
		/// </summary>
		public string place = string.Empty;
		
		
		/// <summary>
		/// 距离(未知)
		/// </summary>
		public double distance = double.MinValue;
		
		
		/// <summary>
		/// 时间
		/// </summary>
		public DateTime date = DateTime.MinValue;
		
		
		/// <summary>
		/// 状态（1进行中2已完成3未开始）
		/// </summary>
		public int state = int.MinValue;
		
		
		/// <summary>
		/// 钱
		/// </summary>
		public int money = int.MinValue;
		
		
		/// <summary>
		/// 封面
		/// </summary>
		public string cover = "";
		
		
	public BackModel()
		{
		}
	
		
		
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("id", this.id);
			
			hashtable.Add("name", this.name);
			
			hashtable.Add("place", this.place);
			
			hashtable.Add("distance", this.distance);
			
			// date is written as DateTime.ToString() text, which ParseHashtable reads back through
			// Convert.ToDateTime; both use the current culture's format.
			hashtable.Add("date", this.date.ToString());
			
			hashtable.Add("state", this.state);
			
			hashtable.Add("money", this.money);
			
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
				// Convert.ToInt32 accepts a boxed number or numeric text, and other text throws
				// FormatException.
				id = Convert.ToInt32(data["id"]);
			}
			
			if(data.ContainsKey("name"))
			{
				name = Convert.ToString(data["name"]);
			}
			
			if(data.ContainsKey("place"))
			{
				place = Convert.ToString(data["place"]);
			}
			
			if(data.ContainsKey("distance"))
			{
				distance = Convert.ToDouble(data["distance"]);
			}
			
			if(data.ContainsKey("date"))
			{
				date = Convert.ToDateTime(data["date"]);
			}
			
			if(data.ContainsKey("state"))
			{
				state = Convert.ToInt32(data["state"]);
			}
			
			if(data.ContainsKey("money"))
			{
				money = Convert.ToInt32(data["money"]);
			}
			
			if(data.ContainsKey("cover"))
			{
				cover = Convert.ToString(data["cover"]);
			}
			
		}
		
		public static BackModel Parse(Hashtable data)
		{
			BackModel model = new BackModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static BackModel ParseJson(string json)
		{
			// If the decoded value is not a Hashtable, as gives null, and ParseHashtable then
			// throws NullReferenceException at its first ContainsKey.
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);		
		}
		
	}
}

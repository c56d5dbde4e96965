/*
 * Holds one reservation record and converts it to and from a Hashtable. ParseHashtable ignores
 * null data and fills only the fields whose keys are present. It uses TryParse for id, user_id and
 * the date, and Convert.ToInt32 for open_time and place_index. ToHashtable writes six of the seven
 * fields.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
	public class KongReserveModel: JsonHashtable
	{
		

		/// <summary>
		/// id
		/// </summary>
		public int id = int.MinValue;
		
		
		/// <summary>
		/// open_time
		/// </summary>
		public int open_time = int.MinValue;
		
		
		/// <summary>
		/// place_index
		/// </summary>
		public int place_index = int.MinValue;
		
		
		/// <summary>
		/// pre_order_date
		/// </summary>
		public DateTime pre_order_date = DateTime.MinValue;
		
		
		/// <summary>
		/// union_key
		/// </summary>
		public string union_key = string.Empty;
		
		
		/// <summary>
		/// user_id
		/// </summary>
		public int user_id = int.MinValue;
		
		
		/// <summary>
		/// 索引
		/// </summary>
		public double index = double.MinValue;
		
		
		public KongReserveModel()
		{ 
		}
		
		/// <summary>
		/// index is not written here and ParseHashtable does not read it, so it changes only when
		/// set directly.
		/// </summary>
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("id", this.id);
			
			hashtable.Add("open_time", this.open_time);
			
			hashtable.Add("place_index", this.place_index);
			
			// Written as yyyy-MM-dd text, which DateTime.TryParse in ParseHashtable reads back;
			// text it cannot parse sets pre_order_date to DateTime.MinValue.
			hashtable.Add("pre_order_date", this.pre_order_date.ToString("yyyy-MM-dd"));
			
			hashtable.Add("union_key", this.union_key);
			
			hashtable.Add("user_id", this.user_id);
			
			return hashtable;
		}
		

		/// <summary>
		/// 将HashTable解析成Model
		/// </summary>
		public override void ParseHashtable(Hashtable data)
		{
			if (data == null)
				return;
			
			if(data.ContainsKey("id"))
			{
				// A failed TryParse sets id to 0, while the Convert.ToInt32 calls below throw
				// FormatException on non-numeric text.
				int.TryParse(data["id"].ToString(),out id);
			}
			
			if(data.ContainsKey("open_time"))
			{
				open_time = Convert.ToInt32(data["open_time"]);
			}
			
			if(data.ContainsKey("place_index"))
			{
				place_index = Convert.ToInt32(data["place_index"]);
			}
			
			if(data.ContainsKey("pre_order_date"))
			{
				DateTime.TryParse(data["pre_order_date"].ToString(),out pre_order_date);
			}
			
			if(data.ContainsKey("union_key"))
			{
				union_key = Convert.ToString(data["union_key"]);
			}
			
			if(data.ContainsKey("user_id"))
			{
				int.TryParse(data["user_id"].ToString(),out user_id);
			}
			
		}
		
		public static KongReserveModel Parse(Hashtable data)
		{
			KongReserveModel model = new KongReserveModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static KongReserveModel ParseJson(string json)
		{
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);
		}
		
	}
}

/*
 * Moves seven string fields between a Hashtable and the instance under identical key names. Every
 * value stays a string, so ParseHashtable applies only Convert.ToString, and an absent key leaves
 * its field empty. Parse and ParseJson build a new instance first.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
	public class WeixinPayModel: JsonHashtable
	{
		

		public string appid = string.Empty;
		
		
		public string partnerid = string.Empty;
		
		
		public string prepayid = string.Empty;
		
		
		public string package = string.Empty;
		
		
		public string noncestr = string.Empty;
		
		
		public string timestamp = string.Empty;
		
		
		public string sign = string.Empty;
		
		
	public WeixinPayModel()
		{
		}
		
		/// <summary>
		/// Keys are written with the same spelling that ParseHashtable reads, so the output of
		/// ToHashtable can be fed back to Parse.
		/// </summary>
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("appid", this.appid);
			
			hashtable.Add("partnerid", this.partnerid);
			
			hashtable.Add("prepayid", this.prepayid);
			
			hashtable.Add("package", this.package);
			
			hashtable.Add("noncestr", this.noncestr);
			
			hashtable.Add("timestamp", this.timestamp);
			
			hashtable.Add("sign", this.sign);
			
			return hashtable;
		}
		
		
		/// <summary>
		/// 将HashTable解析成Model
		/// </summary>
		public override void ParseHashtable(Hashtable data)
		{
			// data must not be null, because ContainsKey on null throws NullReferenceException. A
			// key holding null gives an empty string through Convert.ToString.
			if(data.ContainsKey("appid"))
			{
				appid = Convert.ToString(data["appid"]);
			}
			
			if(data.ContainsKey("partnerid"))
			{
				partnerid = Convert.ToString(data["partnerid"]);
			}
			
			if(data.ContainsKey("prepayid"))
			{
				prepayid = Convert.ToString(data["prepayid"]);
			}
			
			if(data.ContainsKey("package"))
			{
				package = Convert.ToString(data["package"]);
			}
			
			if(data.ContainsKey("noncestr"))
			{
				noncestr = Convert.ToString(data["noncestr"]);
			}
			
			if(data.ContainsKey("timestamp"))
			{
				timestamp = Convert.ToString(data["timestamp"]);
			}
			
			if(data.ContainsKey("sign"))
			{
				sign = Convert.ToString(data["sign"]);
			}
			
		}
		
		public static WeixinPayModel Parse(Hashtable data)
		{
			WeixinPayModel model = new WeixinPayModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static WeixinPayModel ParseJson(string json)
		{
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);		
		}
		
	}
}

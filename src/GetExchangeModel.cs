/*
 * Holds a venue's booking price settings, whose "data" payload takes one of two shapes chosen by
 * order_way. With order_way 1 the payload is kept as a raw object array in DATA. With order_way 2
 * it is a table of place counts and comma-separated price strings, and each item is parsed into a
 * VenueRealTimeModel stored by sequence number in dic_normal_price or dic_vip_price. The
 * FindVenueRealTimeModel methods look up the entry whose day range covers a given day, and
 * ToHashtable rebuilds the payload from DATA or from the JSON text kept in content.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MiniJson;

namespace JsonSportModel
{
	public class GetExchangeModel: JsonHashtable
	{
		
		/// <summary>
		/// Keyed by each item's position in normal_price, starting at 0. ParseHashtable does not
		/// clear this dictionary, so a second parse appends, with keys continuing from the current
		/// count.
		/// </summary>
		public Dictionary<int,VenueRealTimeModel> dic_normal_price = new Dictionary<int, VenueRealTimeModel> ();
		public Dictionary<int,VenueRealTimeModel> dic_vip_price = new Dictionary<int, VenueRealTimeModel> ();
		public object[] DATA;

		/// <summary>
		/// 1.正常定价2.时价
		/// </summary>
		public int order_way = int.MinValue;
		
		
		/// <summary>
		/// 时价
		/// </summary>
		public string content = string.Empty;
		
		
		public int normal_place_num = int.MinValue;
		
		
		public int vip_place_num = int.MinValue;
		
		
		/// <summary>
		/// 起始天-结束天#起始时间-结束时间#价格，多项以逗号分隔
		/// </summary>
		public string normal_price = string.Empty;
		
		
		/// <summary>
		/// 起始天-结束天#起始时间-结束时间#价格，多项以逗号分隔
		/// </summary>
		public string vip_price = string.Empty;
		
		
		public GetExchangeModel()
		{
		}

		/// <summary>
		/// Returns the first entry, in enumeration order, whose inclusive day_start..day_end range
		/// holds day. If none does, it returns a new VenueRealTimeModel with every field at
		/// MinValue, so the result is never null. Example: normal_price "1-5#9-12#30,6-7#9-22#50"
		/// with day 6 gives the second entry, money 50.
		/// </summary>
		public VenueRealTimeModel FindVenueRealTimeModel_Normal(int day)
		{
			VenueRealTimeModel venueRealTimeModel = new VenueRealTimeModel ();
			foreach (KeyValuePair<int,VenueRealTimeModel> pair in dic_normal_price) {
				if (day >= pair.Value.day_start && day <= pair.Value.day_end) {
					venueRealTimeModel = pair.Value;
					break;
				}
			}

			return venueRealTimeModel;
		}

		public VenueRealTimeModel FindVenueRealTimeModel_vip(int day)
		{
			VenueRealTimeModel venueRealTimeModel = new VenueRealTimeModel ();
			foreach (KeyValuePair<int,VenueRealTimeModel> pair in dic_vip_price) {
				if (day >= pair.Value.day_start && day <= pair.Value.day_end) {
					venueRealTimeModel = pair.Value;
					break;
				}
			}

			return venueRealTimeModel;
		}
		
		public override Hashtable ToHashtable()
		{
			Hashtable hashtable = new Hashtable();
			
			hashtable.Add("order_way", this.order_way);

			// Any order_way other than 1 or 2 writes only the order_way key.
			if (order_way == 1) {
				object[] list = new object[DATA.Length];
				for (int i = 0; i < list.Length; i++)
					list [i] = DATA [i];
				hashtable.Add ("data", list);
			} else if (order_way == 2) {
				hashtable.Add ("data", MiniJSON.jsonDecode (content));
			}
			


			return hashtable;
		}
		
		
		/// <summary>
		/// 将HashTable解析成Model
		/// </summary>
		public override void ParseHashtable(Hashtable data)
		{
			// order_way must be read before "data" because it decides how the payload is parsed.
			// If the key is absent, order_way stays int.MinValue and the payload is ignored.
			if(data.ContainsKey("order_way"))
			{
				order_way = Convert.ToInt32(data["order_way"]);
			}


			if (data.ContainsKey ("data")) 
			{

				if (order_way == 1) {


					string dataJson = MiniJSON.jsonEncode (data ["data"]);

					// The payload is re-encoded only to test whether it is an empty or
					// single-space string; either case yields an empty DATA array instead of a
					// list.
					if (!dataJson.Equals ("\" \"") && !dataJson.Equals ("\"\"")) {



						DATA = (data ["data"] as ArrayList).ToArray ();
					} else {
						DATA = new object[0];
					}
				} else if (order_way == 2) {
					content = MiniJSON.jsonEncode (data ["data"]);
					Hashtable timePrice = data ["data"] as Hashtable;
					normal_place_num = Convert.ToInt32 (timePrice ["normal_place_num"]);
					normal_price = Convert.ToString (timePrice ["normal_price"]);

					string[] normalItems = normal_price.Split (',');

					for (int i = 0; i < normalItems.Length; i++) {
						VenueRealTimeModel venueRealTimeModel = new VenueRealTimeModel ();
						venueRealTimeModel.SetModel (normalItems [i], dic_normal_price.Count);

						if (!dic_normal_price.ContainsKey (venueRealTimeModel.index)) {
							dic_normal_price.Add (venueRealTimeModel.index, venueRealTimeModel);
						}
					}

					vip_place_num = Convert.ToInt32 (timePrice ["vip_place_num"]);
					vip_price = Convert.ToString (timePrice ["vip_price"]);

					// VIP prices are parsed only when vip_place_num is positive; otherwise
					// dic_vip_price keeps whatever it already held.
					if (vip_place_num > 0) {
						string[] vipItems = vip_price.Split (',');

						for (int i = 0; i < vipItems.Length; i++) {
							VenueRealTimeModel venueRealTimeModel = new VenueRealTimeModel ();
							venueRealTimeModel.SetModel (vipItems [i], dic_vip_price.Count);

							if (!dic_vip_price.ContainsKey (venueRealTimeModel.index)) {
								dic_vip_price.Add (venueRealTimeModel.index, venueRealTimeModel);
							}
						}
					}

				}

			}
			
		}
		
		public static GetExchangeModel Parse(Hashtable data)
		{
			GetExchangeModel model = new GetExchangeModel();
			model.ParseHashtable(data);
			return model;
		}
		
		public static GetExchangeModel ParseJson(string json)
		{
			return Parse(MiniJSON.jsonDecode(json) as Hashtable);		
		}
		
	}
}

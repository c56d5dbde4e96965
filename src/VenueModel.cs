/*
 * Holds one venue and maps it to and from a Hashtable of JSON keys; ParseJson decodes JSON text
 * through MiniJSON first. After the fields are read, ParseHashtable splits sport_cat on | into
 * dic_sporttag, keyed by position, and ToHashtable does not write that dictionary out. Coordinates
 * stay strings here, unlike in FitnessModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MiniJson;

namespace JsonSportModel
{
		public class VenueModel : JsonHashtable
		{
				public int id = Int32.MinValue;
				public string name = string.Empty;
				public string lnt = string.Empty;
				public string lat = string.Empty;
				public string district = string.Empty;
				public string city = string.Empty;
				public string sport_cat = string.Empty;
				public string cover = "";
				public string addr = string.Empty;
				public double distance = Double.MinValue;
				public string phone = string.Empty;

				/// <summary>
				/// A SortedDictionary keeps the sport tags ordered by their position in sport_cat.
				/// </summary>
				public SortedDictionary<int, string> dic_sporttag = new SortedDictionary<int, string> ();

				public VenueModel ()
				{
				}
		
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("id", this.id);
						map.Add ("name", this.name);
						map.Add ("lnt", this.lnt);
						map.Add ("lat", this.lat);
						map.Add ("district", this.district);
						map.Add ("city", this.city);
						map.Add ("sport_cat", this.sport_cat);
						map.Add ("cover", this.cover);
						map.Add ("addr", this.addr);
						map.Add ("distance", this.distance);
						map.Add ("phone", this.phone);

						return map;
				}

				public override void ParseHashtable (Hashtable data)
				{
						if (data.ContainsKey ("id")) {
								this.id = Convert.ToInt32 (data ["id"]);
						}
						if (data.ContainsKey ("name")) {
								this.name = Convert.ToString (data ["name"]);
						}
						if (data.ContainsKey ("lnt")) {
								this.lnt = Convert.ToString (data ["lnt"]);
						}
						if (data.ContainsKey ("lat")) {
								this.lat = Convert.ToString (data ["lat"]);
						}
						if (data.ContainsKey ("district")) {
								this.district = Convert.ToString (data ["district"]);
						}
						if (data.ContainsKey ("city")) {
								this.city = Convert.ToString (data ["city"]);
						}
						if (data.ContainsKey ("sport_cat")) {
								this.sport_cat = Convert.ToString (data ["sport_cat"]);
						}
						if (data.ContainsKey ("cover")) {
								this.cover = Convert.ToString (data ["cover"]);
						}
						if (data.ContainsKey ("addr")) {
								this.addr = Convert.ToString (data ["addr"]);
						}
						if (data.ContainsKey ("distance")) {
								this.distance = Convert.ToDouble (data ["distance"]);
						}
						if (data.ContainsKey ("phone")) {
								this.phone = Convert.ToString (data ["phone"]);
						}
			
						// Uses the field rather than the input key, so a sport_cat set before this
						// call also counts. For example, a|b|c becomes keys 0, 1 and 2 with values
						// a, b and c. Add rejects existing keys, so a second ParseHashtable on the
						// same instance with a non-empty sport_cat throws ArgumentException at key
						// 0.
						if (!string.IsNullOrEmpty (this.sport_cat)) {
								string[] contents = this.sport_cat.Split (new char[] {'|'});
								for (int i = 0; i < contents.Length; i++) {
										this.dic_sporttag.Add (i, contents [i]);
								}
						}
				}
		
		
				public static VenueModel Parse (Hashtable data)
				{
						VenueModel model = new VenueModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static VenueModel ParseJson (string json)
				{
						return VenueModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}
		
				#endregion
		}
}

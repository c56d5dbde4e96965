/*
 * Holds one fitness site with coordinates and a distance, mapping it to and from a Hashtable of
 * JSON keys; ParseJson decodes JSON text through MiniJSON first. Numeric fields default to their
 * type's MinValue, which ParseHashtable also assigns when lnt, lat or distance arrive as empty
 * text. ToHashtable writes the coordinates as strings but keeps distance a double. The parser
 * accepts either form because it turns each value into text before parsing it.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class FitnessModel : JsonHashtable
		{
				public int id = Int32.MinValue;
				public string name = string.Empty;
				public string cover = "";
				public string addr = string.Empty;
				public double lnt = Double.MinValue;
				public double lat = Double.MinValue;
				public string desc = string.Empty;
				public string district = string.Empty;
				public int status = Int32.MinValue;
				public string type = string.Empty;
				public double distance = Double.MinValue;
		
				public FitnessModel ()
				{
				}
				#region implemented abstract members of JsonHashtable

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("id", this.id);
						map.Add ("name", this.name);
						map.Add ("cover", this.cover);
						map.Add ("addr", this.addr);
						map.Add ("lnt", this.lnt.ToString ());
						map.Add ("lat", this.lat.ToString ());
						map.Add ("desc", this.desc);
						map.Add ("district", this.district);
						map.Add ("status", this.status);
						map.Add ("type", this.type);
						map.Add ("distance", this.distance);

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
						if (data.ContainsKey ("cover")) {
								this.cover = Convert.ToString (data ["cover"]);
						}
						if (data.ContainsKey ("addr")) {
								this.addr = Convert.ToString (data ["addr"]);
						}
						if (data.ContainsKey ("lnt")) {
								string lntText = Convert.ToString (data ["lnt"]);
								if (string.IsNullOrEmpty (lntText)) {
										this.lnt = Double.MinValue;
								} else {
										this.lnt = Convert.ToDouble (lntText);
								}
						}
						if (data.ContainsKey ("lat")) {
								string latText = Convert.ToString (data ["lat"]);
								if (string.IsNullOrEmpty (latText)) {
										this.lat = Double.MinValue;
								} else {
										this.lat = Convert.ToDouble (latText);
								}
						}
						if (data.ContainsKey ("desc")) {
								this.desc = Convert.ToString (data ["desc"]);
						}
						if (data.ContainsKey ("district")) {
								this.district = Convert.ToString (data ["district"]);
						}
						if (data.ContainsKey ("status")) {
								this.status = Convert.ToInt32 (data ["status"]);
						}

						if (data.ContainsKey ("type")) {
								this.type = Convert.ToString (data ["type"]);
						}
						if (data.ContainsKey ("distance")) {
								// Distance follows the lnt and lat pattern: a number is first
								// turned into text and then parsed back, while null or empty text
								// yields Double.MinValue.
								string distanceText = Convert.ToString (data ["distance"]);
								if (string.IsNullOrEmpty (distanceText)) {
										this.distance = Double.MinValue;
								} else {
										this.distance = Convert.ToDouble (distanceText);
								}
						}
				}

				public static FitnessModel Parse (Hashtable data)
				{
						FitnessModel model = new FitnessModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static FitnessModel ParseJson (string json)
				{
						return FitnessModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}

				#endregion
		}
}

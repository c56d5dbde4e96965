/*
 * Holds a user profile and maps it to and from a Hashtable whose keys differ from some field
 * names: Sid feeds SID and Explain feeds Autograph. ParseHashtable reads the fields present, then
 * always recomputes Age from Birthday and the current date rather than reading it, so a written
 * Age is ignored on the way back. ParseJson decodes JSON text through MiniJSON first.
 */
using System;
using System.Collections;
using MiniJson;

namespace JsonSportModel
{
		public class PersonalModel : JsonHashtable
		{
				public uint UserId = 0;
				public string NickName;
				public string CellPhone;
				public string Password;
				public uint Score;
				public DateTime Birthday;
				public string Sex;
				public uint Age;
				/// <summary>
				/// Credit keeps 100 unless the parsed map has a Credit key.
				/// </summary>
				public uint Credit = 100;
				public string Autograph;
				public string SID;

				public PersonalModel ()
				{
				}
		
				#region implemented abstract members of JsonHashtable

				public override void ParseHashtable (Hashtable data)
				{
						if (data.ContainsKey ("UserId")) {
								this.UserId = Convert.ToUInt32 (data ["UserId"]);
						}
						if (data.ContainsKey ("NickName")) {
								this.NickName = Convert.ToString (data ["NickName"]);
						}
						if (data.ContainsKey ("Score")) {
								this.Score = Convert.ToUInt32 (data ["Score"]);
						}
						if (data.ContainsKey ("Birthday")) {
								string result = Convert.ToString (data ["Birthday"]);
								// The all-zero date text maps to DateTime.MinValue because
								// DateTime.Parse cannot read a zero month. Any other text goes to
								// DateTime.Parse with the current culture.
								if (result == "0000-00-00") {
										this.Birthday = DateTime.MinValue;
								} else {
										this.Birthday = DateTime.Parse (result);
								}
						}
						if (data.ContainsKey ("Sex")) {
								this.Sex = Convert.ToString (data ["Sex"]);
						}
						if (data.ContainsKey ("Credit")) {
								this.Credit = Convert.ToUInt32 (data ["Credit"]);
						}
						if(data.ContainsKey("CellPhone")){
							this.CellPhone = Convert.ToString(data["CellPhone"]);
						}
						if(data.ContainsKey("Password")){
								this.Password = Convert.ToString(data["Password"]);
						}
						if(data.ContainsKey("Sid")){
								this.SID = Convert.ToString(data["Sid"]);
						}
						if(data.ContainsKey("Explain")){
								this.Autograph = Convert.ToString(data["Explain"]);
						}
						// Age is the year difference, minus one when this year's birthday is still
						// ahead. For a June birthday 24 calendar years back and a March today, 24
						// becomes 23. A MinValue Birthday, whether absent or all-zero, gives 0.
						this.Age = this.Birthday == DateTime.MinValue ? 0 : (uint)(DateTime.Now.Year - this.Birthday.Year);
						if (this.Age > 0 && this.Birthday.Date.AddYears ((int)this.Age) > DateTime.Now.Date) {
								this.Age--;
						}
				}

				public override Hashtable ToHashtable ()
				{
						Hashtable map = new Hashtable ();
						
						map.Add ("UserId", this.UserId.ToString());
						map.Add ("NickName", this.NickName);
						map.Add ("CellPhone", this.CellPhone);
						map.Add ("Password", this.Password);
						map.Add ("Sex", this.Sex);
						map.Add ("Score", this.Score);
						map.Add ("Birthday", this.Birthday.ToShortDateString ());
						map.Add ("Age", this.Age.ToString ());
						map.Add ("Credit", this.Credit.ToString ());
						map.Add ("Sid",this.SID);	
						map.Add ("Explain", this.Autograph);
						return map;
				}
		
		
				public static PersonalModel Parse (Hashtable data)
				{
						PersonalModel model = new PersonalModel ();
						model.ParseHashtable (data);
						return model;
				}

				public static PersonalModel ParseJson (string json)
				{
						return PersonalModel.Parse (MiniJSON.jsonDecode (json) as Hashtable);
				}
		
				#endregion
		}
}

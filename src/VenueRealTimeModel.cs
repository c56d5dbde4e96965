using System;

namespace JsonSportModel
{
	public class VenueRealTimeModel: JsonHashtable
	{
		

		/// <summary>
		/// 索引
		/// </summary>
		public int index = int.MinValue;
		
		
		/// <summary>
		/// 起始天
		/// </summary>
		public int day_start = int.MinValue;
		
		
		/// <summary>
		/// 结束天
		/// </summary>
		public int day_end = int.MinValue;
		
		
		/// <summary>
		/// 起始时间
		/// </summary>
		public int time_start = int.MinValue;
		
		
		/// <summary>
		/// 结束时间
		/// </summary>
		public int time_end = int.MinValue;
		
		
		/// <summary>
		/// 钱
		/// </summary>
		public double money = double.MinValue;

		public void SetModel(string item,int  id)
		{
			
			index = id;
			string[] strArray = item.Split ('#');

			string[]  str0 = strArray [0].Split ('-');

			string[] str1 = strArray [1].Split ('-');

			day_start = Convert.ToInt32 (str0 [0]);
			day_end = Convert.ToInt32 (str0 [1]);
			time_start = Convert.ToInt32 (str1 [0]);
			time_end = Convert.ToInt32 (str1 [1]);

			money = Convert.ToDouble (strArray [2]);
				
			
		}
		
	}
}

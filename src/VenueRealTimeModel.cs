/*
 * Holds one parsed price item, covering a day range and a time range with its amount. SetModel
 * fills it from the text form used in GetExchangeModel's price strings.
 */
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

		/// <summary>
		/// item must look like "1-5#9-12#30", which gives day_start 1, day_end 5, time_start 9,
		/// time_end 12 and money 30. Fewer parts throw IndexOutOfRangeException, and non-numeric
		/// parts throw FormatException.
		/// </summary>
		public void SetModel(string item,int index)
		{
			
			this.index = index;
			string[] parts = item.Split ('#');

			string[]  days = parts [0].Split ('-');

			string[] times = parts [1].Split ('-');

			day_start = Convert.ToInt32 (days [0]);
			day_end = Convert.ToInt32 (days [1]);
			time_start = Convert.ToInt32 (times [0]);
			time_end = Convert.ToInt32 (times [1]);

			money = Convert.ToDouble (parts [2]);
				
			
		}
		
	}
}

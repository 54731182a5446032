/*
 * Describes a moment either as an absolute date or as an offset from now, and GetTargetDate turns
 * it into a DateTime.
 */
using System;
using ProtoBuf;
using UnityEngine;

namespace Sup.Data
{
	[ProtoContract]
	public class TimeData
	{
	    public enum TimeType
	    {
	        DURATION,
	        DATE
	    }
        [ProtoMember(1)]
        public TimeType Config { get; set; }

		[ProtoMember(2)]
		public int Year { get; set; }

		[ProtoMember(3)]
		public int Month { get; set; }

		[ProtoMember(4)]
		public int Day { get; set; }

		[ProtoMember(5)]
		public int Hour { get; set; }

		[ProtoMember(6)]
		public int Minute { get; set; }

		[ProtoMember(7)]
		public int Second{ get; set; }

		[ProtoMember(8)]
		public bool convertToUTC { get; set; }

        public TimeData()
        {
        }

		/// <summary>
		/// Config stays at its default DURATION and Year and Month stay 0, so the result counts
		/// from now. The span's milliseconds are dropped.
		/// </summary>
		public TimeData(TimeSpan span){
			Day = span.Days;
			Hour = span.Hours;
			Minute = span.Minutes;
			Second = span.Seconds;
		}

		public DateTime GetTargetDate(){
            try
            {
                switch (Config)
                {
                    case TimeType.DATE:
                        return new DateTime(Year, Month, Day, Hour, Minute, Second);
                    case TimeType.DURATION:
                        // Months count as 30 days and years as 365, so Year 1, Month 2, Day 3
                        // gives 428 days added to the local clock.
                        int basedays = Year * 365 + Month * 30 + Day;
                        return DateTime.Now + new TimeSpan(basedays, Hour, Minute, Second);
                }
            }catch(Exception e)
            {
                Debug.LogException(e);
            }

            return DateTime.Now;
		}
	}
}

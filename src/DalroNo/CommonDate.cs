using System;

namespace DalroNo
{
    /// <summary>
    /// Provides functionality for working with dates, similar to VB6.
    /// </summary>
    ///
	internal class CommonDate
	{
		public enum DateInterval
		{
			Day,
			DayOfYear,
			Hour,
			Minute,
			Month,
			Quarter,
			Second,
			Weekday,
			WeekOfYear,
			Year
		}

		/// <summary>
		/// Returns the amount of time between 2 dates as an integer. The interval is
		/// specified using the DateInterval enum.
		/// </summary>
		///
		public static int DateDiff(CommonDate.DateInterval interval, System.DateTime dt1, System.DateTime dt2)
		{
			return DateDiff(interval, dt1, dt2, System.Globalization.DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek);
		}

		/// <summary>Private function GetQuarter.</summary>
		///
		private static int GetQuarter(int nMonth)
		{
			// Expects a month from 1 to 12; any value above 9 gives 4.
			if(nMonth <= 3)
			{
				return 1;
			}
			else if (nMonth <= 6)
			{
				return 2;
			}
			else if (nMonth <= 9)
			{
				return 3;
			}
			else
			{
				return 4;
			}
		}
		

		/// <summary>
		/// Returns the amount of time between 2 dates as an integer. The interval is specified using
		/// the DateInterval enum. The first day of the week must be specified in the 4th
		/// parameter. This will help if the interval is Week OfYear.
		/// </summary>
		///
		public static int DateDiff(CommonDate.DateInterval interval, System.DateTime dt1, System.DateTime dt2,
			System.DayOfWeek eFirstDayOfWeek)
		{
			// Year and Month count calendar boundaries and ignore day and time. From 31 Dec to 1
			// Jan gives 1 year and 1 month.
			if ( interval == CommonDate.DateInterval.Year )
			{
				return (dt2.Year - dt1.Year);
			}
			else if ( interval == CommonDate.DateInterval.Month ) 
			{
				return (dt2.Month - dt1.Month) + (12 * (dt2.Year - dt1.Year));
			}

			// The remaining intervals use elapsed time, truncated toward zero by Round. For
			// example, 47 hours gives 1 day.
			System.TimeSpan ts = dt2 - dt1;

			if ( interval == CommonDate.DateInterval.Day || interval == CommonDate.DateInterval.DayOfYear )
			{
				return Round(ts.TotalDays);
			}
			else if ( interval == CommonDate.DateInterval.Hour )
			{
				return Round(ts.TotalHours);
			}
			else if ( interval == CommonDate.DateInterval.Minute )
			{
				return Round(ts.TotalMinutes);
			}
			else if ( interval == CommonDate.DateInterval.Second )
			{
				return Round(ts.TotalSeconds);
			}
			else if ( interval == CommonDate.DateInterval.Weekday )
			{
				// Weekday returns whole weeks elapsed, not a count of weekdays.
				return Round(ts.TotalDays/7);
			}
			else if ( interval == CommonDate.DateInterval.WeekOfYear )
			{
				// Moves both dates back to the first day of their week, so the result counts week
				// starts crossed. With Sunday first, Saturday to the following Sunday gives 1.
				while (dt2.DayOfWeek != eFirstDayOfWeek)
				{
					dt2 = dt2.AddDays(-1);
				}
				
				while (dt1.DayOfWeek != eFirstDayOfWeek)
				{
					dt1 = dt1.AddDays(-1);
				}

				ts = dt2 - dt1;
				
				return Round(ts.TotalDays/7);
			}
			else if (interval == CommonDate.DateInterval.Quarter)
			{
				// Counts quarter boundaries crossed, not elapsed time. March to April of the same
				// year gives 1.
				double dYear1 = GetQuarter(dt1.Month);
				double dYear2 = GetQuarter(dt2.Month) - dYear1;
				double dYear3 = (4 * (dt2.Year - dt1.Year));

				return Round(dYear2 + dYear3);
			}

			// Any interval not handled above returns 0.
			return 0;
		}

		/// <summary>
		/// Adds or subtracts a specified time interval from a date. 
		/// Returns the new date as a date value.
		/// </summary>
		///
		/// <param name="dt1">
		/// Date Object whose days are to be manipulated.
		/// If negative values are supplied for days new date is subtracted from date supplied.
		/// </param>
		///
		/// <param name="days">
		/// If negative values are supplied for days new date is subtracted from
		/// Date supplied
		/// </param>
		///
		/// <returns>Date type</returns>
		public static System.DateTime DateAddDays(System.DateTime dt1, int days)
		{
			System.DateTime temp = dt1;
			temp = temp.AddDays(days);
			return temp;
		}

		/// <summary>Private Method "Round" </summary>
		///
		/// <param name="dVal">
		/// If value is +ve returns largest integer less than or equal to the supplied value.
		/// If value is -ve returns smallest integer greater than or equal to the supplied value.
		/// </param>
		///
		private static int Round(double dVal)
		{
			// Truncates toward zero, so -1.5 gives -1 and 1.9 gives 1.
			if (dVal >= 0)
			{
				return (int)(Math.Floor(dVal));
			}
			else
			{
				return (int)(Math.Ceiling(dVal));
			}
		}
	}
}

/*
 * Represents a span of months built from separate year and month strings; an ongoing span has
 * IsCurrent set and no end date. Text that does not parse leaves that date null rather than
 * throwing.
 */
using System;

namespace Brilavan
{
	public class DateRange
	{
		private static readonly DateTime? NullDate = null;

		public bool IsCurrent
		{
			get;
			set;
		}


		public DateTime? From
		{
			get;
			set;
		}

		public DateTime? To
		{
			get;
			set;
		}

		internal static DateRange Parse(string fromYear, string fromMonth, string toYear, string toMonth, bool isCurrent)
		{
			DateRange range = new DateRange();
			// The built text is "year-month-1", so the day is always 1.
			range.From = Parse(string.Format("{0}-{1}-1", fromYear, fromMonth));

			if (isCurrent)
			{
				range.IsCurrent = true;
				range.To = NullDate;
			}
			else
			{
				range.IsCurrent = false;
				range.To = Parse(string.Format("{0}-{1}-1", toYear, toMonth));
			}

			return range;
		}

		private static DateTime? Parse(string input)
		{
			DateTime date;
			if (DateTime.TryParse(input, out date))
			{
				return date;
			}

			return NullDate;
		}

		public override string ToString()
		{
			if(IsCurrent)
			{
				// Ongoing ranges print From followed by 至今; others print "From - To", where a null
				// date prints as empty.
				return string.Format("{0} 至今", From);
			}

			return string.Format("{0} - {1}", From, To);
		}
	}
}

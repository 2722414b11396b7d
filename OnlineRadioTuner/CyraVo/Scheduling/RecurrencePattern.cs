/*
 * Decides which calendar days and which moments fall inside a recurring schedule entry.
 * IsRecurrenceDay tests one day against the recurrence type. GetRecurrenceDatesArray walks day by
 * day from StartDate and applies the end rules. IsDateTimeInRecurrence checks the occurrence time
 * windows of the last two days of that walk. The class is shaped for XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
namespace CyraVo.Scheduling
{
 	[XmlType(Namespace="http://RecurrenceNET.org/")] 
	public enum RecurrenceType
	{
		Daily,
		Weekly,
		Montly,
		Yearly
	}

	[XmlType(Namespace="http://RecurrenceNET.org/")] 
	public enum RecurrenceEndType
	{
		None, 
		Occurrences,
		Date
	}

	[XmlType(Namespace="http://RecurrenceNET.org/")] 
	public enum Month
	{
		January = 1, February, March, April, May, June, July, August, September, October, November, December
	}

	/// <summary>
	/// Occurrence days from StartDate every RecurEvery days, weeks (Sunday to Saturday), months or
	/// years; each occurrence runs from StartTime to EndTime (the next day when EndTime is not
	/// after StartTime) or, without UseEndTime, to the end of its day.
	/// </summary>
	[XmlType(Namespace="http://RecurrenceNET.org/")] 
	public class RecurrencePattern
	{
		public Guid Identifier { get; set; }
		public string Name { get; set; }
		public string URL { get; set; }
		public string RecordingProfile { get; set; }
		public int TriggerDelay { get; set; }
		public RecurrenceType RecurrenceType { get; set; }
		public RecurrenceEndType RecurrenceEndType { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public int EndAfterOccurences { get; set; }
		public int RecurEvery { get; set; } = 1;
		[XmlIgnore]
		public TimeSpan StartTime { get; set; }
		[XmlIgnore]
		public TimeSpan EndTime { get; set; }
		public bool UseEndTime { get; set; }
		public List<DayOfWeek> Weekdays { get; set; } = new List<DayOfWeek>();
		public List<int> Dates { get; set; } = new List<int>();
		public List<Month> Months { get; set; } = new List<Month>();
		public int DayOfMonthInYearlyRecurrence { get; set; }

		// XmlSerializer writes TimeSpan as an empty element, so the times go as xsd:duration.
		[XmlElement("StartTime")]
		public string StartTimeXml { get { return XmlConvert.ToString(StartTime); } set { StartTime = XmlConvert.ToTimeSpan(value); } }
		[XmlElement("EndTime")]
		public string EndTimeXml { get { return XmlConvert.ToString(EndTime); } set { EndTime = XmlConvert.ToTimeSpan(value); } }

		bool IsRecurrenceDay(DateTime d)
		{
			DateTime s = StartDate.Date;
			switch (RecurrenceType)
			{
				case RecurrenceType.Daily:
					// Counts whole days from StartDate. With RecurEvery 3 and StartDate on the
					// 1st, the 1st, 4th and 7th match.
					return (d - s).Days % RecurEvery == 0;
				case RecurrenceType.Weekly:
					// Weeks are counted from the Sunday on or before StartDate, so a whole
					// Sunday-to-Saturday week either matches or not. With RecurEvery 2, the week
					// starting 14 days after that Sunday matches and the week starting 7 days
					// after does not.
					return Weekdays.Contains(d.DayOfWeek) && (d - s.AddDays(-(int)s.DayOfWeek)).Days / 7 % RecurEvery == 0;
				case RecurrenceType.Montly:
					// Months are compared as Year*12+Month, so the gap runs across year ends. With
					// StartDate in November and RecurEvery 2, January of the next year is 2 months
					// on and matches.
					return Dates.Contains(d.Day) && (d.Year * 12 + d.Month - s.Year * 12 - s.Month) % RecurEvery == 0;
				default:
					// Yearly needs a listed month, the exact day DayOfMonthInYearlyRecurrence, and
					// a year gap that RecurEvery divides.
					return Months.Contains((Month)d.Month) && d.Day == DayOfMonthInYearlyRecurrence && (d.Year - s.Year) % RecurEvery == 0;
			}
		}

		/// <summary>
		/// The occurrence days from start to end, both dates included.
		/// </summary>
		public List<DateTime> GetRecurrenceDatesArray(DateTime start, DateTime end)
		{
			List<DateTime> dates = new List<DateTime>();
			int count = 0;
			// The walk starts at StartDate rather than at start so that the Occurrences count
			// includes earlier occurrences. Days before start are counted but not returned.
			for (DateTime d = StartDate.Date; d <= end.Date; d = d.AddDays(1))
			{
				if (RecurrenceEndType == RecurrenceEndType.Date && d > EndDate.Date) break;
				if (!IsRecurrenceDay(d)) continue;
				if (RecurrenceEndType == RecurrenceEndType.Occurrences && ++count > EndAfterOccurences) break;
				if (d >= start.Date) dates.Add(d);
			}
			return dates;
		}

		public bool IsDateTimeInRecurrence(DateTime dt)
		{
			// The day before dt is asked for too, so an occurrence that began yesterday and runs
			// past midnight still matches.
			foreach (DateTime d in GetRecurrenceDatesArray(dt.AddDays(-1), dt))
			{
				DateTime from = d + StartTime;
				// Without UseEndTime the window ends at the following midnight. If EndTime is at
				// or before StartTime, as in 22:00 to 02:00, the window ends at 02:00 the next
				// day.
				DateTime to = !UseEndTime ? d.AddDays(1) : d + EndTime > from ? d + EndTime : d.AddDays(1) + EndTime;
				if (dt >= from && dt < to) return true;
			}
			return false;
		}
	}

}

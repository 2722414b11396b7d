/*
 * Checks RecurrencePattern's date arithmetic for daily, weekly, monthly and yearly rules and their
 * end conditions, and RecordingWrapper's Start and Stop events. The event tests include ticks that
 * overlap and ticks the pattern list changes under. Saving and loading patterns and a calendar
 * sizing case are covered too. Running builds a pattern whose window opened a second ago and stays
 * open a minute, so any tick during a test starts it. Tick calls the wrapper's private
 * timer_Elapsed handler directly, so a test can fire a tick at a known moment instead of waiting
 * for the timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using CyraVo.MonthCalendarPlus;
using CyraVo.Scheduling;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class SchedulingTests
    {
        static DateTime D(int y, int m, int d) { return new DateTime(y, m, d); }

        static RecurrencePattern Weekly()
        {
            RecurrencePattern p = new RecurrencePattern { Identifier = Guid.NewGuid(), Name = "Evening", URL = "http://127.0.0.1/s", RecordingProfile = "mp3",
                RecurrenceType = RecurrenceType.Weekly, RecurEvery = 2, StartDate = D(2024, 1, 1), EndDate = DateTime.MaxValue,
                StartTime = new TimeSpan(20, 0, 0), EndTime = new TimeSpan(22, 0, 0), UseEndTime = true };
            p.Weekdays.Add(DayOfWeek.Monday);
            p.Weekdays.Add(DayOfWeek.Thursday);
            return p;
        }

        [Fact]
        public void WeeklyEveryTwoWeeksGivesItsDatesAndItsTimes()
        {
            RecurrencePattern p = Weekly();
            // 2024-01-01 is a Monday. With a two-week step, the weeks from 1, 15 and 29 January
            // recur and those from 8 and 22 January are skipped, which gives the Monday and
            // Thursday of each recurring week. Thursday 1 February lies past the 31 January bound.
            Assert.Equal(new[] { D(2024, 1, 1), D(2024, 1, 4), D(2024, 1, 15), D(2024, 1, 18), D(2024, 1, 29) },
                p.GetRecurrenceDatesArray(D(2024, 1, 1), D(2024, 1, 31)));
            Assert.True(p.IsDateTimeInRecurrence(D(2024, 1, 15).AddHours(21)));
            // On a recurring day, 19:54 and 22:06 fall just outside the 20:00 to 22:00 window,
            // while 21:00 lies inside it.
            Assert.False(p.IsDateTimeInRecurrence(D(2024, 1, 15).AddHours(19.9)));
            Assert.False(p.IsDateTimeInRecurrence(D(2024, 1, 15).AddHours(22.1)));
            // 8 January is a Monday in a skipped week, so even a time inside the window is
            // refused.
            Assert.False(p.IsDateTimeInRecurrence(D(2024, 1, 8).AddHours(21)));
        }

        [Fact]
        public void EndsAfterOccurrencesOrOnTheEndDate()
        {
            RecurrencePattern p = new RecurrencePattern { RecurrenceType = RecurrenceType.Daily, RecurEvery = 3, StartDate = D(2024, 1, 1),
                RecurrenceEndType = RecurrenceEndType.Occurrences, EndAfterOccurences = 3 };
            // Every third day from 1 January gives the 1st, 4th and 7th before the three
            // occurrences run out, so only the 7th lies in the 5 January to 1 February range.
            Assert.Equal(new[] { D(2024, 1, 7) }, p.GetRecurrenceDatesArray(D(2024, 1, 5), D(2024, 2, 1)));
            p.RecurrenceEndType = RecurrenceEndType.Date;
            p.EndDate = D(2024, 1, 10);
            // Ending on 10 January instead adds the 10th, the next step after the 7th. The 13th,
            // three days later, is past the end date and is refused below.
            Assert.Equal(new[] { D(2024, 1, 7), D(2024, 1, 10) }, p.GetRecurrenceDatesArray(D(2024, 1, 5), D(2024, 2, 1)));
            // 23:00 on the end date itself must still count as inside the recurrence.
            Assert.True(p.IsDateTimeInRecurrence(D(2024, 1, 10).AddHours(23)));
            Assert.False(p.IsDateTimeInRecurrence(D(2024, 1, 13).AddHours(1)));
        }

        [Fact]
        public void MonthlyOnGivenDaysEveryTwoMonths()
        {
            RecurrencePattern p = new RecurrencePattern { RecurrenceType = RecurrenceType.Montly, RecurEvery = 2, StartDate = D(2024, 1, 15) };
            p.Dates.Add(1);
            p.Dates.Add(31);
            // 1 January comes before the 15 January start and is dropped. February and April are
            // skipped by the two-month step, which leaves the 1st and 31st of January, March and
            // May, months that all have 31 days.
            Assert.Equal(new[] { D(2024, 1, 31), D(2024, 3, 1), D(2024, 3, 31), D(2024, 5, 1), D(2024, 5, 31) },
                p.GetRecurrenceDatesArray(D(2024, 1, 1), D(2024, 6, 30)));
        }

        [Fact]
        public void YearlyOnADayOfGivenMonths()
        {
            RecurrencePattern p = new RecurrencePattern { RecurrenceType = RecurrenceType.Yearly, StartDate = D(2023, 1, 1), DayOfMonthInYearlyRecurrence = 29 };
            p.Months.Add(Month.February);
            p.Months.Add(Month.June);
            // February 2023 has no 29th, so the first date is 29 June 2023. 2024 is a leap year
            // and gives both 29 February and 29 June.
            Assert.Equal(new[] { D(2023, 6, 29), D(2024, 2, 29), D(2024, 6, 29) }, p.GetRecurrenceDatesArray(D(2023, 1, 1), D(2024, 12, 31)));
        }

        [Fact]
        public void WrapperRaisesStartThenStopAroundTheWindow()
        {
            DateTime now = DateTime.Now;
            // The window opened a second ago and closes seven seconds from now, so the wrapper's
            // own timer must raise Start and then Stop once the end passes. The 20-second wait
            // bounds how long the test lets that take.
            RecurrencePattern p = new RecurrencePattern { Identifier = Guid.NewGuid(), URL = "http://127.0.0.1/s", RecordingProfile = "mp3", StartDate = now.Date,
                StartTime = now.TimeOfDay.Add(TimeSpan.FromSeconds(-1)), EndTime = now.TimeOfDay.Add(TimeSpan.FromSeconds(7)), UseEndTime = true };
            List<ScheduleEventArgs> events = new List<ScheduleEventArgs>();
            ManualResetEvent stopped = new ManualResetEvent(false);
            using (RecordingWrapper wrapper = new RecordingWrapper())
            {
                wrapper.ScheduleEvent += (s, e) => { events.Add(e); if (e.Type == ScheduleEventArgs.ScheduleType.Stop) stopped.Set(); };
                wrapper.PatternList.Add(p);
                Assert.True(stopped.WaitOne(20000));
            }
            // Exactly one Start and then one Stop, carrying the pattern's URL and identifier.
            Assert.Equal(new[] { "Start", "Stop" }, events.Select(e => e.Type.ToString()));
            Assert.Equal(p.URL, events[0].URL);
            Assert.Equal(p.Identifier, events[1].Identifier);
        }

        static RecurrencePattern Running()
        {
            DateTime now = DateTime.Now;
            return new RecurrencePattern { Identifier = Guid.NewGuid(), URL = "http://127.0.0.1/s", RecordingProfile = "mp3", StartDate = now.Date,
                StartTime = now.TimeOfDay.Add(TimeSpan.FromSeconds(-1)), EndTime = now.TimeOfDay.Add(TimeSpan.FromSeconds(60)), UseEndTime = true };
        }

        static void Tick(RecordingWrapper wrapper)
        {
            // Both the sender and the event arguments are passed as null.
            typeof(RecordingWrapper).GetMethod("timer_Elapsed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wrapper, new object[] { null, null });
        }

        [Fact]
        public void ATickThatTheListChangesUnderOrThatOverlapsStartsEachPatternOnce()
        {
            RecurrencePattern a = Running(), b = Running(), c = Running();
            List<Guid> started = new List<Guid>();
            using (RecordingWrapper wrapper = new RecordingWrapper())
            {
                Thread overlapping = null;
                wrapper.ScheduleEvent += (s, e) =>
                {
                    // The handler can run for the outer tick and for the overlapping one on
                    // another thread, so the shared list is locked.
                    lock (started) started.Add(e.Identifier);
                    // Only the first Start sets up the overlap; later calls only record the
                    // identifier.
                    if (overlapping != null) return;
                    // While the first Start is handled, the user adds a schedule and the next tick comes.
                    wrapper.PatternList.Add(c);
                    overlapping = new Thread(() => Tick(wrapper));
                    overlapping.Start();
                    // The 500 ms limit keeps this handler from waiting forever if the second tick
                    // cannot finish while the first is still inside the handler.
                    overlapping.Join(500);
                };
                wrapper.PatternList.Add(a);
                wrapper.PatternList.Add(b);
                Tick(wrapper);
                // Waits for the overlapping tick to end before the wrapper is disposed.
                overlapping.Join();
            }
            // Each pattern, including c added during the first tick, must start exactly once and
            // in this order.
            Assert.Equal(new[] { a.Identifier, b.Identifier, c.Identifier }, started);
        }

        [Fact]
        public void AStartedScheduleRemovedOrDroppedByCancelStopsAndCanBeAddedAgain()
        {
            RecurrencePattern p = Running();
            List<ScheduleEventArgs> events = new List<ScheduleEventArgs>();
            using (RecordingWrapper wrapper = new RecordingWrapper())
            {
                wrapper.ScheduleEvent += (s, e) => events.Add(e);
                wrapper.PatternList.Add(p);
                // The tick starts p, and RemoveSchedule must then stop it.
                Tick(wrapper);
                wrapper.RemoveSchedule(p.Identifier);
                wrapper.AddSchedule(p);
                // Cancel on the Options dialog puts back the list it was opened with.
                wrapper.PatternList = new ArrayList();
            }
            // No second Start appears because no tick runs after AddSchedule. Replacing the list
            // with an empty one must still stop the re-added p, so the third event is a Stop for
            // its identifier.
            Assert.Equal(new[] { "Start", "Stop", "Stop" }, events.Select(e => e.Type.ToString()));
            Assert.Equal(p.Identifier, events[2].Identifier);
        }

        [Fact]
        public void CalendarSizeSetAfterConstructionShowsThatManyMonths()
        {
            using (MonthCalendarPlus calendar = new MonthCalendarPlus())
            {
                // A 3 by 1 size set after construction must leave three month views among the
                // child controls.
                calendar.CalendarSize = new Size(3, 1);
                Assert.Equal(3, calendar.Controls.OfType<MonthCalendarPlusBase>().Count());
            }
        }

        [Fact]
        public void SaveThenLoadGivesThePatternsBack()
        {
            string file = Path.GetTempFileName();
            RecordingWrapper wrapper = new RecordingWrapper();
            RecurrencePattern yearly = new RecurrencePattern { RecurrenceType = RecurrenceType.Yearly, RecurrenceEndType = RecurrenceEndType.Date,
                StartDate = D(2023, 1, 1), EndDate = D(2030, 1, 1), DayOfMonthInYearlyRecurrence = 5 };
            yearly.Months.Add(Month.March);
            wrapper.PatternList.Add(Weekly());
            wrapper.PatternList.Add(yearly);
            // Save writes the list to a temporary file, Load reads it into a fresh wrapper, and
            // the file is deleted straight after.
            wrapper.Save(file);
            RecordingWrapper loaded = new RecordingWrapper();
            loaded.Load(file);
            File.Delete(file);
            // Both wrappers are disposed before the asserts, which then read only their pattern
            // lists.
            wrapper.Dispose();
            loaded.Dispose();
            Assert.Equal(2, loaded.PatternList.Count);
            RecurrencePattern w = (RecurrencePattern)loaded.PatternList[0], y = (RecurrencePattern)loaded.PatternList[1];
            RecurrencePattern original = (RecurrencePattern)wrapper.PatternList[0];
            // The weekly pattern must keep its identifier, name, URL, profile, both times, the
            // end-time flag and the two-week step.
            Assert.Equal(new object[] { original.Identifier, "Evening", original.URL, "mp3", new TimeSpan(20, 0, 0), new TimeSpan(22, 0, 0), true, 2 },
                new object[] { w.Identifier, w.Name, w.URL, w.RecordingProfile, w.StartTime, w.EndTime, w.UseEndTime, w.RecurEvery });
            Assert.Equal(new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Thursday }, w.Weekdays);
            Assert.Equal(new List<Month> { Month.March }, y.Months);
            // 5 March every year from 2023 until 2030 puts two dates in the 2023 to 2024 range.
            Assert.Equal(new[] { D(2023, 3, 5), D(2024, 3, 5) }, y.GetRecurrenceDatesArray(D(2023, 1, 1), D(2024, 12, 31)));
        }
    }
}

/*
 * Draws one month as a fixed grid of 42 day cells and lets the user pick a day by clicking it. The
 * constructor builds every Day with its date and pixel rectangle once. OnPaint and OnMouseClick
 * both walk that list and use IsDrawn, so hidden cells neither appear nor react. The selection is
 * a reference to one Day; a click sets it and DeselectAll clears it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CyraVo.MonthCalendarPlus
{
    /// <summary>
    /// Which days outside its own month a month view draws
    /// </summary>
    public enum LocationIndicator
    {
        None,
        Previous,
        Next,
        Both
    }

    /// <summary>
    /// A day cell of a month view
    /// </summary>
    public class Day
    {
        public Day(DateTime date, Rectangle bounds)
        {
            this.Date = date;
            this.Bounds = bounds;
        }
        public DateTime Date { get; private set; }
        public Rectangle Bounds { get; private set; }
    }

    /// <summary>
    /// One month of a MonthCalendarPlus: its title, the weekday names and six weeks from Sunday
    /// </summary>
    public class MonthCalendarPlusBase : Control
    {
        public delegate void OnDateSelected(Day date, MonthCalendarPlusBase calendar);
        /// <summary>
        /// Occurs when the user clicks a drawn day
        /// </summary>
        public event OnDateSelected DateSelected;

        /// <summary>
        /// Layout in pixels: the title bar, then the weekday name row, then day cells of this width
        /// and height.
        /// </summary>
        const int TITLE_HEIGHT = 24, NAMES_HEIGHT = 16, DAY_WIDTH = 22, DAY_HEIGHT = 16;
        /// <summary>
        /// Always the first day of the month at midnight, so comparisons with cell dates work on
        /// whole days.
        /// </summary>
        DateTime month;
        List<Day> days = new List<Day>();
        /// <summary>
        /// Null while nothing is selected; it is compared by reference with the cells in days.
        /// </summary>
        Day selected;

        public MonthCalendarPlusBase(DateTime month)
        {
            this.month = new DateTime(month.Year, month.Month, 1);
            this.Size = new Size(156, 140);
            this.DoubleBuffered = true;
            this.BoldedDates = new List<DateTime>();
            // Steps back to the Sunday on or before the first: if the first is a Wednesday,
            // DayOfWeek is 3 and the grid starts three days earlier.
            DateTime first = this.month.AddDays(-(int)this.month.DayOfWeek);
            // Cell i sits in column i % 7 and row i / 7; for example, i = 9 gives column 2 and row
            // 1, so x = 1 + 44 = 45 and y = 40 + 16 = 56.
            for (int i = 0; i < 42; i++)
                days.Add(new Day(first.AddDays(i), new Rectangle(1 + i % 7 * DAY_WIDTH, TITLE_HEIGHT + NAMES_HEIGHT + i / 7 * DAY_HEIGHT, DAY_WIDTH, DAY_HEIGHT)));
        }
        /// <summary>
        /// Gets or sets which days of the previous and next months are drawn
        /// </summary>
        public LocationIndicator DaysNotInMonthToDraw { get; set; }
        /// <summary>
        /// Gets or sets the dates drawn in bold
        /// </summary>
        public List<DateTime> BoldedDates { get; set; }

        public void DeselectAll()
        {
            selected = null;
            Invalidate();
        }

        bool IsDrawn(Day day)
        {
            // Dates before the first belong to the previous month, and dates after the last day
            // (the next month's first minus one day) belong to the next month.
            if (day.Date < month)
                return DaysNotInMonthToDraw == LocationIndicator.Previous || DaysNotInMonthToDraw == LocationIndicator.Both;
            if (day.Date > month.AddMonths(1).AddDays(-1))
                return DaysNotInMonthToDraw == LocationIndicator.Next || DaysNotInMonthToDraw == LocationIndicator.Both;
            return true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.FillRectangle(Brushes.White, ClientRectangle);
            g.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, TITLE_HEIGHT);
            StringFormat sf = new StringFormat();
            sf.Alignment = sf.LineAlignment = StringAlignment.Center;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                g.DrawString(month.ToString("MMMM yyyy"), bold, SystemBrushes.ActiveCaptionText, new Rectangle(0, 0, Width, TITLE_HEIGHT), sf);
                // The culture's list starts with Sunday, matching the grid's columns, and each
                // name is cut to at most two letters.
                string[] names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
                for (int i = 0; i < 7; i++)
                    g.DrawString(names[i].Substring(0, Math.Min(2, names[i].Length)), Font, Brushes.Black, new Rectangle(1 + i * DAY_WIDTH, TITLE_HEIGHT, DAY_WIDTH, NAMES_HEIGHT), sf);
                g.DrawLine(Pens.Gray, 1, TITLE_HEIGHT + NAMES_HEIGHT - 1, Width - 2, TITLE_HEIGHT + NAMES_HEIGHT - 1);
                foreach (Day day in days)
                {
                    if (!IsDrawn(day))
                        continue;
                    if (day == selected)
                        g.FillRectangle(SystemBrushes.Highlight, day.Bounds);
                    if (day.Date == DateTime.Today)
                        g.DrawRectangle(Pens.Red, day.Bounds.X, day.Bounds.Y, day.Bounds.Width - 1, day.Bounds.Height - 1);
                    // A selected day's text uses the highlight colour; other days are black inside
                    // the month and gray outside it.
                    Brush brush = day == selected ? SystemBrushes.HighlightText : day.Date.Month == month.Month ? Brushes.Black : Brushes.Gray;
                    // Contains compares whole DateTime values, so a bolded date matches only when
                    // its time of day is midnight.
                    bool isBold = BoldedDates != null && BoldedDates.Contains(day.Date);
                    g.DrawString(day.Date.Day.ToString(), isBold ? bold : Font, brush, day.Bounds, sf);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (Day day in days)
            {
                // The first drawn cell under the pointer wins; clicks on hidden cells or outside
                // the grid change nothing.
                if (day.Bounds.Contains(e.Location) && IsDrawn(day))
                {
                    selected = day;
                    Invalidate();
                    if (DateSelected != null)
                        DateSelected(day, this);
                    return;
                }
            }
        }
    }
}

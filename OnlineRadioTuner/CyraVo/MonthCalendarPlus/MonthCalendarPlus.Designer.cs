namespace CyraVo.MonthCalendarPlus
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Collections.Generic;

    partial class MonthCalendarPlus : Control
    {        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        public delegate void OnDateRangeChanged(DateTime startDate, DateTime endDate);

        List<MonthCalendarPlusBase> calendars = new List<MonthCalendarPlusBase>(); //Holds a bunch of calendars
        const int CALENDAR_WIDTH = 156, CALENDAR_HEIGHT = 140, TODAY_LINK_AREA_HEIGHT=22;

        Font datesFont;
        StringFormat sf;
        private OnDateRangeChanged dateRangeChangedHandler;
        Size calendarSize;
        DateTime startMonth;
        int scrollChange;
        List<DateTime> boldedDates;
        int calendarSpacing;

        /// <summary>
        /// Constructs a new calendar set
        /// </summary>
        public MonthCalendarPlus()
        {
            InitializeComponent();

            datesFont = new System.Drawing.Font("Tahoma", 8F, FontStyle.Bold);

            sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;

            this.calendarSpacing = 2;
            this.startMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.scrollChange = 1;
            this.boldedDates = new List<DateTime>();
            this.CalendarSize = new Size(3, 2);
            LoadMonths();
        }
        /// <summary>
        /// Allows the start month and end month to change
        /// </summary>
        public event OnDateRangeChanged DateRangeChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.dateRangeChangedHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.dateRangeChangedHandler -= value; }
        }
        /// <summary>
        /// Gets or sets the number of Columns and Rows that this calendar is made up of
        /// </summary>
        public Size CalendarSize
        {
            get
            {
                return this.calendarSize;
            }
            set
            {
                this.calendarSize = value;
                this.Height = value.Height * (CALENDAR_HEIGHT + this.calendarSpacing) + TODAY_LINK_AREA_HEIGHT;
                this.Width = value.Width * (CALENDAR_WIDTH + this.calendarSpacing) - this.calendarSpacing;
                LoadMonths();
            }
        }
        /// <summary>
        /// Gets or sets the date to start displaying calendars from
        /// </summary>
        public DateTime StartMonth
        {
            get
            {
                return this.startMonth;
            }
            set
            {
                this.startMonth = new DateTime(value.Year, value.Month, 1);
                LoadMonths();
                if (dateRangeChangedHandler != null)
                    dateRangeChangedHandler(this.startMonth, this.EndMonth);
            }
        }
        /// <summary>
        /// Gets or sets the number of months to scroll when a user clicks
        /// the forward or back button
        /// </summary>
        public int ScrollChange
        {
            get
            {
                return this.scrollChange;
            }
            set
            {
                this.scrollChange = value;
            }
        }
        /// <summary>
        /// Gets or sets a list of dates to be designated in bold
        /// </summary>
        public List<DateTime> BoldedDates
        {
            get
            {
                return this.boldedDates;
            }
            set
            {
                this.boldedDates = value;
                LoadMonths();
            }
        }
        /// <summary>
        /// Gets the last date displayed on the calendar
        /// </summary>
        public DateTime EndMonth
        {
            get
            {
                DateTime tempDate = this.startMonth.AddMonths(this.calendarSize.Height * this.calendarSize.Width - 1);
                return new DateTime(tempDate.Year, tempDate.Month, DateTime.DaysInMonth(tempDate.Year, tempDate.Month));
            }
        }
        /// <summary>
        /// Gets or sets the spacing in between monthview controls
        /// </summary>
        public int CalendarSpacing
        {
            get
            {
                return this.calendarSpacing;
            }
            set
            {
                this.calendarSpacing = value;
            }
        }

        /// <summary>
        /// Loads up the month calendars
        /// </summary>
        private void LoadMonths()
        {
            foreach (MonthCalendarPlusBase cal in this.calendars)
                cal.Dispose();
            this.calendars.Clear();
            this.Controls.Clear();
            AddButtons();
            this.SuspendLayout();
            this.Controls.Clear();

            int left = 0;
            int top = 0;

            for (int i = 0; i < this.calendarSize.Height; i ++)
            {
                MonthCalendarPlusBase month = null;
                for (int c = 0; c < this.calendarSize.Width; c ++)
                {
                    month = new MonthCalendarPlusBase(this.startMonth.AddMonths(c + (i * this.calendarSize.Width)));
                    month.Location = new Point(left, top);
                    bool isFirst = i == 0 && c == 0;
                    bool isLast = i + 1 >= this.calendarSize.Height && c + 1 >= this.calendarSize.Width;
                    if (isFirst && isLast)
                        month.DaysNotInMonthToDraw = LocationIndicator.Both;
                    else if (isFirst)
                        month.DaysNotInMonthToDraw = LocationIndicator.Previous;
                    else if (isLast)
                        month.DaysNotInMonthToDraw = LocationIndicator.Next;
                    else
                        month.DaysNotInMonthToDraw = LocationIndicator.None;
                    month.BoldedDates = this.boldedDates;
                    month.DateSelected += new MonthCalendarPlusBase.OnDateSelected(m_DateSelected);
                    this.calendars.Add(month);
                    this.Controls.Add(month);
                    left = left + month.Width + this.calendarSpacing;
                }
                left = 0;
                if (month != null)
                    top = top + month.Height + this.calendarSpacing;
            }
            this.ResumeLayout();
            AddButtons();
            BringButtonsToFront();
        }
        /// <summary>
        /// Replaces the location of the buttons
        /// </summary>
        private void ReplaceButtons()
        {
            prev.Location = new Point(3, 3);
            next.Location = new Point(this.Width - 3 - next.Width, 3);
            BringButtonsToFront();
        }
        /// <summary>
        /// Brings the navigation buttons to the front
        /// </summary>
        private void BringButtonsToFront()
        {
            next.BringToFront();
            prev.BringToFront();
        }
        /// <summary>
        /// Adds the next/back buttons to
        /// the top corners of the control
        /// </summary>
        private void AddButtons()
        {
            this.Controls.Add(next);
            this.Controls.Add(prev);
            ReplaceButtons();
        }
        /// <summary>
        /// Occurs when a user selects a date
        /// </summary>
        /// <param name="date">The date that was selected</param>
        /// <param name="calendar">The calendar that was selected</param>
        private void m_DateSelected(Day date, MonthCalendarPlusBase calendar)
        {
            foreach (MonthCalendarPlusBase cal in this.calendars)
            {
                if (cal != calendar)
                {
                    cal.DeselectAll();
                }
            }
            if (date.Date < this.startMonth.Date)
            {
                Backward();
            }
            else if (date.Date > this.EndMonth.Date)
            {
                Forward();
            }
        }

        #region Buttons and Panel
        
        /// <summary>
        /// Goes forward in time
        /// </summary>
        private void Forward()
        {
            this.StartMonth = this.startMonth.AddMonths(this.scrollChange);
        }
        /// <summary>
        /// Goes backward in time
        /// </summary>
        private void Backward()
        {
            this.StartMonth = this.startMonth.AddMonths(-this.scrollChange);
        }
        /// <summary>
        /// Occurs when the back button is clicked
        /// </summary>
        private void prev_Click(object sender, EventArgs e)
        {
            Backward();
        }
        /// <summary>
        /// Occurs when the forward button is clicked
        /// </summary>
        private void next_Click(object sender, EventArgs e)
        {
            Forward();
        }

        #endregion

        /// <summary>
        /// Occurs when the control is resized
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Height = this.calendarSize.Height * (CALENDAR_HEIGHT + this.calendarSpacing) + TODAY_LINK_AREA_HEIGHT;
            this.Width = this.calendarSize.Width * (CALENDAR_WIDTH + this.calendarSpacing) - this.calendarSpacing;
        }
        /// <summary>
        /// Draws the control
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawToday(e.Graphics, new Rectangle(new Point(0, this.Height - TODAY_LINK_AREA_HEIGHT), new Size(Width, TODAY_LINK_AREA_HEIGHT)));
        }
        /// <summary>
        /// Draws the word today
        /// </summary>
        /// <param name="graphics">The graphics object to draw to</param>
        /// <param name="rectangle">The rectangle to draw in</param>
        private void DrawToday(Graphics graphics, Rectangle rectangle)
        {
            graphics.FillRectangle(Brushes.White, rectangle);
            graphics.DrawRectangle(Pens.Red, new Rectangle(new Point(rectangle.Location.X + 3, rectangle.Location.Y + 3), new Size(14, 14)));
            graphics.DrawString(DateTime.Today.ToLongDateString(), datesFont, Brushes.Black, new Rectangle(new Point(rectangle.Location.X + 20, rectangle.Location.Y + 3), new Size(rectangle.Width - 20, 14)), sf);
        }
        /// <summary>
        /// Occurs when the user clicks on this control
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y >= this.Height - TODAY_LINK_AREA_HEIGHT)
                StartMonth = DateTime.Today;
        }


        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            if (disposing)
            {
                datesFont.Dispose();
                sf.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.prev = new Button();
            this.next = new Button();
            this.SuspendLayout();

            // 
            // prev
            // 
            this.prev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prev.Location = new System.Drawing.Point(0, 0);
            this.prev.Name = "prev";
            this.prev.Size = new System.Drawing.Size(20, 24);
            this.prev.TabIndex = 1;
            this.prev.Text = "<";
            this.prev.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.prev.UseVisualStyleBackColor = true;
            this.prev.Click += new System.EventHandler(this.prev_Click);
            // 
            // next
            // 
            this.next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.next.Location = new System.Drawing.Point(0, 0);
            this.next.Name = "next";
            this.next.Size = new System.Drawing.Size(20, 24);
            this.next.TabIndex = 2;
            this.next.Text = ">";
            this.next.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.next.UseVisualStyleBackColor = true;
            this.next.Click += new System.EventHandler(this.next_Click);
            // 
            // MonthCalendarPlus
            // 
            this.Controls.Add(this.next);
            this.Controls.Add(this.prev);

            this.ResumeLayout(false);
        }

        #endregion
        Button prev;
        Button next;
    }
}

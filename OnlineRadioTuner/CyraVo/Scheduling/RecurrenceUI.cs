/*
 * A user control for editing recurring recording schedules. The list view shows the patterns held
 * in RecList; selecting a row loads that pattern into the editor controls through LoadRecurrence,
 * and the Add and Update buttons build a new RecurrencePattern from those controls through
 * CreateRecurrence. The radio-button handlers keep selectedRecurrenceType and
 * selectedRecurrenceEndType in step with the UI and refill the checked list "ons" with weekday
 * names, day numbers or month names. CreateRecurrence reads those two fields, not the radio
 * buttons. The calendar tab bolds dates by building a throwaway pattern from the current controls,
 * and RecList must be set before the control loads because the Load handler reads its PatternList.
 */
using System;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections;
using OnlineRadioTuner;

namespace CyraVo.Scheduling
{
    public partial class RecurrenceUI : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// CreateRecurrence switches on this field rather than on the radio buttons, so the field
        /// must change whenever the checked type changes.
        /// </summary>
        RecurrenceType selectedRecurrenceType;
        RecurrenceEndType selectedRecurrenceEndType;
        Guid selectedIdentifier;
        /// <summary>
        /// Backing store for RecList. The Load, Add, Update, Delete and selection handlers all
        /// dereference it, so it must be assigned before any of them runs.
        /// </summary>
        RecordingWrapper _recList;
        /// <summary>
        /// No editor control shows this value. It is taken from a loaded pattern or a chosen
        /// favorite and copied into every pattern that CreateRecurrence builds.
        /// </summary>
        int _TriggerDelay = 0;
        public RecordingWrapper RecList
        {
            get { return _recList; }
            set { _recList = value; }
        }
        public RecurrenceUI()
        {
            InitializeComponent();
            // Replaces the shared Program.LocRM on every construction. The handlers below read
            // localized captions and dialog text from it.
            Program.LocRM = new System.Resources.ResourceManager("OnlineRadioTuner.WinFormStrings", typeof(FormPresets).Assembly);
        }
        public RecurrencePattern RecurrencePatternObject
        {
            // Every read builds a new pattern with a new Guid. The empty URL argument has no
            // effect here, because CreateRecurrence takes the URL from txtUrl.
            get { return CreateRecurrence(String.Empty, Guid.NewGuid()); }
            set { LoadRecurrence(value); }
        }
        public String Url
        {
            get { return this.txtUrl.Text; }
            set { this.txtUrl.Text = value; }
        }
        public String RecordingProfile
        {
            get { return cboRecProfiles.Text; }
            set { cboRecProfiles.Text = value; }
        }
        public int TriggerDelay
        {
            get { return _TriggerDelay; }
            set { _TriggerDelay = value; }
        }
        public void LoadRecurrence( RecurrencePattern rec )
        {
            // A null pattern clears only the text fields and the start date. The radio buttons,
            // the checks in "ons" and the end settings keep their current state.
            if( rec == null )
            {
                txtName.Text = String.Empty;
                this.txtUrl.Text = string.Empty;
                this.cboRecProfiles.Text = string.Empty;
                this.mStartTime.Text = "00:00";
                this.mEndTime.Text = "00:00";
                this.dStartDate.Value = DateTime.Now;
                return;
            }
            if (rec.UseEndTime)
            {
                cUseEndTime.Checked = true;
                // The stored time is turned into text and parsed as a DateTime so it can be
                // reformatted. For example, 18:30:00 becomes today's date at 18:30, which shows as
                // "18:30".
                this.mEndTime.Text = DateTime.Parse(rec.EndTime.ToString()).ToString("HH:mm");
            }
            else
            {
                cUseEndTime.Checked = false;
                this.mEndTime.Text = "00:00";
            }
            // The profile list is filled before its Text is set, so that the text can match one of
            // the listed profiles.
            FillRecProfiles();
            this.txtUrl.Text = rec.URL;
            txtName.Text = rec.Name;
            this.cboRecProfiles.Text = rec.RecordingProfile;
            this.TriggerDelay = rec.TriggerDelay;

            this.mStartTime.Text = DateTime.Parse(rec.StartTime.ToString()).ToString("HH:mm");
            this.dStartDate.Value = rec.StartDate;

            // These fields are set directly because the radio handlers run only when Checked
            // actually changes. Without this, loading a pattern of the type that is already
            // selected would leave the fields stale.
            this.selectedRecurrenceEndType = rec.RecurrenceEndType;
            this.selectedRecurrenceType = rec.RecurrenceType;
            this.selectedIdentifier = rec.Identifier;

            this.tRecur.Value = rec.RecurEvery;
            switch (rec.RecurrenceEndType)
            {
                case RecurrenceEndType.None:
                    rNoEnd.Checked = true;
                    break;
                case RecurrenceEndType.Occurrences:
                    rEndOccurences.Checked = true;
                    this.tOccurences.Value = rec.EndAfterOccurences;
                    break;
                case RecurrenceEndType.Date:
                    rEndBy.Checked = true;
                    this.dEndDate.Value = rec.EndDate;
                    break;
            }
            // Clears the existing checks. This covers the case where the recurrence type is
            // unchanged, because then no handler refills the list.
            for (int i = 0; i < this.ons.Items.Count; i++)
            {
                this.ons.SetItemChecked(i, false);
            }
            switch (rec.RecurrenceType)
            {
                case RecurrenceType.Daily:
                    rDaily.Checked = true;
                    break;
                case RecurrenceType.Weekly:
                    rWeekly.Checked = true;
                    foreach (DayOfWeek day in rec.Weekdays)
                    {
                        // Relies on the list holding the DayOfWeek names that FillCheckListBox
                        // added when rWeekly became checked.
                        this.ons.SetItemChecked(this.ons.Items.IndexOf(day.ToString()), true);
                    }
                    break;
                case RecurrenceType.Montly:
                    rMonthly.Checked = true;
                    foreach (int day in rec.Dates)
                    {
                        // Stored dates are 1-based and list indexes are 0-based, so day 15 checks
                        // index 14.
                        this.ons.SetItemChecked(day - 1, true);
                    }
                    break;
                case RecurrenceType.Yearly:
                    rYearly.Checked = true;
                    foreach (Month month in rec.Months)
                    {
                        this.ons.SetItemChecked(this.ons.Items.IndexOf(month.ToString()), true);
                    }
                    // The assigned value must be at least the control's Minimum of 1, or the
                    // NumericUpDown rejects it.
                    tDayOfMonth.Value = rec.DayOfMonthInYearlyRecurrence;
                    break;
            }
            // Refreshes the calendar so its bold dates reflect the pattern just loaded.
            SetBoldedDates(this.calendar.StartMonth, this.calendar.EndMonth);
        }
        private void rYearly_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rYearly.Checked)
            {
                selectedRecurrenceType = RecurrenceType.Yearly;
                FillCheckListBox(RecurrenceType.Yearly);
                this.lRecurLabel.Text = Program.LocRM.GetString("STR_SCHEDULE_YEARS");
                this.tDayOfMonth.Visible = true;
            }
            else
            {
                // Yearly is the only type that uses tDayOfMonth. Because the radio buttons form
                // one group, leaving Yearly fires this branch and hides the control.
                this.tDayOfMonth.Visible = false;
            }
        }
        private void rMonthly_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rMonthly.Checked)
            {
                selectedRecurrenceType = RecurrenceType.Montly;
                FillCheckListBox(RecurrenceType.Montly);
                this.lRecurLabel.Text = Program.LocRM.GetString("STR_SCHEDULE_MONTHS");
            }
        }
        private void rWeekly_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rWeekly.Checked)
            {
                selectedRecurrenceType = RecurrenceType.Weekly;
                FillCheckListBox(RecurrenceType.Weekly);
                this.lRecurLabel.Text = Program.LocRM.GetString("STR_SCHEDULE_WEEKS");
            }
        }
        private void rDaily_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rDaily.Checked)
            {
                selectedRecurrenceType = RecurrenceType.Daily;
                FillCheckListBox(RecurrenceType.Daily);
                this.lRecurLabel.Text = Program.LocRM.GetString("STR_SCHEDULE_DAYS");
            }
        }
        
        /// <summary>
        /// Clearing the items drops every check. Daily adds nothing, so the list stays empty for
        /// that type.
        /// </summary>
        void FillCheckListBox(RecurrenceType recurrenceType)
        {
            this.ons.Items.Clear();
            switch (recurrenceType)
            {
                case RecurrenceType.Weekly:
                    foreach (string day in Enum.GetNames(typeof(DayOfWeek)))
                    {
                        this.ons.Items.Add(day);
                    }
                    break;
                case RecurrenceType.Montly:
                    // Adds 31 entries, so day i sits at index i-1. CreateRecurrence strips the
                    // last two characters of each entry to recover the number, so each suffix must
                    // be exactly two characters long.
                    for (int i = 1; i < 32; i++)
                    {
                        if (i == 1)
                            this.ons.Items.Add(i.ToString() + Program.LocRM.GetString("STR_POSTFIX_FIRST"));
                        else if (i == 2)
                            this.ons.Items.Add(i.ToString() + Program.LocRM.GetString("STR_POSTFIX_SECOND"));
                        else if (i == 3)
                            this.ons.Items.Add(i.ToString() + Program.LocRM.GetString("STR_POSTFIX_THIRD"));
                        else
                            this.ons.Items.Add(i.ToString() + Program.LocRM.GetString("STR_POSTFIX_FOURTH"));
                    }
                    break;
                case RecurrenceType.Yearly:
                    foreach (string month in Enum.GetNames(typeof(Month)))
                    {
                        this.ons.Items.Add(month);
                    }

                    break;

            }
        }
        /// <summary>
        /// Assigns the Identifier argument, but the Url argument is never read. For Weekly, Monthly
        /// and Yearly, only the currently checked entries of "ons" are copied, in list order.
        /// </summary>
        public RecurrencePattern CreateRecurrence(String Url, Guid Identifier)
        {
            RecurrencePattern recPattern = new RecurrencePattern();
            recPattern.URL = this.txtUrl.Text;
            recPattern.Name = txtName.Text;
            recPattern.RecordingProfile = this.cboRecProfiles.Text;
            recPattern.Identifier = Identifier;
            // Text in the masked box that TimeSpan.Parse cannot read throws here. No exception is
            // caught, so it reaches the calling handler, including the calendar refresh.
            recPattern.StartTime = TimeSpan.Parse(this.mStartTime.Text);
            recPattern.TriggerDelay = TriggerDelay;

            if (this.cUseEndTime.Checked)
            {
                recPattern.EndTime = TimeSpan.Parse(this.mEndTime.Text);
                recPattern.UseEndTime = true;
            }
            else
            {
                recPattern.EndTime = TimeSpan.Zero;
                recPattern.UseEndTime = false;
            }

            // Only the date part is kept, so the picker's time of day is dropped.
            recPattern.StartDate = dStartDate.Value.Date;
            recPattern.RecurrenceEndType = this.selectedRecurrenceEndType;

            switch (this.selectedRecurrenceEndType)
            {
                case RecurrenceEndType.None:
                    // With no end, the pattern is open-ended through DateTime.MaxValue. The other
                    // two branches set the end date or the occurrence count, and zero the value
                    // they do not use.
                    recPattern.EndDate = DateTime.MaxValue;
                    recPattern.EndAfterOccurences = 0;
                    break;
                case RecurrenceEndType.Occurrences:
                    recPattern.EndDate = DateTime.MinValue;
                    recPattern.EndAfterOccurences = (int)this.tOccurences.Value;
                    break;
                case RecurrenceEndType.Date:
                    recPattern.EndDate = dEndDate.Value.Date;
                    recPattern.EndAfterOccurences = 0;
                    break;
            }
            recPattern.RecurEvery = (int)this.tRecur.Value;

            switch (this.selectedRecurrenceType)
            {
                case RecurrenceType.Daily:
                    //Recurr Every Day
                    //Recur Every "x" days
                    recPattern.RecurrenceType = RecurrenceType.Daily;
                    break;
                case RecurrenceType.Weekly:
                    //On Days of the Week
                    //Recur Every "x" weeks                
                    recPattern.RecurrenceType = RecurrenceType.Weekly;
                    foreach (string day in this.ons.CheckedItems)
                    {
                        // Each checked item is a DayOfWeek name, so Enum.Parse maps it straight
                        // back to the enum value.
                        recPattern.Weekdays.Add((DayOfWeek)Enum.Parse(typeof(DayOfWeek), day));
                    }
                    break;
                case RecurrenceType.Montly:
                    //On Day "x" of Month(s)
                    //Recur Every "x" months
                    recPattern.RecurrenceType = RecurrenceType.Montly;
                    foreach (string day in this.ons.CheckedItems)
                    {
                        // Removes the two-character suffix from the entry and parses what remains
                        // as the day number.
                        recPattern.Dates.Add(int.Parse(day.Remove(day.Length - 2, 2)));
                    }
                    break;
                case RecurrenceType.Yearly:
                    //On Months of the Year
                    //On Day "x" of the Month(s)
                    //Recur Every "x" years
                    recPattern.RecurrenceType = RecurrenceType.Yearly;
                    foreach (string month in this.ons.CheckedItems)
                    {
                        recPattern.Months.Add((Month)Enum.Parse(typeof(Month), month));
                    }
                    // The day within the chosen months comes from tDayOfMonth, which only the
                    // Yearly branch reads.
                    recPattern.DayOfMonthInYearlyRecurrence = (int)this.tDayOfMonth.Value;
                    break;
            }
            return recPattern;
        }
        /// <summary>
        /// The end-time box is editable only while the checkbox is ticked. CreateRecurrence ignores
        /// its text when the box is unticked.
        /// </summary>
        private void cUseEndTime_CheckedChanged(object sender, EventArgs e)
        {
            mEndTime.Enabled = cUseEndTime.Checked;
        }
        private void rNoEnd_CheckedChanged(object sender, EventArgs e)
        {
            if (rNoEnd.Checked)
            {
                // Each end-type handler enables only the input that matches its choice: none for
                // no end, tOccurences for a count, dEndDate for a date.
                this.selectedRecurrenceEndType = RecurrenceEndType.None;
                this.tOccurences.Enabled = false;
                this.dEndDate.Enabled = false;
            }

        }
        private void rEndOccurences_CheckedChanged(object sender, EventArgs e)
        {
            if (rEndOccurences.Checked)
            {
                this.selectedRecurrenceEndType = RecurrenceEndType.Occurrences;
                this.tOccurences.Enabled = true;
                this.dEndDate.Enabled = false;
            }
        }
        private void rEndBy_CheckedChanged(object sender, EventArgs e)
        {
            if (rEndBy.Checked)
            {
                this.selectedRecurrenceEndType = RecurrenceEndType.Date;
                this.tOccurences.Enabled = false;
                this.dEndDate.Enabled = true;
            }
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the calendar tab. Its bold dates are recomputed each time it is shown, so
            // they reflect any unsaved edits.
            if( tabControl1.SelectedIndex == 1 )
            {
                SetBoldedDates(this.calendar.StartMonth, this.calendar.EndMonth);
            }
        }

        private void calendar_DateRangeChanged(DateTime start, DateTime end)
        {
            SetBoldedDates(start, end);
        }
        private void SetBoldedDates(DateTime start, DateTime end)
        {
            // Builds a throwaway pattern from the current controls and asks it for its dates
            // between start and end.
            this.calendar.BoldedDates = CreateRecurrence(String.Empty, new Guid()).GetRecurrenceDatesArray(start, end);
        }
        /// <summary>
        /// Rebuilds the list from the given patterns. Each row's Tag holds the pattern Identifier,
        /// which the Update, Delete and selection handlers use to look patterns up. The final
        /// LoadRecurrence(null) clears the editor after every refresh.
        /// </summary>
        void FillList(System.Collections.ArrayList patternList)
        {
            this.listViewSchedules.BeginUpdate();
            this.listViewSchedules.Items.Clear();
            foreach (RecurrencePattern pattern in patternList)
            {
                ListViewItem item = new ListViewItem();
                item.Text = pattern.Name;
                item.Tag = pattern.Identifier;
                item.SubItems.Add(pattern.URL);
                item.SubItems.Add(pattern.StartTime.ToString());
                item.SubItems.Add(pattern.RecurrenceType.ToString());
                this.listViewSchedules.Items.Add(item);
            }
            this.listViewSchedules.EndUpdate();
            FillRecProfiles();
            this.LoadRecurrence(null);
        }
        private void btnUpdateSchedule_Click(object sender, EventArgs e)
        {
            if (this.listViewSchedules.SelectedItems != null && this.listViewSchedules.SelectedItems.Count > 0)
            {
                // The selected row's Tag names the pattern to replace. The replacement comes from
                // RecurrencePatternObject, so it carries a newly generated Guid.
                this._recList.UpdatePattern((Guid)this.listViewSchedules.SelectedItems[0].Tag, this.RecurrencePatternObject);
                FillList(this._recList.PatternList);
            }            
        }
        private void btnAddSchedule_Click(object sender, EventArgs e)
        {
            // Appends a new pattern built from the editor, whether or not a row is selected.
            Guid identifier = Guid.NewGuid();
            RecurrencePattern rec = this.CreateRecurrence(this.Url, identifier);
            this._recList.PatternList.Add(rec);
            FillList(this._recList.PatternList);
        }
        private void btnDeleteSchedule_Click(object sender, EventArgs e)
        {
            if (this.listViewSchedules.SelectedItems != null && this.listViewSchedules.SelectedItems.Count > 0)
            {
                // Deletes only when the confirmation dialog returns Yes.
                if(CyraVo.TaskDialog.TaskDialogWrapper.ShowMB(this, string.Format(Program.LocRM.GetString("STR_SCHEDULE_DELETE"), 
                    this.listViewSchedules.SelectedItems[0].Text), Program.LocRM.GetString("STRCONFIRM"), Program.LocRM.GetString("STRDELETE"),
                    Program.LocRM.GetString("STRDONTDELETE"), MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this._recList.RemoveSchedule((Guid)this.listViewSchedules.SelectedItems[0].Tag);
                    FillList(this._recList.PatternList);
                }
            }
        }
        private void listViewSchedules_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listViewSchedules.SelectedItems != null && this.listViewSchedules.SelectedItems.Count > 0)
            {
                // Loads the pattern whose Identifier matches the selected row's Tag into the
                // editor.
                this.LoadRecurrence(this._recList.GetPattern((Guid)this.listViewSchedules.SelectedItems[0].Tag));
            }
        }
        private void RecurrenceUI_Load(object sender, EventArgs e)
        {
            // Fills the list once the control loads, which is why RecList must already be set.
            FillList(this._recList.PatternList);
        }

        private void btnGetPreset_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so StationSelectedEvent fires while ShowDialog is running. The
            // using block disposes the form after it closes.
            using (FormPresets frm = new FormPresets())
            {
                frm.StationSelectedEvent += new EventHandler<CyraVo.OnlineRadioTuner.Common.StationEventArgs>(frmPresets_StationSelectedEvent);
                frm.ShowDialog(this);
            }
        }
        void frmPresets_StationSelectedEvent(object sender, CyraVo.OnlineRadioTuner.Common.StationEventArgs e)
        {
            // Sets the control's own Name property as well as the text box. Assigning Url writes
            // txtUrl a second time with the same value.
            this.Name = this.txtName.Text = e.Name;
            this.Url = this.txtUrl.Text = e.Url;
            this.cboRecProfiles.Text = e.RecProfile;
        }

        private void btnGetFavorite_Click(object sender, EventArgs e)
        {
            using (global::OnlineRadioTuner.Favorites.FormFavorites frm = new global::OnlineRadioTuner.Favorites.FormFavorites())
            {
                frm.StationSelectedEvent += new EventHandler<CyraVo.OnlineRadioTuner.Common.StationEventArgs>(frmFav_StationSelectedEvent);
                frm.CloseOnDoubleClick = true;
                // Unlike the presets dialog, this one is shown without an owner.
                frm.ShowDialog();
            }
        }
        void frmFav_StationSelectedEvent(object sender, CyraVo.OnlineRadioTuner.Common.StationEventArgs e)
        {
            this.Name = this.txtName.Text = e.Name;
            this.Url = this.txtUrl.Text = e.Url;
            this.cboRecProfiles.Text = e.RecProfile;
            // Unlike the preset handler, this handler also copies the station's TriggerDelay,
            // which then goes into patterns created later.
            this.TriggerDelay = e.TriggerDelay;
        }

        private void cboRecProfiles_Click(object sender, EventArgs e)
        {

        }

        private void FillRecProfiles()
        {
            this.cboRecProfiles.BeginUpdate();
            this.cboRecProfiles.Items.Clear();
            // Rebuilds the profile list from EncoderHandler.GetArray on each call. Any previous
            // selection text is lost until the caller sets it again.
            EncoderHandler enchandler = new EncoderHandler();
            this.cboRecProfiles.Items.AddRange(enchandler.GetArray());
            this.cboRecProfiles.EndUpdate();
        }
    }
}

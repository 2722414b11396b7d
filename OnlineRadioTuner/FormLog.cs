using System;
using System.Windows.Forms;

using CyraVo.OnlineRadioTuner.Common;

namespace OnlineRadioTuner
{
    /// <summary>
    /// Lists the program's log entries (level, date, source, info). Closing it only hides it, so
    /// the main window can show it again with the entries kept.
    /// </summary>
    public class FormLog : Form
    {
        private readonly ListView listViewLog = new ListView();

        public FormLog()
        {
            Text = "Log";
            ClientSize = new System.Drawing.Size(600, 300);
            ShowInTaskbar = false;
            listViewLog.Dock = DockStyle.Fill;
            listViewLog.View = View.Details;
            listViewLog.FullRowSelect = true;
            listViewLog.Columns.Add("Level", 80);
            listViewLog.Columns.Add("Date", 130);
            listViewLog.Columns.Add("Source", 120);
            listViewLog.Columns.Add("Info", 260);
            Controls.Add(listViewLog);
        }

        /// <summary>
        /// Appends one entry at the end of the list and scrolls to it.
        /// </summary>
        public void AddLog(LogInfo info)
        {
            ListViewItem item = new ListViewItem(new string[] { info.Level.ToString(), info.Date.ToString("yyyy-MM-dd HH:mm:ss"),
                info.Source ?? String.Empty, info.Info ?? String.Empty });
            listViewLog.Items.Add(item);
            item.EnsureVisible();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}

/*
 * Provides a borderless, top-most notice window that appears without taking focus and draws its
 * own title and body text. Show places it, stores the texts and restarts a timer. The tick handler
 * stops the timer and hides the window, so the same instance can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyraVo.TaskbarNotifier
{
    /// <summary>
    /// Small popup at the bottom right of the working area (by the tray) showing a title and a
    /// text; it hides itself when the time given to Show has passed.
    /// </summary>
    public class TaskbarNotifier : Form
    {
        private readonly Timer timerHide = new Timer();
        private string titleText = String.Empty;
        private string contentText = String.Empty;

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = SystemColors.Info;
            ForeColor = SystemColors.InfoText;
            Size = new Size(250, 70);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            timerHide.Tick += new EventHandler(timerHide_Tick);
        }

        protected override bool ShowWithoutActivation { get { return true; } }

        /// <summary>
        /// Shows title and text for showMs milliseconds; a call while shown replaces them and
        /// starts the time again.
        /// </summary>
        public void Show(string title, string text, int showMs)
        {
            titleText = title ?? String.Empty;
            contentText = text ?? String.Empty;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // The position is recomputed on every call. For a 1920x1040 working area, the window's
            // top left lands at 1668, 968.
            Location = new Point(area.Right - Width - 2, area.Bottom - Height - 2);
            // Stopping before the Interval is set makes a repeated call count its time from now. A
            // zero or negative showMs becomes 1 ms, because the timer rejects intervals below 1.
            timerHide.Stop();
            timerHide.Interval = Math.Max(1, showMs);
            Invalidate();
            if (!Visible)
                Show();
            timerHide.Start();
        }

        private void timerHide_Tick(object sender, EventArgs e)
        {
            // Stopping here makes the timer fire only once per Show.
            timerHide.Stop();
            Hide();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rc = ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, rc, SystemColors.WindowFrame, ButtonBorderStyle.Solid);
            // Leaves a 6-pixel side margin and a 4-pixel top and bottom margin inside the border.
            // The title takes one bold line, and the body wraps in the remaining height; both are
            // cut with an ellipsis.
            rc.Inflate(-6, -4);
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                int titleHeight = bold.Height + 2;
                TextRenderer.DrawText(e.Graphics, titleText, bold, new Rectangle(rc.X, rc.Y, rc.Width, titleHeight), ForeColor,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                TextRenderer.DrawText(e.Graphics, contentText, Font, new Rectangle(rc.X, rc.Y + titleHeight, rc.Width, rc.Height - titleHeight),
                    ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timerHide.Dispose();
            base.Dispose(disposing);
        }
    }
}

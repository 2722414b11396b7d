using System;
using System.Drawing;
using System.Windows.Forms;

namespace OnlineRadioTuner
{
    public enum PeakMeterStyle
    {
        PMS_Horizontal,
        PMS_Vertical
    }

    /// <summary>
    /// LED peak meter: BandsCount bands of LEDCount LEDs each, with a peak LED that falls back while
    /// the falloff timer runs (Start/Stop). Levels run from 0 to 32768 (a channel level); up to the
    /// normal range the LEDs take ColorNormal, up to the medium range ColorMedium, above it ColorHigh.
    /// </summary>
    public class PeakMeterCtrl : Control
    {
        private int[] levels = new int[2];
        private int[] peaks = new int[2];
        private int ledCount = 15;
        private const int rangeNormal = 19660, rangeMedium = 26214, rangeMax = 32768;
        private PeakMeterStyle meterStyle = PeakMeterStyle.PMS_Horizontal;
        private Color colorNormal = Color.Green, colorMedium = Color.Yellow, colorHigh = Color.Red;
        private Color colorNormalBack = Color.DarkGreen, colorMediumBack = Color.Olive, colorHighBack = Color.Maroon;
        private Color gridColor = Color.Gainsboro, falloffColor = Color.Gray;
        private bool coloredGrid;
        private readonly Timer timerFalloff = new Timer();

        public PeakMeterCtrl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            timerFalloff.Tick += new EventHandler(timerFalloff_Tick);
        }

        public int BandsCount
        {
            get { return levels.Length; }
            set { levels = new int[Math.Max(1, value)]; peaks = new int[levels.Length]; Invalidate(); }
        }

        public int LEDCount { get { return ledCount; } set { ledCount = Math.Max(1, value); Invalidate(); } }
        public PeakMeterStyle MeterStyle { get { return meterStyle; } set { meterStyle = value; Invalidate(); } }
        public Color ColorNormal { get { return colorNormal; } set { colorNormal = value; Invalidate(); } }
        public Color ColorMedium { get { return colorMedium; } set { colorMedium = value; Invalidate(); } }
        public Color ColorHigh { get { return colorHigh; } set { colorHigh = value; Invalidate(); } }
        public Color ColorNormalBack { get { return colorNormalBack; } set { colorNormalBack = value; Invalidate(); } }
        public Color ColorMediumBack { get { return colorMediumBack; } set { colorMediumBack = value; Invalidate(); } }
        public Color ColorHighBack { get { return colorHighBack; } set { colorHighBack = value; Invalidate(); } }

        /// <summary>
        /// True: unlit LEDs show the back colour of their range; false: they show GridColor.
        /// </summary>
        public bool ColoredGrid { get { return coloredGrid; } set { coloredGrid = value; Invalidate(); } }
        public Color GridColor { get { return gridColor; } set { gridColor = value; Invalidate(); } }
        public Color FalloffColor { get { return falloffColor; } set { falloffColor = value; Invalidate(); } }

        /// <summary>
        /// Takes count levels from values, starting at offset, for the bands from band 0 on.
        /// </summary>
        public void SetData(int[] values, int offset, int count)
        {
            for (int i = 0; i < count && i < levels.Length; i++)
            {
                levels[i] = Math.Max(0, Math.Min(rangeMax, values[offset + i]));
                if (levels[i] > peaks[i])
                    peaks[i] = levels[i];
            }
            Invalidate();
        }

        /// <summary>
        /// Starts the falloff timer: every delay milliseconds each peak falls one LED.
        /// </summary>
        public void Start(int delay)
        {
            timerFalloff.Interval = Math.Max(1, delay);
            timerFalloff.Start();
        }

        public void Stop()
        {
            timerFalloff.Stop();
            Array.Clear(levels, 0, levels.Length);
            Array.Clear(peaks, 0, peaks.Length);
            Invalidate();
        }

        private void timerFalloff_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < peaks.Length; i++)
                peaks[i] = Math.Max(levels[i], peaks[i] - rangeMax / ledCount);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool vertical = meterStyle == PeakMeterStyle.PMS_Vertical;
            Rectangle rc = ClientRectangle;
            // Bands run across the meter, LEDs along it (from the bottom or from the left).
            float bandSize = (float)(vertical ? rc.Width : rc.Height) / levels.Length;
            float ledSize = (float)(vertical ? rc.Height : rc.Width) / ledCount;
            for (int band = 0; band < levels.Length; band++)
            {
                int lit = (int)((long)levels[band] * ledCount / rangeMax);
                int peak = (int)((long)peaks[band] * ledCount / rangeMax) - 1;
                for (int led = 0; led < ledCount; led++)
                {
                    int ledLevel = (int)((long)(led + 1) * rangeMax / ledCount);
                    Color color;
                    if (led < lit)
                        color = ledLevel <= rangeNormal ? colorNormal : ledLevel <= rangeMedium ? colorMedium : colorHigh;
                    else if (led == peak && peak >= lit)
                        color = falloffColor;
                    else if (coloredGrid)
                        color = ledLevel <= rangeNormal ? colorNormalBack : ledLevel <= rangeMedium ? colorMediumBack : colorHighBack;
                    else
                        color = gridColor;
                    RectangleF r = vertical
                        ? new RectangleF(rc.Left + band * bandSize, rc.Bottom - (led + 1) * ledSize, bandSize, ledSize)
                        : new RectangleF(rc.Left + led * ledSize, rc.Top + band * bandSize, ledSize, bandSize);
                    // One pixel between neighbouring LEDs and bands lets the background show as the grid.
                    r.Inflate(-0.5f, -0.5f);
                    using (SolidBrush brush = new SolidBrush(color))
                        e.Graphics.FillRectangle(brush, r);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timerFalloff.Dispose();
            base.Dispose(disposing);
        }
    }
}

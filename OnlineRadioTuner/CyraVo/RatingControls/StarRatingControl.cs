/*
 * Draws five stars in a row, each in a STARSIZE-pixel square, with the first SelectedStar of them
 * gold and the rest light gray. A click turns its x position into a star number, stores it through
 * SelectedStar (which repaints), and then calls any OnStarChanged handler.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CyraVo.RatingControls
{
    public delegate void StarChangedEventHandler(int Number);

    /// <summary>
    /// A row of five stars. A click on a star sets SelectedStar to its number (1-5) and raises
    /// OnStarChanged; 0 means no star is selected.
    /// </summary>
    public class StarRatingControl : Control
    {
        private const int STARS = 5;
        private const int STARSIZE = 20;
        private int _SelectedStar;

        public event StarChangedEventHandler OnStarChanged;

        public StarRatingControl()
        {
            DoubleBuffered = true;
            Size = new Size(STARS * STARSIZE, STARSIZE);
        }

        public int SelectedStar
        {
            get { return _SelectedStar; }
            set { _SelectedStar = value; Invalidate(); }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Integer division picks the square under the click. At e.X 45, 45 / 20 + 1 gives star
            // 3, and Math.Min caps a click past the last square at 5.
            SelectedStar = Math.Min(e.X / STARSIZE + 1, STARS);
            if (OnStarChanged != null)
                OnStarChanged(_SelectedStar);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < STARS; i++)
            {
                PointF[] star = new PointF[10];
                for (int p = 0; p < 10; p++)
                {
                    // Even points sit on the outer radius 9 and odd points on the inner radius 4,
                    // so the ten points alternate between tip and notch. The angle starts straight
                    // up at -90 degrees and moves 36 degrees per point.
                    double r = p % 2 == 0 ? STARSIZE / 2 - 1 : STARSIZE / 5;
                    double a = Math.PI * p / 5 - Math.PI / 2;
                    star[p] = new PointF(i * STARSIZE + STARSIZE / 2 + (float)(r * Math.Cos(a)), STARSIZE / 2 + (float)(r * Math.Sin(a)));
                }
                e.Graphics.FillPolygon(i < _SelectedStar ? Brushes.Gold : Brushes.LightGray, star);
                e.Graphics.DrawPolygon(Pens.Gray, star);
            }
        }
    }
}

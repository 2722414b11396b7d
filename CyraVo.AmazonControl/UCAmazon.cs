/*
 * Shows album art fetched by an AmazonHandler in a fixed-size control, cross-fading between two
 * bitmap slots and linking the art to a URL. The constructor wires the handler's events, starts
 * its DoLoop on a BackgroundWorker and starts a 60 ms timer. Search results put a new 32bpp
 * premultiplied bitmap into whichever slot is being faded in, and they set the link target. While
 * DoNewImage is set, each timer tick invalidates the control and each Paint advances fadeValue,
 * blending one slot over the other until the fade ends. Handler log, error and search events are
 * re-raised as this control's own events, and a click on the control opens the current link.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using System.Timers;
using CyraVo.AmazonControl.Properties;

namespace CyraVo.AmazonControl
{
    public sealed partial class UCAmazon : UserControl
    {
        /// <summary>
        /// Delegates to get aound CrossThreads
        /// </summary>
        /// <param name="url">Address to set in the control</param>
        private delegate void SetTextCallback(Uri url);

        //Cross thread events
        public event EventHandler<InfoEventArgs> ErrorChangedEvent;
        public event EventHandler<InfoEventArgs> LogChangedEvent;
        public event EventHandler<EventArgs> SearchEvent;

        /// <summary>
        /// Thread-pool timer that only requests repaints. The fade itself advances in
        /// UCAmazon_Paint, so its speed follows the number of paints, not elapsed time.
        /// </summary>
        private System.Timers.Timer timer1;
        /// <summary>
        /// The two image slots: bmpBack is the base layer and bmpFade is blended over it. fadeUp
        /// decides which one a new image replaces and which one a finished fade leaves showing.
        /// </summary>
        private Bitmap bmpBack;
        private Bitmap bmpFade;
        private BackgroundWorker bgWorker;
        /// <summary>
        /// Runs the search loop on bgWorker and reports back through the four events subscribed in
        /// the constructor.
        /// </summary>
        private AmazonHandler amazH;
        private bool _DrawReflection;
        private bool _AutoSizeArt;
        private string _NotFoundImagePath;
        /// <summary>
        /// Destination size for the art in MixBitmap and in the non-reflection paint path; bitmaps
        /// of any size are stretched to it. No range is enforced.
        /// </summary>
        private int _ArtWidth = 160;
        private int _ArtHeight = 160;

        private void OnSearchEvent(EventArgs e)
        {
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            var evt = SearchEvent;
            if (evt != null)
                evt(this, e);
        }


        private void OnErrorChangedEvent(InfoEventArgs e)
        {
            EventHandler<InfoEventArgs> evt = ErrorChangedEvent;
            if (evt != null) evt(this, e);
        }
        private void OnLogChangedEvent(InfoEventArgs e)
        {
            EventHandler<InfoEventArgs> evt = LogChangedEvent;
            if (evt != null) evt(this, e);
        }

        [Category("Album Art")]
        [Description("The width of the album art")]
        public int ArtWidth
        {
            get { return _ArtWidth; }
            set { _ArtWidth = value; }
        }
        [Category("Album Art")]
        [Description("The height of the album art")]
        public int ArtHeight
        {
            get { return _ArtHeight; }
            set { _ArtHeight = value; }
        }

        [Category("Album Art")]
        [Description("Draw the reflection")]
        public bool DrawReflection
        {
            get { return _DrawReflection; }
            set
            {
                _DrawReflection = value;
                // The constructor sizes the control before this can be set.
                if (value) this.Size = this.MinimumSize = this.MaximumSize = new Size(160, 200);
            }
        }

        [Category("Album Art")]
        [Description("AutoSize the Album art to the controls size")]
        public bool AutoSizeArt
        {
            get { return _AutoSizeArt; }
            set { _AutoSizeArt = value; }
        }

        [Category("Album Art")]
        [Description("The path to a Bitmap file to display if no Album Art was found.")]
        public string NotFoundImagePath
        {
            get { return _NotFoundImagePath; }
            // A null path loads nothing. Loading a bitmap calls SelectNewImage, which also starts
            // a fade to it. Any exception, such as an unreadable image file, is swallowed, leaving
            // the path stored but the image unchanged.
            set
            {
                _NotFoundImagePath = value;
                if (null != _NotFoundImagePath)
                {
                    try
                    {
                        if (File.Exists(_NotFoundImagePath))
                        {
                            SelectNewImage(new Bitmap(_NotFoundImagePath));

                        }
                        else
                        {
                            // A path that does not exist from the current directory is tried again
                            // relative to the folder of the assembly that called this setter.
                            FileInfo assemblyInfo = new FileInfo(Assembly.GetCallingAssembly().Location);

                            if (File.Exists(assemblyInfo.Directory + "\\" + _NotFoundImagePath))
                            {
                                // The field is rewritten to the full path so GetNotFoundBitmap can
                                // load the same file later, for example after Clear or a result
                                // without an image.
                                _NotFoundImagePath = assemblyInfo.Directory + "\\" + _NotFoundImagePath;
                                this.SelectNewImage(new Bitmap(_NotFoundImagePath));
                            }
                        }

                    }
                    catch { }
                }
            }
        }

        internal UCAmazon()
        {
            // InitializeComponent must run first: it creates linkLabelURL and toolTip1, which the
            // next lines use.
            InitializeComponent();
            this.linkLabelURL.Text = "Shop at Amazon.com!";
            this.toolTip1.SetToolTip(this, "Shop at Amazon.com");

            this.BackColor = Color.Transparent;

            this.amazH = new AmazonHandler();
            this.amazH.ResultChangedEvent += new EventHandler<AZSearchResultEventArgs>(amazH_ResultChangedEvent);
            this.amazH.ErrorChangedEvent += new EventHandler<AZInfoEventArgs>(amazH_ErrorChangedEvent);
            this.amazH.LogChangedEvent += new EventHandler<AZInfoEventArgs>(amazH_LogChangedEvent);
            this.amazH.SearchEvent += new EventHandler<EventArgs>(amazH_SearchEvent);

            StartBGThread();
            // Must follow the link text assignment, because SetLinkURL makes the link span
            // Text.Length characters of the text as it is at that moment.
            SetLinkURL(this.amazH.DefaultUrl);

            //speedup painting
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // Both slots need a bitmap before any image arrives, because SelectNewImage disposes
            // the slot it replaces.
            bmpBack = GetNotFoundBitmap();
            bmpFade = GetNotFoundBitmap();

            timer1 = new System.Timers.Timer();
            timer1.Elapsed += new ElapsedEventHandler(this.timer1_Elapsed);
            // At 60 ms per tick, a full fade of 35 paints (fadeValue moving 1.4 in steps of 0.04)
            // takes roughly 2.1 seconds when each tick yields one paint.
            timer1.Interval = 60;
            timer1.Enabled = true;

            // Nothing can set the backing fields before the constructor runs, so here
            // _DrawReflection and _AutoSizeArt both hold false and the size is decided by the
            // inherited AutoSize check.
            if (_DrawReflection)
            {
                this.Size = this.MinimumSize = this.MaximumSize = new Size(160, 200);
            }
            else
            {
                if (_AutoSizeArt)
                {

                    this.ArtHeight = this.ArtHeight;
                    this.ArtWidth = this.Width;


                }

                if (!AutoSize)
                {
                    this.Size = this.MinimumSize = this.MaximumSize = new Size(160, 160);
                }
            }
        }

        private void StartBGThread()
        {
            this.bgWorker = new BackgroundWorker();
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // WorkerSupportsCancellation allows CancelAsync on this worker, which DoLoop receives
            // as its argument.
            this.bgWorker.RunWorkerAsync();
        }

        #region amazH Event handlers
        private void amazH_SearchEvent(object sender, EventArgs e)
        {
            this.OnSearchEvent(e);
        }
        private void amazH_LogChangedEvent(object sender, AZInfoEventArgs e)
        {
            InfoEventArgs args = new InfoEventArgs();
            args.Info = e.Info;
            OnLogChangedEvent(args);
        }

        private void amazH_ErrorChangedEvent(object sender, AZInfoEventArgs e)
        {
            InfoEventArgs args = new InfoEventArgs();
            args.Info = e.Info;
            OnErrorChangedEvent(args);
        }

        /// <summary>
        /// Setting DoNewImage restarts the timer-driven repaints. A result without an image falls
        /// back to the not-found bitmap, so the previous album's art is replaced. SetLinkURL
        /// marshals the link update, but the image swap itself runs on whichever thread raised the
        /// event.
        /// </summary>
        private void amazH_ResultChangedEvent(object sender, AZSearchResultEventArgs e)
        {
            DoNewImage = true;
            if (null != e.AlbumImage)
            {
                SelectNewImage(e.AlbumImage);
            }
            else
            {
                SelectNewImage(GetNotFoundBitmap());
            }

            SetLinkURL(e.Url);
        } 
        #endregion

        /// <summary>
        /// Loads NotFoundImagePath afresh on every call, so each caller owns the returned bitmap. A
        /// null or unloadable path falls back to the embedded Resources.empty image.
        /// </summary>
        private Bitmap GetNotFoundBitmap()
        {

            try
            {
                return new Bitmap(this.NotFoundImagePath);
            }
            catch
            {

                return new Bitmap(Resources.empty);
            }

        }

        /// <summary>
        /// The incoming bitmap is copied into premultiplied ARGB at its own size. The copy goes
        /// into bmpFade while fading up and into bmpBack otherwise, which is the slot the next fade
        /// will reveal. The replaced slot is disposed, so nothing may keep using the bitmap it
        /// held.
        /// </summary>
        private void SelectNewImage(Bitmap NewImage)
        {
            NewImage = Bitmap32PArgb(NewImage);
            this.DoNewImage = true;
            if (this.fadeUp)
            {
                bmpFade.Dispose();
                bmpFade = NewImage;
            }
            else
            {
                bmpBack.Dispose();
                bmpBack = NewImage;
            }
        }

        private Bitmap Bitmap32PArgb(Bitmap original)
        {
            return Bitmap32PArgb(original, original.Size);
        }

        private Bitmap Bitmap32PArgb(Bitmap original, Size newSize)
        {
            // Format32bppPArgb is the pixel format GDI+ draws fastest, which matters because the
            // blend repaints every tick. The nearest-neighbour settings favour speed over
            // smoothing when newSize differs from the original.
            Bitmap converted = new Bitmap(newSize.Width, newSize.Height, PixelFormat.Format32bppPArgb);
            using (Graphics g = Graphics.FromImage(converted))
            {

                g.CompositingMode = CompositingMode.SourceOver;
                g.PixelOffsetMode = PixelOffsetMode.HighSpeed;
                g.CompositingQuality = CompositingQuality.HighSpeed;
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.SmoothingMode = SmoothingMode.None;

                g.DrawImage(original, new Rectangle(Point.Empty, newSize));
            }
            return converted;
        }



        /// <summary>
        /// Draws bm1 opaque, then bm2 over it at bmAlpha opacity, both stretched to ArtWidth by
        /// ArtHeight. No reflection is drawn during a blend, even when DrawReflection is set.
        /// </summary>
        private void MixBitmap(System.Drawing.Graphics g, Bitmap bm1, Bitmap bm2, float bmAlpha)
        {

            g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;


            g.DrawImage(bm1, new Rectangle(0, 0, this.ArtWidth, this.ArtHeight), 0, 0, bm1.Width, bm1.Height, GraphicsUnit.Pixel);

            //create an instance of the colormatrix 
            ColorMatrix clrMatrix = new ColorMatrix();

            //set the opacity 
            clrMatrix.Matrix00 = 1.0f;
            clrMatrix.Matrix11 = 1.0f;
            clrMatrix.Matrix22 = 1.0f;
            // Matrix33 scales each pixel's alpha: with bmAlpha 0.25, bm2 keeps a quarter of its
            // opacity and bm1 shows through the rest.
            clrMatrix.Matrix33 = bmAlpha;
            clrMatrix.Matrix44 = 1.0f;

            //Draw Bitmap 2
            using (ImageAttributes imgAttribs = new ImageAttributes())
            {
                //set the attribute's color matrix to our colormatrix 
                imgAttribs.SetColorMatrix(clrMatrix);

                g.DrawImage(bm2, new Rectangle(0, 0, this.ArtWidth, this.ArtHeight), 0, 0, bm2.Width, bm2.Height, GraphicsUnit.Pixel, imgAttribs);
            }
        }

        private void timer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Only repaints while a fade is running. Once Paint clears DoNewImage, the control
            // stays idle until another image is selected.
            if (this.DoNewImage)
            {
                this.Invalidate();
            }
        }

        private List<Bitmap> bmp = new List<Bitmap>(8);
        private System.Random rand = new System.Random();

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            try
            {
                // DoLoop gets the worker itself. Any exception it throws ends the loop and is
                // reported through ErrorChangedEvent, raised here on the worker thread, so
                // subscribers that touch the UI must marshal.
                e.Result = amazH.DoLoop(worker);
            }
            catch (Exception ex)
            {
                InfoEventArgs args = new InfoEventArgs();
                args.Info = ex.Message;
                OnErrorChangedEvent(args);
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #region functions

        /// <summary>
        /// Do a Search for Album Art
        /// </summary>
        /// <param name="artist">artist name</param>
        /// <param name="track">track name</param>
        public void DoSearch(string artist, string track)
        {
            // The constructor already starts a worker, so this only creates one if the field is
            // null.
            if (this.bgWorker == null)
            {
                this.StartBGThread();
            }
            //fire the search even
            amazH.SearchArtist = artist;
            amazH.SearchTrack = track;
            // Results are not returned here; they arrive through amazH_ResultChangedEvent.
            amazH.DoSearch();
        }

        /// <summary>
        /// Clear the ouput back to defaults
        /// </summary>
        public void Clear()
        {
            // Resets the art to the not-found image through a normal fade and points the link back
            // at the handler's DefaultUrl.
            this.DoNewImage = true;
            this.SelectNewImage(GetNotFoundBitmap());
            this.SetLinkURL(this.amazH.DefaultUrl);

        }

        private void SetLinkURL(Uri url)
        {
            // Handler events may call this from another thread; BeginInvoke re-enters this method
            // on the UI thread without waiting for it.
            if (this.linkLabelURL.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetLinkURL);
                this.BeginInvoke(d, new object[] { url });

            }
            else
            {
                this.linkLabelURL.Links.Clear();
                // One link spanning the whole text carries the Uri as LinkData; both click
                // handlers read it back with ToString.
                this.linkLabelURL.Links.Add(0, this.linkLabelURL.Text.Length, url);

            }
        }

        private void linkLabelURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link != null && e.Link.LinkData != null)
            {
                try
                {
                    // linkLabelURL is created hidden, so this handler is only reached if a host
                    // makes it visible. A failure to start the URL is reported as the link data, a
                    // colon and the exception message.
                    Process.Start(e.Link.LinkData.ToString());
                    e.Link.Visited = true;
                }
                catch (Exception ex)
                {
                    InfoEventArgs args = new InfoEventArgs();
                    args.Info = e.Link.LinkData + ": " + ex.Message;
                    OnErrorChangedEvent(args);
                }
            }
        }

        /// <summary>
        /// Opacity of bmpFade in the blend. It runs from -0.2 to 1.2 and is clamped to 0..1 when
        /// drawn, so each end holds full or zero opacity for five extra steps.
        /// </summary>
        private float fadeValue;
        /// <summary>
        /// True when the next fade raises bmpFade over bmpBack; false when it lowers bmpFade to
        /// reveal bmpBack.
        /// </summary>
        private bool fadeUp = true;

        /// <summary>
        /// Set whenever an image is selected; cleared by Paint when fadeValue passes either end.
        /// </summary>
        private bool DoNewImage = false;
        private void UCAmazon_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            if (DoNewImage)
            {
                // Clamping keeps the ColorMatrix alpha inside 0..1 while fadeValue overshoots.
                this.MixBitmap(g, bmpBack, bmpFade, Math.Max(Math.Min(fadeValue, 1f), 0f));
            }
            else
            {
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                // At rest this shows the slot the last fade revealed. After a fade up, fadeUp has
                // turned false and bmpFade is drawn; after a fade down, it has turned true and
                // bmpBack is drawn.
                if (fadeUp)
                {
                    if (bmpBack != null)
                    {
                        if (this._DrawReflection)
                        {
                            // A new reflected bitmap the size of the client area is built on each
                            // still paint and disposed right after drawing.
                            using (Bitmap bitmap = GenerateReflection(bmpBack, this.ClientSize.Width, this.ClientSize.Height, 0.0f, 100f, this.BackColor))
                                g.DrawImage(bitmap, 0, 0);
                        }
                        else
                        {
                            g.DrawImage(bmpBack, new Rectangle(0, 0, this.ArtWidth, this.ArtHeight));
                        }
                    }
                }
                else
                {

                    if (bmpFade != null)
                    {
                        if (this._DrawReflection)
                        {
                            using (Bitmap bitmap = GenerateReflection(bmpFade, this.ClientSize.Width, this.ClientSize.Height, 0.0f, 100f, this.BackColor))
                                g.DrawImage(bitmap, 0, 0);
                        }
                        else
                        {
                            g.DrawImage(bmpFade, new Rectangle(0, 0, this.ArtWidth, this.ArtHeight));
                        }
                    }
                }
                return;
            }

            // Worked example: starting at 0 while fading up, about 30 paints bring fadeValue to
            // 1.2, the last five of them at full opacity. Then fadeUp flips, and the next fade
            // counts down from 1.2 to -0.2 over 35 paints.
            if (fadeUp) fadeValue += 0.04f; else fadeValue -= 0.04f;
            if (fadeValue >= 1.2f)
            {
                fadeUp = false;
                DoNewImage = false;
            }
            if (fadeValue <= -0.2f)
            {
                fadeUp = true;
                DoNewImage = false;
            }
            // The blend shows the slot underneath through a clear image, so an ended fade is
            // painted once more as the still image.
            if (!DoNewImage) this.Invalidate();
        }

        /// <summary>
        /// Builds a width by height image filled with bgColor. It draws the art unscaled at the
        /// top-left and, below it, a flipped copy of the art's lower half faded toward bgColor.
        /// </summary>
        private Bitmap GenerateReflection(Bitmap bmp, int width, int height, float procent, float mirrorOpacity, Color bgColor)
        { 
            Bitmap bitmap = new Bitmap(width, height); 
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.AntiAlias; 
            graphics.Clear(bgColor); 
            Bitmap image = FadeToBg(bmp, bgColor, -90f);
            /*Transform image!!*/ 
            GraphicsState transState; 
            transState = graphics.Save();
            // With y flipped, the destination rectangle starting at -height lands at the bottom
            // edge. For 160x160 art in the 160x200 reflection layout, the 80-row faded half is
            // squeezed into 40 rows covering y 160 to 200, and the art's own bottom edge sits next
            // to the art.
            graphics.ScaleTransform(1, -1, MatrixOrder.Prepend); 
            ColorMatrix clrMatrix = new ColorMatrix(); 
            ImageAttributes imgAttributes = new ImageAttributes(); 
            // mirrorOpacity is a percentage. The calls in Paint pass 100, which gives 1.0 and
            // leaves the copy's own alpha unchanged.
            clrMatrix.Matrix33 = mirrorOpacity / 100.0f;
            imgAttributes.SetColorMatrix(clrMatrix); 
            Rectangle imageRect = new Rectangle(0, -height, image.Width, image.Height-40); 
            graphics.DrawImage(image, imageRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imgAttributes); 
            graphics.Restore(transState);
            // The art is drawn after the reflection so it stays on top wherever the two overlap.
            graphics.DrawImage(bmp, 0, 0); 
            graphics.Dispose(); 
            image.Dispose(); 
            imgAttributes.Dispose();
            return bitmap;
        }

        private Bitmap FadeToBg(Bitmap image, Color bgColor, float angle)
        { 
            // Keeps only the lower half of the image. Drawing it shifted up by half its height
            // leaves rows H/2 to H in the new bitmap, for example rows 80 to 159 of 160-row art.
            Bitmap fadedImage = new Bitmap(image.Width, image.Height / 2); 
            Graphics graphics = Graphics.FromImage(fadedImage); 
               graphics.DrawImage(image, 0, -image.Height / 2);
            Rectangle gradientRectangle = new Rectangle(0, -1, fadedImage.Width, image.Height); 
            // With angle -90 the gradient runs from bgColor at its top to Transparent at its
            // bottom. The rectangle is twice the bitmap's height, so only its bgColor-heavy upper
            // half is painted, leaving even the bottom row about half blended.
            using (LinearGradientBrush brush = new LinearGradientBrush(gradientRectangle, Color.Transparent, bgColor, angle, false))
            { graphics.FillRectangle(brush, gradientRectangle); 
            } graphics.Dispose(); 
            return fadedImage;
        }
        #endregion

        private void UCAmazon_Click(object sender, EventArgs e)
        {
            // Clicking anywhere on the control opens the first link's data, which the
            // constructor's SetLinkURL call put at index 0. Launch errors are reported the same
            // way as for the link label.
            if (this.linkLabelURL.Links != null && this.linkLabelURL.Links[0].LinkData != null)
            {
                try
                {
                    Process.Start(this.linkLabelURL.Links[0].LinkData.ToString());
                }
                catch (Exception ex)
                {
                    InfoEventArgs args = new InfoEventArgs();
                    args.Info = this.linkLabelURL.Links[0].LinkData + ": " + ex.Message;
                    OnErrorChangedEvent(args);
                }
            }
        }

    }
}

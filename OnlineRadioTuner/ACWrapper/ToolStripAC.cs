/*
 * Hosts the album art user control inside a ToolStrip or StatusStrip, passing the strip-level API
 * and events through to it. The constructor builds the control with a static factory and hands it
 * to the base host, which keeps it in Control. The wrapper stores none of its own state: every
 * property and method goes straight to that control. Its log and error events are wired up in the
 * subscribe override and raised again with the wrapper as sender.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using CyraVo.AmazonControl;

namespace OnlineRadioTuner.ACWrapper
{
    /// <summary>
    /// Simple wrapper for the album art control (UCAmazon). Wrapper is designed
    /// to be used by ToolStrip or StatusStrip, so the control can be hosted
    /// in Tool/Status strips.
    /// </summary>
    [DesignerCategory("code")]
	[ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public sealed class ToolStripAC : ToolStripControlHost
    {
        #region Events

        /// <summary>
        /// Raised again from the hosted control's event, with this wrapper as sender and a copied
        /// InfoEventArgs.
        /// </summary>
        public event System.EventHandler<CyraVo.AmazonControl.InfoEventArgs> ErrorChangedEvent;
        public event System.EventHandler<CyraVo.AmazonControl.InfoEventArgs> LogChangedEvent;

        /// <summary>
        /// The null check is needed because the event delegate is null while nothing is subscribed,
        /// and invoking it would throw.
        /// </summary>
        private void OnErrorChangedEvent(InfoEventArgs e)
        {
            if (ErrorChangedEvent != null)
            {
                ErrorChangedEvent(this, e);
            }
        }

        private void OnLogChangedEvent(InfoEventArgs e)
        {
            if (LogChangedEvent != null)
            {
                LogChangedEvent(this, e);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// These properties store nothing here, so a value set on the wrapper is the same as one
        /// set on the hosted control directly.
        /// </summary>
        public bool DrawReflection
        {
            get { return AmazonControl.DrawReflection; }
            set { AmazonControl.DrawReflection = value; }
        }

        public int ArtHeight
        {
            get { return AmazonControl.ArtHeight; }
            set { AmazonControl.ArtHeight = value; }
        }

        public int ArtWidth
        {
            get { return AmazonControl.ArtWidth; }
            set { AmazonControl.ArtWidth = value; }
        }

        public bool AutoSizeArt
        {
            get { return AmazonControl.AutoSizeArt; }
            set { AmazonControl.AutoSizeArt = value; }
        }
        #endregion

        #region New
        /// <summary>
        /// Default constructor
        /// </summary>
        public ToolStripAC() : base(CreateControlInstance())
        {
        }

        /// <summary>
        /// ControlAmazon control of the ToolStrip
        /// </summary>
        public CyraVo.AmazonControl.UCAmazon AmazonControl
        {
            // This is the instance the factory passed to the base constructor; `as` yields null if
            // the hosted control is not a UCAmazon.
            get { return Control as CyraVo.AmazonControl.UCAmazon; }
        }
        #endregion

        #region static 

        /// <summary>
        /// This must be static because it runs inside the base constructor call, before any
        /// instance members are usable. AutoSize is turned off so the fixed 163 by 163 size stays
        /// in place.
        /// </summary>
        private static Control CreateControlInstance()
        {
            CyraVo.AmazonControl.UCAmazon ac = new CyraVo.AmazonControl.UCAmazon();
            ac.AutoSize = false;
            ac.Width = 163;
            ac.Height = 163;
            return ac;
        } 

        #endregion

        #region Functions
        /// <summary>
        /// Clears the Amazon display
        /// </summary>
        public void Clear()
        {
            AmazonControl.Clear();
        }

        /// <summary>
        /// Does a search on Amazon
        /// </summary>
        /// <param name="Artist">The Artist</param>
        /// <param name="Title">The Title</param>
        public void DoSearch(string Artist, string Title)
        {
            if (AmazonControl != null)
            {
                AmazonControl.DoSearch(Artist, Title);
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Subscribe to events of the hosted control
        /// </summary>
        protected override void OnSubscribeControlEvents(Control control)
        {
            // The base host calls this for the control it hosts, and the base handling runs before
            // the extra handlers are attached.
            base.OnSubscribeControlEvents(control);
            // Add the event
            (control as CyraVo.AmazonControl.UCAmazon).ErrorChangedEvent +=
                    new System.EventHandler<InfoEventArgs>(control_ErrorChangedEvent);
            (control as CyraVo.AmazonControl.UCAmazon).LogChangedEvent +=
                    new System.EventHandler<InfoEventArgs>(control_LogChangedEvent);
        }

        /// <summary>
        /// Unsubscribe events
        /// </summary>
        protected override void OnUnsubscribeControlEvents(Control control)
        {
            // Detaching with new delegate instances still works because delegates compare equal
            // when they have the same target and method.
            base.OnUnsubscribeControlEvents(control);
            (control as CyraVo.AmazonControl.UCAmazon).LogChangedEvent -=
                    new System.EventHandler<InfoEventArgs>(control_LogChangedEvent);
            (control as CyraVo.AmazonControl.UCAmazon).ErrorChangedEvent -=
                    new System.EventHandler<InfoEventArgs>(control_ErrorChangedEvent);

        }

        /// <summary>
        /// A fresh args object carries only Info across, so listeners never get the inner control's
        /// instance and see the wrapper as sender.
        /// </summary>
        void control_LogChangedEvent(object sender, CyraVo.AmazonControl.InfoEventArgs e)
        {
            CyraVo.AmazonControl.InfoEventArgs ie =
                new CyraVo.AmazonControl.InfoEventArgs();
            ie.Info = e.Info;
            OnLogChangedEvent(ie);
        }

        /// <summary>
        /// Same copy-and-forward path as the log handler, but for error messages.
        /// </summary>
        void control_ErrorChangedEvent(object sender, CyraVo.AmazonControl.InfoEventArgs e)
        {
            CyraVo.AmazonControl.InfoEventArgs ie =
                new CyraVo.AmazonControl.InfoEventArgs();
            ie.Info = e.Info;
            OnErrorChangedEvent(ie);
        }
        #endregion
    }
}

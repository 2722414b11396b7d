// Stand-in for ComponentFactory.Krypton.Toolkit, the Krypton control suite, which no package
// registry serves. Its controls are the plain Windows Forms controls; the value objects put their
// text and image on the control, the label states set its padding and alignment. Palette and
// manager settings are kept but draw nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { ProfessionalSystem }
    public enum PaletteModeManager { SparkleBlue }
    public enum PaletteTextHint { SingleBitPerPixelGridFit }
    public enum PaletteBackStyle { PanelClient }
    public enum PaletteRelativeAlign { Near, Center }
    public enum LabelStyle { NormalControl, ItalicControl }
    public enum KryptonLinkBehavior { AlwaysUnderline, HoverUnderline }
    public enum InheritBool { Inherit, True, False }

    public class KryptonForm : Form
    {
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Text and image shown on a control; the shown text is the text, then the extra text.</summary>
    public abstract class ContentValues
    {
        private readonly Action<string, Image> _show;
        private Image _image;
        private Color _imageTransparentColor = Color.Empty;
        protected string _text = string.Empty, _extraText = string.Empty;

        protected ContentValues(Action<string, Image> show) { _show = show; }

        public Image Image { get { return _image; } set { _image = value; Show(); } }
        public Color ImageTransparentColor { get { return _imageTransparentColor; } set { _imageTransparentColor = value; Show(); } }

        protected void Show()
        {
            Image image = _image;
            if (image is Bitmap && !_imageTransparentColor.IsEmpty)
            {
                Bitmap copy = new Bitmap(image);
                copy.MakeTransparent(_imageTransparentColor);
                image = copy;
            }
            _show(string.IsNullOrEmpty(_extraText) ? _text : _text + " " + _extraText, image);
        }
    }

    public class LabelValues : ContentValues
    {
        public LabelValues(Action<string, Image> show) : base(show) { }
        public string Text { get { return _text; } set { _text = value; Show(); } }
        public string ExtraText { get { return _extraText; } set { _extraText = value; Show(); } }
    }

    public class ButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
        public Image ImageDisabled { get; set; }
        public Image ImageNormal { get; set; }
        public Image ImagePressed { get; set; }
        public Image ImageTracking { get; set; }
    }

    public class ButtonValues : LabelValues
    {
        public ButtonValues(Action<string, Image> show) : base(show) { }
        /// <summary>
        /// These per-state images are only stored and never reach the button, unlike Krypton, which
        /// shows the image that matches the button's current state (normal, pressed, tracking,
        /// checked or disabled).
        /// </summary>
        public ButtonImageStates ImageStates { get; } = new ButtonImageStates();
    }

    public class HeaderValues : ContentValues
    {
        public HeaderValues(Action<string, Image> show) : base(show) { }
        public string Heading { get { return _text; } set { _text = value; Show(); } }
        public string Description { get { return _extraText; } set { _extraText = value; Show(); } }
    }

    /// <summary>Text settings: font and hint (palette), alignment (labels).</summary>
    public class PaletteContentText
    {
        private readonly Action<PaletteContentText> _changed;
        private PaletteRelativeAlign _textH = PaletteRelativeAlign.Near, _textV = PaletteRelativeAlign.Center;

        public PaletteContentText(Action<PaletteContentText> changed = null) { _changed = changed; }

        /// <summary>
        /// Font and Hint are only stored and change nothing on screen here, unlike Krypton, where
        /// they set the font and the text rendering hint used to draw the content.
        /// </summary>
        public Font Font { get; set; }
        public PaletteTextHint Hint { get; set; }
        public PaletteRelativeAlign TextH { get { return _textH; } set { _textH = value; _changed?.Invoke(this); } }
        public PaletteRelativeAlign TextV { get { return _textV; } set { _textV = value; _changed?.Invoke(this); } }

        internal ContentAlignment Alignment { get { return (ContentAlignment)((1 << (int)_textH) << (4 * (int)_textV)); } }
    }

    /// <summary>The common state of a label: its padding and the alignment of its text.</summary>
    public class LabelState
    {
        private readonly Label _owner;

        public LabelState(Label owner)
        {
            _owner = owner;
            ShortText = new PaletteContentText(t => _owner.TextAlign = t.Alignment);
        }

        public Padding Padding { get { return _owner.Padding; } set { _owner.Padding = value; } }
        public PaletteContentText ShortText { get; }

        internal static Font Styled(Font font, LabelStyle style)
        {
            return new Font(font, style == LabelStyle.ItalicControl ? FontStyle.Italic : FontStyle.Regular);
        }
    }

    public class KryptonLabel : Label
    {
        private LabelStyle _labelStyle;

        public KryptonLabel()
        {
            AutoSize = true;
            Values = new LabelValues((text, image) => { Text = text; Image = image; });
            StateCommon = new LabelState(this);
        }

        public LabelValues Values { get; }
        public LabelState StateCommon { get; }
        /// <summary>
        /// Only ItalicControl changes anything here, by swapping in an italic copy of the current
        /// font; Krypton instead takes the whole look of a label style from the palette.
        /// </summary>
        public LabelStyle LabelStyle { get { return _labelStyle; } set { _labelStyle = value; Font = LabelState.Styled(Font, value); } }
    }

    public class FocusOverride
    {
        public InheritBool DrawFocus { get; set; }
    }

    public class KryptonLinkLabel : LinkLabel
    {
        private LabelStyle _labelStyle;

        public KryptonLinkLabel()
        {
            AutoSize = true;
            Values = new LabelValues((text, image) => { Text = text; Image = image; });
            StateCommon = new LabelState(this);
        }

        public LabelValues Values { get; }
        public LabelState StateCommon { get; }
        public FocusOverride OverrideFocus { get; } = new FocusOverride();
        public LabelStyle LabelStyle { get { return _labelStyle; } set { _labelStyle = value; Font = LabelState.Styled(Font, value); } }

        public new KryptonLinkBehavior LinkBehavior
        {
            get { return base.LinkBehavior == System.Windows.Forms.LinkBehavior.HoverUnderline ? KryptonLinkBehavior.HoverUnderline : KryptonLinkBehavior.AlwaysUnderline; }
            set { base.LinkBehavior = value == KryptonLinkBehavior.HoverUnderline ? System.Windows.Forms.LinkBehavior.HoverUnderline : System.Windows.Forms.LinkBehavior.AlwaysUnderline; }
        }

        public new event EventHandler LinkClicked;

        protected override bool ShowFocusCues { get { return OverrideFocus.DrawFocus != InheritBool.False && base.ShowFocusCues; } }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            LinkClicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues((text, image) => { Text = text; Image = image; });
        }

        public ButtonValues Values { get; }
    }

    /// <summary>A panel under a primary heading, with a secondary heading below it.</summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize
    {
        /// <summary>
        /// The headings are plain labels docked to the top and bottom, the primary one with a bold
        /// default font; Krypton draws them as palette-styled header bars.
        /// </summary>
        private readonly Label _primary = new Label { Dock = DockStyle.Top, AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label _secondary = new Label { Dock = DockStyle.Bottom, AutoSize = true };

        public KryptonHeaderGroup()
        {
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.AddRange(new Control[] { Panel, _primary, _secondary });
            ValuesPrimary = new HeaderValues((text, image) => { _primary.Text = text; _primary.Image = image; });
            ValuesSecondary = new HeaderValues((text, image) => { _secondary.Text = text; _secondary.Image = image; });
        }

        public KryptonPanel Panel { get; }
        public HeaderValues ValuesPrimary { get; }
        public HeaderValues ValuesSecondary { get; }
        public bool HeaderVisibleSecondary { get { return _secondary.Visible; } set { _secondary.Visible = value; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container) { container.Add(this); }

        /// <summary>
        /// GlobalPalette and GlobalPaletteMode are only stored here, unlike Krypton, where the
        /// manager applies them to every Krypton control in the application.
        /// </summary>
        public KryptonPalette GlobalPalette { get; set; }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container) { container.Add(this); }

        public PaletteMode BasePaletteMode { get; set; }
        public PaletteCommon Common { get; } = new PaletteCommon();
        public PaletteDragDrop DragDrop { get; } = new PaletteDragDrop();
        public PaletteGridStyles GridStyles { get; } = new PaletteGridStyles();
        public PaletteRibbon Ribbon { get; } = new PaletteRibbon();
    }

    public class PaletteCommon
    {
        public class CommonState
        {
            public class Texts
            {
                public readonly PaletteContentText LongText = new PaletteContentText(), ShortText = new PaletteContentText();
            }

            public readonly Texts Content = new Texts();
        }

        public readonly CommonState StateCommon = new CommonState();
    }

    public class PaletteDragDrop
    {
        public Color DropDockActive, DropDockBack, DropDockBorder, DropDockInactive, SolidBack, SolidBorder;
    }

    public class PaletteGridStyles
    {
        public class GridStyle
        {
            public class BackState
            {
                public PaletteBackStyle BackStyle;
            }

            public readonly BackState StateCommon = new BackState();
        }

        public readonly GridStyle GridCommon = new GridStyle(), GridCustom1 = new GridStyle(), GridList = new GridStyle(), GridSheet = new GridStyle();
    }

    public class PaletteRibbonColors
    {
        public Color BackColor1, BackColor2, BackColor3, BackColor4, BackColor5, TextColor;
    }

    public class PaletteRibbonStates
    {
        public readonly PaletteRibbonColors StateCommon = new PaletteRibbonColors(), StateNormal = new PaletteRibbonColors(),
            StatePressed = new PaletteRibbonColors(), StateTracking = new PaletteRibbonColors(), StateDisabled = new PaletteRibbonColors(),
            StateActive = new PaletteRibbonColors(), StateInactive = new PaletteRibbonColors(), StateCheckedNormal = new PaletteRibbonColors(),
            StateCheckedTracking = new PaletteRibbonColors(), StateContextNormal = new PaletteRibbonColors(),
            StateContextTracking = new PaletteRibbonColors(), StateContextCheckedNormal = new PaletteRibbonColors(),
            StateContextCheckedTracking = new PaletteRibbonColors(), OverrideFocus = new PaletteRibbonColors();
    }

    public class PaletteRibbonGeneral
    {
        public Color DisabledDark, DisabledLight, GroupDialogDark, GroupDialogLight, GroupSeparatorDark, GroupSeparatorLight,
            MinimizeBarDarkColor, MinimizeBarLightColor, QATButtonDarkColor, QATButtonLightColor, TabSeparatorColor, TabSeparatorContextColor;
    }

    public class PaletteRibbon
    {
        public readonly PaletteRibbonStates RibbonAppButton = new PaletteRibbonStates(), RibbonGroupArea = new PaletteRibbonStates(),
            RibbonGroupButtonText = new PaletteRibbonStates(), RibbonGroupCheckBoxText = new PaletteRibbonStates(),
            RibbonGroupCollapsedBack = new PaletteRibbonStates(), RibbonGroupCollapsedBorder = new PaletteRibbonStates(),
            RibbonGroupCollapsedFrameBack = new PaletteRibbonStates(), RibbonGroupCollapsedFrameBorder = new PaletteRibbonStates(),
            RibbonGroupCollapsedText = new PaletteRibbonStates(), RibbonGroupLabelText = new PaletteRibbonStates(),
            RibbonGroupNormalBorder = new PaletteRibbonStates(), RibbonGroupNormalTitle = new PaletteRibbonStates(),
            RibbonGroupRadioButtonText = new PaletteRibbonStates(), RibbonQATMinibar = new PaletteRibbonStates(),
            RibbonTab = new PaletteRibbonStates();

        public readonly PaletteRibbonColors RibbonAppMenuDocs = new PaletteRibbonColors(), RibbonAppMenuDocsEntry = new PaletteRibbonColors(),
            RibbonAppMenuDocsTitle = new PaletteRibbonColors(), RibbonAppMenuInner = new PaletteRibbonColors(),
            RibbonAppMenuOuter = new PaletteRibbonColors(), RibbonGalleryBack = new PaletteRibbonColors(),
            RibbonGalleryBorder = new PaletteRibbonColors(), RibbonQATFullbar = new PaletteRibbonColors(),
            RibbonQATOverflow = new PaletteRibbonColors();

        public readonly PaletteRibbonGeneral RibbonGeneral = new PaletteRibbonGeneral();
    }
}

/*
 * Shows a dialog for a favourite's display name, URL and star rating, and adds the entry to the
 * favourites store when OK is clicked. The caller sets DisplayName, SourceURL and Rating, then
 * shows the form. OnLoad copies those values into the text boxes and the star control. The OK
 * handler copies the edited values back into the same properties before passing them to
 * FavoritesHandler, so the properties serve as both input and result.
 */
using System;
using System.Windows.Forms;
using CyraVo.RatingControls;
using ComponentFactory.Krypton.Toolkit;
using OnlineRadioTuner.Properties;

namespace OnlineRadioTuner.Favorites
{
    /// <summary>
    /// Dialog that edits a favourite and saves it itself when OK is clicked. Cancel returns
    /// DialogResult.Abort rather than Cancel, so callers should test for OK.
    /// </summary>
    public sealed class FormAddFavorite : KryptonForm
    {
        private System.ComponentModel.IContainer components;

        private GroupBox groupBox1;
        private TextBox textBoxURL;
        private TextBox textBoxDisplayName;
        private Label label3;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Built here rather than in InitializeComponent, so the designer never lays it out. The
        /// constructor places it and adds it to groupBox1.
        /// </summary>
        private CyraVo.RatingControls.StarRatingControl m_starRatingControl =
                    new CyraVo.RatingControls.StarRatingControl();
        private Label label4;
        private KryptonButton btnOk;
        private KryptonButton btnCancel;

        /// <summary>
        /// Disposes the designer container only when called with disposing true, not from a
        /// finalizer. base.Dispose then releases the form and its child controls, including the
        /// star control added to groupBox1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Design method, do not use with code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddFavorite));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxURL = new System.Windows.Forms.TextBox();
            this.textBoxDisplayName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxURL);
            this.groupBox1.Controls.Add(this.textBoxDisplayName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // textBoxURL
            // 
            this.textBoxURL.AccessibleDescription = null;
            this.textBoxURL.AccessibleName = null;
            resources.ApplyResources(this.textBoxURL, "textBoxURL");
            this.textBoxURL.BackgroundImage = null;
            this.textBoxURL.Font = null;
            this.textBoxURL.Name = "textBoxURL";
            // 
            // textBoxDisplayName
            // 
            this.textBoxDisplayName.AccessibleDescription = null;
            this.textBoxDisplayName.AccessibleName = null;
            resources.ApplyResources(this.textBoxDisplayName, "textBoxDisplayName");
            this.textBoxDisplayName.BackgroundImage = null;
            this.textBoxDisplayName.Font = null;
            this.textBoxDisplayName.Name = "textBoxDisplayName";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.Values.ExtraText = resources.GetString("btnOk.Values.ExtraText");
            this.btnOk.Values.Image = null;
            this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOk.Values.ImageStates.ImageDisabled = null;
            this.btnOk.Values.ImageStates.ImageNormal = null;
            this.btnOk.Values.ImageStates.ImagePressed = null;
            this.btnOk.Values.ImageStates.ImageTracking = null;
            this.btnOk.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnOk.Values.ImageTransparentColor")));
            this.btnOk.Values.Text = resources.GetString("btnOk.Values.Text");
            this.btnOk.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Values.ExtraText = resources.GetString("btnCancel.Values.ExtraText");
            this.btnCancel.Values.Image = null;
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.ImageStates.ImageDisabled = null;
            this.btnCancel.Values.ImageStates.ImageNormal = null;
            this.btnCancel.Values.ImageStates.ImagePressed = null;
            this.btnCancel.Values.ImageStates.ImageTracking = null;
            this.btnCancel.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnCancel.Values.ImageTransparentColor")));
            this.btnCancel.Values.Text = resources.GetString("btnCancel.Values.Text");
            // 
            // FormAddFavorite
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddFavorite";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Plain pass-through to _SourceURL. The form reads it only in OnLoad and writes it only in
        /// buttonOK_Click.
        /// </summary>
        public string SourceURL
        {
            get { return _SourceURL; }
            set { _SourceURL = value; }
        }

        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; }
        }

        /// <summary>
        /// Passed straight to SelectedStar in OnLoad, with no range check here.
        /// </summary>
        public int Rating
        {
            get { return _Rating; }
            set { _Rating = value; }
        }

        string _SourceURL;
        string _DisplayName;
        /// <summary>
        /// Shown in the star control at load; buttonOK_Click reads it back from there.
        /// </summary>
        int _Rating = 0;

        #region New

        public FormAddFavorite()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets Icon to null; reversing the order would
            // clear the icon.
            Icon = Resources.CyraVo16;
            // Fixed pixel position inside groupBox1, not taken from the resources like the other
            // controls.
            m_starRatingControl.Top = 118;
            m_starRatingControl.Left = 18;

            // Has to follow InitializeComponent, which is what creates groupBox1.
            this.groupBox1.Controls.Add(m_starRatingControl);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set DisplayName, SourceURL and Rating before the form loads; later changes do not
            // reach the text boxes and the stars.
            this.textBoxDisplayName.Text = DisplayName;
            this.textBoxURL.Text = SourceURL;
            m_starRatingControl.SelectedStar = Rating;
            m_starRatingControl.OnStarChanged += new StarChangedEventHandler(m_starRatingControl_OnStarChanged);
        }

        void m_starRatingControl_OnStarChanged(int Number)
        {
        } 
        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.DisplayName = this.textBoxDisplayName.Text;
            this.SourceURL = this.textBoxURL.Text;
            this.Rating = m_starRatingControl.SelectedStar;

            // The store is written here, so a caller that also adds the entry after OK gets it
            // twice.
            using (FavoritesHandler fav = new FavoritesHandler())
            {
                // These are the values just copied back from the controls, so the stored entry
                // matches the properties the caller reads afterwards.
                fav.QuickAdd(this.DisplayName, this.SourceURL, this.Rating, -1);
                fav.Save();
            }

            // Reached only after Save returns, so a caller that sees OK can read the updated
            // properties.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

    }
}

/*
 * Shows the stations of a FavoritesHandler in a list and lets the user edit, delete or pick one,
 * or mark it as a quick favourite. Each edit goes through Changed, which saves the handler and
 * rebuilds the list with the same station selected. The list selection drives both the property
 * grid and the quick-favourite box. Picking an item copies the station's name, address, recording
 * profile and trigger delay into StationEventArgs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CyraVo.OnlineRadioTuner.Common;

namespace OnlineRadioTuner.Favorites
{
    /// <summary>
    /// Lists the favourites and edits the selected one in a property grid; every change is saved at
    /// once. Choosing a favourite (double-click or Enter) raises StationSelectedEvent.
    /// </summary>
    public sealed class FormFavorites : KryptonForm
    {
        /// <summary>
        /// Holds the Stations that the list shows; Changed saves through it after every edit.
        /// </summary>
        private FavoritesHandler fav = new FavoritesHandler();
        private ListView listFavorites = new ListView();
        private PropertyGrid propertyGrid = new PropertyGrid();
        private ComboBox comboQuick = new ComboBox();
        private KryptonButton btnDelete = new KryptonButton();
        private bool _CloseOnDoubleClick;

        public event EventHandler<StationEventArgs> StationSelectedEvent;

        public FormFavorites()
        {
            Text = "Favorites";
            ClientSize = new Size(600, 400);
            StartPosition = FormStartPosition.CenterScreen;
            listFavorites.Name = "listFavorites";
            listFavorites.View = View.Details;
            listFavorites.FullRowSelect = true;
            listFavorites.HideSelection = false;
            listFavorites.MultiSelect = false;
            listFavorites.Columns.Add("Name", 160);
            listFavorites.Columns.Add("Rating", 50);
            listFavorites.Columns.Add("Quick", 50);
            listFavorites.Dock = DockStyle.Left;
            listFavorites.Width = 270;
            listFavorites.SelectedIndexChanged += new EventHandler(listFavorites_SelectedIndexChanged);
            listFavorites.ItemActivate += new EventHandler(listFavorites_ItemActivate);
            propertyGrid.Dock = DockStyle.Fill;
            propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid_PropertyValueChanged);
            comboQuick.Name = "comboQuick";
            comboQuick.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 0 is the "-" entry for no quick favourite, so indexes 1 to 5 equal the quick
            // favourite number.
            comboQuick.Items.AddRange(new object[] { "-", "1", "2", "3", "4", "5" });
            comboQuick.SelectionChangeCommitted += new EventHandler(comboQuick_SelectionChangeCommitted);
            btnDelete.Name = "btnDelete";
            btnDelete.Text = "Delete";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Bottom;
            panel.Height = 34;
            Label label = new Label();
            label.Text = "Quick favorite:";
            label.AutoSize = true;
            label.Margin = new Padding(3, 8, 3, 3);
            panel.Controls.AddRange(new Control[] { label, comboQuick, btnDelete });
            // The grid, added first, is docked last and fills the space left by the list on the
            // left and the panel at the bottom.
            Controls.AddRange(new Control[] { propertyGrid, listFavorites, panel });
            FillList();
        }

        /// <summary>
        /// When true, choosing a favourite also closes the window.
        /// </summary>
        public bool CloseOnDoubleClick
        {
            get { return _CloseOnDoubleClick; }
            set { _CloseOnDoubleClick = value; }
        }

        private StationWrapper Selected
        {
            get { return listFavorites.SelectedItems.Count == 0 ? null : (StationWrapper)listFavorites.SelectedItems[0].Tag; }
        }

        private void FillList()
        {
            // The selection is read before Clear, because it is lost along with the items.
            StationWrapper selected = Selected;
            listFavorites.BeginUpdate();
            listFavorites.Items.Clear();
            foreach (StationWrapper st in fav.Stations)
            {
                // A QuickFavoriteID of 0 or less shows an empty cell.
                ListViewItem item = new ListViewItem(new string[] { st.DisplayName, st.Rating.ToString(),
                    st.QuickFavoriteID > 0 ? st.QuickFavoriteID.ToString() : String.Empty });
                item.Tag = st;
                listFavorites.Items.Add(item);
                // The rebuilt item whose station equals the old selection is selected again. A
                // deleted station leaves nothing selected.
                item.Selected = st == selected;
            }
            listFavorites.EndUpdate();
        }

        private void Changed()
        {
            fav.Save();
            FillList();
        }

        private void listFavorites_SelectedIndexChanged(object sender, EventArgs e)
        {
            StationWrapper st = Selected;
            propertyGrid.SelectedObject = st;
            // Only IDs 1 to 5 have an entry in the box; no selection or any other ID shows "-".
            comboQuick.SelectedIndex = st != null && st.QuickFavoriteID > 0 && st.QuickFavoriteID <= 5 ? st.QuickFavoriteID : 0;
        }

        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            Changed();
        }

        private void comboQuick_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Selected == null)
                return;
            // Choosing "-" stores -1, and any other entry stores its own number.
            fav.SetQuickFavoriteID(Selected, comboQuick.SelectedIndex == 0 ? -1 : comboQuick.SelectedIndex);
            Changed();
            // The grid is refreshed because the ID was changed outside it.
            propertyGrid.Refresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Selected == null)
                return;
            // Clearing the grid stops it from editing a station that is no longer listed. Changed
            // then saves and rebuilds the list without that station.
            fav.Stations.Remove(Selected);
            propertyGrid.SelectedObject = null;
            Changed();
        }

        private void listFavorites_ItemActivate(object sender, EventArgs e)
        {
            StationWrapper st = Selected;
            // With no listeners nothing is copied, but the window can still close below.
            if (StationSelectedEvent != null)
            {
                StationEventArgs args = new StationEventArgs();
                args.Name = st.DisplayName;
                args.Url = st.URL;
                args.RecProfile = st.RecProfileName;
                args.TriggerDelay = st.TriggerDelay;
                StationSelectedEvent(this, args);
            }
            if (_CloseOnDoubleClick)
                Close();
        }
    }
}

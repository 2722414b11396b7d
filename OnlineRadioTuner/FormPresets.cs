/*
 * Shows the presets store's stations in a name-and-comment list sorted by DisplayOrder and turns
 * activating a row into StationSelectedEvent. Each row's Tag keeps its StationWrapper, and the
 * ItemActivate handler reads it back and asks the same store for that station's default address,
 * which subscribers receive along with the name.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CyraVo.OnlineRadioTuner.Common;
using PresetsEditor;

namespace OnlineRadioTuner
{
    /// <summary>
    /// Lists the presets of the presets store in DisplayOrder. Choosing one (double-click or
    /// Enter) raises StationSelectedEvent with the address of its default source.
    /// </summary>
    public sealed class FormPresets : KryptonForm
    {
        /// <summary>
        /// Loaded as the form is constructed, before the constructor body runs. The list is filled
        /// from it only once, so later changes to the stored presets don't show while this form
        /// stays open.
        /// </summary>
        private PresetsStore store = PresetsStore.Load();
        private ListView listPresets = new ListView();

        public event EventHandler<StationEventArgs> StationSelectedEvent;

        public FormPresets()
        {
            Text = "Presets";
            ClientSize = new Size(420, 400);
            StartPosition = FormStartPosition.CenterScreen;
            listPresets.Name = "listPresets";
            listPresets.View = View.Details;
            listPresets.FullRowSelect = true;
            listPresets.MultiSelect = false;
            listPresets.Columns.Add("Name", 180);
            listPresets.Columns.Add("Comment", 220);
            listPresets.Dock = DockStyle.Fill;
            listPresets.ItemActivate += new EventHandler(listPresets_ItemActivate);
            // LINQ's OrderBy is a stable sort, so presets with equal DisplayOrder keep the order
            // they have in the store.
            foreach (StationWrapper st in store.Stations.OrderBy(delegate(StationWrapper s) { return s.DisplayOrder; }))
            {
                ListViewItem item = new ListViewItem(new string[] { st.Name, st.Comment });
                item.Tag = st;
                listPresets.Items.Add(item);
            }
            Controls.Add(listPresets);
        }

        private void listPresets_ItemActivate(object sender, EventArgs e)
        {
            // MultiSelect is false, so the activated row is the single selected item.
            StationWrapper st = (StationWrapper)listPresets.SelectedItems[0].Tag;
            // With no subscriber, nothing is raised and the store is never asked for an address.
            if (StationSelectedEvent != null)
            {
                StationEventArgs args = new StationEventArgs();
                args.Name = st.Name;
                args.Url = store.GetDefaultAddress(st);
                StationSelectedEvent(this, args);
            }
        }
    }
}

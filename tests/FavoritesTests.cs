/*
 * Checks the favourites store and its windows. This covers FavoritesHandler saving and reloading
 * stations and quick numbers, the editor's delete, and the add-favourite dialog. It also covers
 * the presets window's order and default source, and the property descriptors StationWrapper gives
 * a property grid. Each test starts without Favorites.xml and reads results back through a new
 * FavoritesHandler, so what is checked is what reached the file. Non-public input handlers are run
 * by reflection through Call.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyraVo.OnlineRadioTuner.Common;
using CyraVo.RatingControls;
using OnlineRadioTuner.Favorites;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class FavoritesTests
    {
        public FavoritesTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test.
            File.Delete(Utilities.GetStoreFolder() + @"\Favorites.xml");
        }

        private static void Call(object control, string method, EventArgs e)
        {
            // Invokes a non-public instance method that takes one EventArgs, in place of a real
            // mouse click or item activation.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void QuickAddedFavouriteIsListedByANewHandlerAfterSave()
        {
            using (FavoritesHandler fav = new FavoritesHandler())
            {
                // The arguments are name, URL, rating and quick number, in the order the assertion
                // below reads them back.
                fav.QuickAdd("Jazz", "http://127.0.0.1:1/jazz", 4, 2);
                fav.Save();
            }
            // A second handler, built after Save, sees the station only through the file.
            StationWrapper st = new FavoritesHandler().Stations.Single();
            Assert.Equal(new object[] { "Jazz", "http://127.0.0.1:1/jazz", 4, 2 }, new object[] { st.DisplayName, st.URL, st.Rating, st.QuickFavoriteID });
        }

        [Fact]
        public void AQuickNumberBelongsToOneFavouriteOnly()
        {
            FavoritesHandler fav = new FavoritesHandler();
            StationWrapper first = fav.QuickAdd("a", "http://127.0.0.1:1/a", 1, 3);
            StationWrapper second = fav.QuickAdd("b", "http://127.0.0.1:1/b", 1, 3);
            // Giving number 3 to the second favourite takes it from the first, which is left with
            // -1, the value other tests pass for no quick number.
            Assert.Equal(-1, first.QuickFavoriteID);
            Assert.Same(second, fav.GetByQuickFavoriteID(3));
        }

        [Fact]
        public void FavouriteDeletedInTheEditorIsGoneFromTheFile()
        {
            FavoritesHandler fav = new FavoritesHandler();
            fav.QuickAdd("a", "http://127.0.0.1:1/a", 1, -1);
            fav.QuickAdd("b", "http://127.0.0.1:1/b", 2, -1);
            fav.Save();
            using (FormFavorites frm = new FormFavorites())
            {
                // Items[0] is "a", so after Delete "b" must be the only station left.
                frm.Show();
                ((ListView)frm.Controls.Find("listFavorites", true)[0]).Items[0].Selected = true;
                ((IButtonControl)frm.Controls.Find("btnDelete", true)[0]).PerformClick();
            }
            // Nothing here calls Save after the delete, so the editor itself must write the file.
            Assert.Equal("b", new FavoritesHandler().Stations.Single().DisplayName);
        }

        [Fact]
        public void AddFavoriteDialogStoresWhatWasTyped()
        {
            using (FormAddFavorite frm = new FormAddFavorite())
            {
                frm.DisplayName = "Now playing";
                frm.SourceURL = "http://127.0.0.1:1/old";
                // Shown is raised once the modal dialog is up, so the fields are filled from
                // inside ShowDialog's own message loop.
                frm.Shown += delegate
                {
                    frm.Controls.Find("textBoxDisplayName", true)[0].Text = "Blues";
                    frm.Controls.Find("textBoxURL", true)[0].Text = "http://127.0.0.1:1/blues";
                    Control stars = frm.Controls.Find("groupBox1", true)[0].Controls.OfType<StarRatingControl>().Single();
                    // A left click at x = 70 on the star control gives a rating of 4, as the
                    // assertion below expects.
                    Call(stars, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 70, 5, 0));
                    frm.AcceptButton.PerformClick();
                };
                Assert.Equal(DialogResult.OK, frm.ShowDialog());
            }
            StationWrapper st = new FavoritesHandler().Stations.Single();
            // The typed name and URL replace the ones set before showing, and -1 means no quick
            // number.
            Assert.Equal(new object[] { "Blues", "http://127.0.0.1:1/blues", 4, -1 }, new object[] { st.DisplayName, st.URL, st.Rating, st.QuickFavoriteID });
        }

        [Fact]
        public void PresetsWindowListsTheStoreInDisplayOrderAndPlaysTheDefaultSource()
        {
            // DisplayOrder runs opposite to insertion order, and Second has two sources, of which
            // 11 is its default.
            PresetsStore store = new PresetsStore();
            store.Stations.Add(new PresetsEditor.StationWrapper { ID = 1, Name = "Second", DisplayOrder = 2, DefaultSource = 11 });
            store.Stations.Add(new PresetsEditor.StationWrapper { ID = 2, Name = "First", DisplayOrder = 1, DefaultSource = 21 });
            store.Sources.Add(new PresetSource { ID = 10, StationID = 1, Address = "http://127.0.0.1:1/other" });
            store.Sources.Add(new PresetSource { ID = 11, StationID = 1, Address = "http://127.0.0.1:1/second" });
            store.Sources.Add(new PresetSource { ID = 21, StationID = 2, Address = "http://127.0.0.1:1/first" });
            store.Save();
            using (FormPresets frm = new FormPresets())
            {
                StationEventArgs chosen = null;
                frm.StationSelectedEvent += delegate(object s, StationEventArgs e) { chosen = e; };
                frm.Show();
                ListView list = (ListView)frm.Controls.Find("listPresets", true)[0];
                // Listed by DisplayOrder, not by insertion order.
                Assert.Equal(new[] { "First", "Second" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                list.Items[1].Selected = true;
                // Activating the selected item must report its DefaultSource address, not that of
                // source 10.
                Call(list, "OnItemActivate", EventArgs.Empty);
                Assert.Equal("Second", chosen.Name);
                Assert.Equal("http://127.0.0.1:1/second", chosen.Url);
            }
            // A newly constructed store is saved over this one, so these stations are not left in
            // the file.
            new PresetsStore().Save();
        }

        [Fact]
        public void PropertyGridHidesNonBrowsableAndShowsLocalizedNames()
        {
            StationWrapper st = new StationWrapper();
            st.GetPropertyBehaviour("Comment").Browsable = false;
            // Only properties carrying Browsable(true) pass this filter, so Comment, switched off
            // above, is left out.
            PropertyDescriptorCollection props = st.GetProperties(new Attribute[] { BrowsableAttribute.Yes });
            Assert.Null(props["Comment"]);
            Assert.Equal("Station name", props["Name"].DisplayName);
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            // DisplayName is read after the culture changes, so the localized name is looked up on
            // each read, not when props was built.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("sv");
            try
            {
                Assert.Equal("Inspelningsprofil", props["RecProfileName"].DisplayName);
            }
            finally
            {
                // The thread's UI culture is restored even if the assertion fails, because other
                // tests may run on this thread.
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }
    }
}

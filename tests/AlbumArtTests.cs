/*
 * Runs the album-art control UCAmazon against a StandInServer, whose catalogue file and cover
 * image are written fresh for each search, and checks the status, detail URL and picture that each
 * search reports. It also checks how the control draws its cover's reflection and its fades
 * between covers. Search builds the catalogue, points the service setting at the server, and
 * creates the control on UiThread. It then pumps messages until the control's AmazonHandler raises
 * a result. The private fields amazH and bgWorker are reached by reflection, so renaming either
 * breaks these tests. Tests that never search call StopLoop first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyraVo.AmazonControl;
using CyraVo.AmazonControl.Properties;
using OnlineRadioTuner.ACWrapper;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class AlbumArtTests
    {
        /// <summary>The stand-in's catalogue option, with a cover that is red at (3, 2).</summary>
        private static string Catalogue()
        {
            string dir = StandInServer.NewDataFolder();
            using (Bitmap cover = new Bitmap(7, 5))
            {
                // The 7 x 5 cover is blank except for this one red pixel, which
                // FoundTrackGivesServedCoverAndDetailUrl reads back at (3, 2) to show that the
                // served bytes became the reported image.
                cover.SetPixel(3, 2, Color.Red);
                cover.Save(Path.Combine(dir, "cover.png"));
            }
            // Each line is artist|detail URL|cover file|tracks joined by ';'. Other Band comes
            // first, so item/1 for Some Artist shows the lookup matched the artist rather than
            // taking the first line. Bad Cover names catalogue.txt itself as its cover, a file
            // that is not an image.
            File.WriteAllText(Path.Combine(dir, "catalogue.txt"), "Other Band|http://shop.example/item/0|cover.png|Intro\nSome Artist|http://shop.example/item/1|cover.png|Intro;The Long Song (Live)\nBrand New Band|http://shop.example/item/2|cover.png|Intro\nBad Cover|http://shop.example/item/3|catalogue.txt|Intro\n");
            return "catalogue=" + Path.Combine(dir, "catalogue.txt");
        }

        /// <summary>A 160 x 160 image file of one colour, for NotFoundImagePath.</summary>
        private static string Plain(Color color)
        {
            string file = Path.Combine(StandInServer.NewDataFolder(), "plain.png");
            using (Bitmap plain = new Bitmap(160, 160))
            {
                // Graphics.Clear sets every pixel, Color.Transparent included, which gives the
                // fade test a fully clear placeholder.
                using (Graphics g = Graphics.FromImage(plain)) g.Clear(color);
                plain.Save(file);
            }
            return file;
        }

        private static void UseService(StandInServer server)
        {
            // Each StandInServer has its own Url, so this is written again for every server before
            // a search.
            Settings.Default["AmazonControl_com_amazon_webservices_AWSECommerceService"] = server.Url + "onca/soap?Service=AWSECommerceService";
        }

        private static AmazonHandler HandlerOf(UCAmazon control)
        {
            // The result event is subscribed on the handler held in the private amazH field, not
            // on the control itself.
            return (AmazonHandler)typeof(UCAmazon).GetField("amazH", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        /// <summary>Ends the search loop of a control that searched nothing: it would hold a pool thread for good.</summary>
        private static void StopLoop(UCAmazon control)
        {
            ((BackgroundWorker)typeof(UCAmazon).GetField("bgWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control)).CancelAsync();
        }

        /// <summary>The reply comes back through the control's thread, as in the program's window.</summary>
        private static void Pump(WaitHandle done)
        {
            // Waits at most 400 rounds of 50 ms, about 20 seconds, processing window messages
            // between waits; without DoEvents a reply sent back through this thread would never
            // run.
            for (int i = 0; i < 400 && !done.WaitOne(50); i++) Application.DoEvents();
        }

        /// <summary>UCAmazon.DoSearch against the stand-in's catalogue; returns the first result its handler raises.</summary>
        private static AZSearchResultEventArgs Search(string artist, string track)
        {
            AZSearchResultEventArgs result = null;
            using (StandInServer server = new StandInServer(Catalogue()))
            {
                UseService(server);
                // The control is created and used on UiThread, and the server stays up until that
                // thread's work has finished.
                UiThread.Run(() =>
                {
                    using (UCAmazon control = new UCAmazon())
                    {
                        ManualResetEvent done = new ManualResetEvent(false);
                        // Only the first result is kept; done is set on every result, so Pump
                        // stops at the first one.
                        HandlerOf(control).ResultChangedEvent += (s, e) => { if (result == null) result = e; done.Set(); };
                        control.DoSearch(artist, track);
                        Pump(done);
                    }
                });
            }
            // Checked once the server is disposed: null here means no result arrived within Pump's
            // 20 seconds.
            Assert.NotNull(result);
            return result;
        }

        [Fact]
        public void FoundTrackGivesServedCoverAndDetailUrl()
        {
            // The query is lower-case and lacks the catalogue's "(Live)", so Ok means the track
            // match allows both differences.
            AZSearchResultEventArgs result = Search("Some Artist", "the long song");
            Assert.Equal("Ok", result.Status);
            Assert.Equal("http://shop.example/item/1", result.Url.ToString());
            Assert.Equal(Color.Red.ToArgb(), result.AlbumImage.GetPixel(3, 2).ToArgb());
        }

        [Fact]
        public void MissingTrackGivesNotFoundWithDefaultUrl()
        {
            AZSearchResultEventArgs result = Search("Some Artist", "No Such Song");
            Assert.Equal("Not found", result.Status);
            // A fresh AmazonHandler supplies the DefaultUrl to compare against, so the test does
            // not fix its value.
            Assert.Equal(new AmazonHandler().DefaultUrl, result.Url);
        }

        [Fact]
        public void SearchAfterAFailedOneRunsAndTheLoopIsNotLeftBusy()
        {
            AZSearchResultEventArgs result = null;
            bool busy = false, idle = false;
            UiThread.Run(() =>
            {
                // As the main window hosts it: the control inside its tool-strip item.
                using (ToolStripAC strip = new ToolStripAC())
                {
                    // Only busy reports logged during the idle window count, and once set the flag
                    // is never cleared.
                    strip.LogChangedEvent += (s, e) => { if (idle && e.Info.Contains("busy")) busy = true; };
                    ManualResetEvent done = new ManualResetEvent(false);
                    // Unlike Search, every result overwrites the last, so the final assertions see
                    // the second search's outcome.
                    HandlerOf(strip.AmazonControl).ResultChangedEvent += (s, e) => { result = e; done.Set(); };
                    Action<string[]> search = options =>
                    {
                        using (StandInServer server = new StandInServer(options))
                        {
                            UseService(server);
                            // Reset before each search so that Pump waits for this search's
                            // result, not the earlier one's.
                            done.Reset();
                            strip.DoSearch("Some Artist", "Intro");
                            Pump(done);
                        }
                    };
                    // Without catalogue= the server does not serve the album-art part: the call fails.
                    search(new string[0]);
                    Assert.Equal("Not found", result.Status);
                    // The worker's loop passes twice while no search is asked for; only then does
                    // a busy report mean the failed search left it busy.
                    idle = true;
                    // About three seconds (60 x 50 ms) of pumping gives the loop its two idle
                    // passes.
                    for (int i = 0; i < 60; i++) { Application.DoEvents(); Thread.Sleep(50); }
                    idle = false;
                    search(new[] { Catalogue() });
                }
            });
            // Checked after UiThread.Run returns, once both searches are over.
            Assert.False(busy);
            Assert.Equal("Ok", result.Status);
        }

        [Fact]
        public void ArtistIsCleanedBeforeItIsSent()
        {
            // The catalogue only lists Some Artist, so Ok requires the underscore, the "feat."
            // part and the bracketed and parenthesised parts to be dealt with before the request.
            Assert.Equal("Ok", Search("Some_Artist feat. Other [Remix] (Live)", "The Long Song").Status);
        }

        [Fact]
        public void AWordEndingInAndIsNotCut()
        {
            // Brand contains "and", so its entry is found only if the artist goes out whole; Sand
            // Dunes is not among Some Artist's tracks, so the second search must stay Not found.
            Assert.Equal("Ok", Search("Brand New Band", "Intro").Status);
            Assert.Equal("Not found", Search("Some Artist", "Sand Dunes").Status);
        }

        [Fact]
        public void CoverThatIsNotAnImageGivesNotFoundWithDefaultUrl()
        {
            AZSearchResultEventArgs result = Search("Bad Cover", "Intro");
            // Found is false even though the catalogue has both the artist and the track, because
            // the cover file cannot be loaded as an image.
            Assert.False(result.Found);
            Assert.Equal(new AmazonHandler().DefaultUrl, result.Url);
        }

        [Fact]
        public void ReflectionSetAfterConstructionShowsUnderTheCover()
        {
            string cover = Plain(Color.Red);
            UiThread.Run(() =>
            {
                using (UCAmazon control = new UCAmazon())
                using (Bitmap shot = new Bitmap(160, 200))
                {
                    // This control never searches, so its worker loop is ended first.
                    StopLoop(control);
                    control.DrawReflection = true;
                    control.NotFoundImagePath = cover;
                    // Each paint moves the fade on; then the cover stands with its reflection.
                    for (int i = 0; i < 40; i++) control.DrawToBitmap(shot, new Rectangle(0, 0, 160, 200));
                    // The cover is 160 pixels high, so (80, 170) lies below it in the 160 x 200
                    // shot; red there can only come from the reflection.
                    Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(80, 170).ToArgb());
                }
            });
        }

        [Fact]
        public void FadeToAClearPlaceholderDoesNotLeaveTheOldCoverOnScreen()
        {
            // Plain writes each colour to a new folder, so every assignment below names a
            // different path.
            string[] covers = { Plain(Color.Red), Plain(Color.Blue), Plain(Color.Transparent) };
            Color seen = Color.Empty;
            UiThread.Run(() =>
            {
                using (Form form = new Form())
                {
                    // Not disposed here: once added to form.Controls, it is disposed along with
                    // the form.
                    UCAmazon control = new UCAmazon();
                    StopLoop(control);
                    form.Controls.Add(control);
                    // The form must be on screen, because the check below reads the real screen
                    // rather than a rendered bitmap.
                    form.Show();
                    // Three placeholders in turn: the clear one comes with a fade up over the blue.
                    foreach (string cover in covers)
                    {
                        control.NotFoundImagePath = cover;
                        // Each placeholder gets about four seconds (80 x 50 ms) of pumped messages
                        // for its fade to run.
                        for (int i = 0; i < 80; i++) { Application.DoEvents(); Thread.Sleep(50); }
                    }
                    using (Bitmap shot = new Bitmap(1, 1))
                    {
                        // Copies the single screen pixel at the control's (80, 80); blue here
                        // means the blue cover is still showing under the clear one.
                        using (Graphics g = Graphics.FromImage(shot)) g.CopyFromScreen(control.PointToScreen(new Point(80, 80)), Point.Empty, new Size(1, 1));
                        seen = shot.GetPixel(0, 0);
                    }
                }
            });
            Assert.NotEqual(Color.Blue.ToArgb(), seen.ToArgb());
        }
    }
}

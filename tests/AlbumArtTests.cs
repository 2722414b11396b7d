using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyraVo.AmazonControl;
using CyraVo.AmazonControl.Properties;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class AlbumArtTests
    {
        /// <summary>UCAmazon.DoSearch against the stand-in's catalogue; returns the first result its handler raises.</summary>
        private static AZSearchResultEventArgs Search(string artist, string track)
        {
            string dir = StandInServer.NewDataFolder();
            using (Bitmap cover = new Bitmap(7, 5))
            {
                cover.SetPixel(3, 2, Color.Red);
                cover.Save(Path.Combine(dir, "cover.png"));
            }
            File.WriteAllText(Path.Combine(dir, "catalogue.txt"), "Other Band|http://shop.example/item/0|cover.png|Intro\nSome Artist|http://shop.example/item/1|cover.png|Intro;The Long Song (Live)\n");
            AZSearchResultEventArgs result = null;
            using (StandInServer server = new StandInServer("catalogue=" + Path.Combine(dir, "catalogue.txt")))
            {
                Settings.Default["AmazonControl_com_amazon_webservices_AWSECommerceService"] = server.Url + "onca/soap?Service=AWSECommerceService";
                UiThread.Run(() =>
                {
                    using (UCAmazon control = new UCAmazon())
                    {
                        AmazonHandler handler = (AmazonHandler)typeof(UCAmazon).GetField("amazH", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                        ManualResetEvent done = new ManualResetEvent(false);
                        handler.ResultChangedEvent += (s, e) => { if (result == null) result = e; done.Set(); };
                        control.DoSearch(artist, track);
                        // The reply comes back through the control's thread, as in the program's window.
                        for (int i = 0; i < 400 && !done.WaitOne(50); i++) Application.DoEvents();
                    }
                });
            }
            Assert.NotNull(result);
            return result;
        }

        [Fact]
        public void FoundTrackGivesServedCoverAndDetailUrl()
        {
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
            Assert.Equal(new AmazonHandler().DefaultUrl, result.Url);
        }

        [Fact]
        public void ArtistIsCleanedBeforeItIsSent()
        {
            Assert.Equal("Ok", Search("Some_Artist feat. Other [Remix] (Live)", "The Long Song").Status);
        }
    }
}

/*
 * Points the web-service clients at a StandInServer and checks their replies. The version calls
 * return the text files given to the server, GetPresets returns the store file it was given, and
 * the licence service answers for a key. Each client's Url is set to the server's port before any
 * call.
 */
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using OnlineRadioTuner.com.cyravo.license;
using OnlineRadioTuner.com.cyravo.www;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class WebServiceTests
    {
        [Fact]
        public void LatestVersionsComeBackAsServed()
        {
            string dir = StandInServer.NewDataFolder();
            // The file ends with a newline, yet the version must come back without it.
            File.WriteAllText(Path.Combine(dir, "version.txt"), "2.5.1.0\n");
            File.WriteAllText(Path.Combine(dir, "presetsversion.txt"), "7.0");
            using (StandInServer server = new StandInServer("version=" + Path.Combine(dir, "version.txt"), "presetsversion=" + Path.Combine(dir, "presetsversion.txt")))
            {
                ORTService service = new ORTService();
                service.Url = server.Url + "WebServices/ORTService.asmx";
                Assert.Equal("2.5.1.0", service.GetLatestORTVersion());

                string presetsVersion = null;
                ManualResetEvent done = new ManualResetEvent(false);
                // The async call reports through its Completed event. The handler keeps the result
                // and signals, and the test waits up to ten seconds for it.
                service.GetLatestORTPresetsVersionCompleted += (s, e) => { presetsVersion = e.Result; done.Set(); };
                service.GetLatestORTPresetsVersionAsync();
                Assert.True(done.WaitOne(10000));
                Assert.Equal("7.0", presetsVersion);
            }
        }

        [Fact]
        public void PresetsComeBackAndLoadIntoTheStore()
        {
            PresetsStore served = new PresetsStore();
            served.Stations.Add(new PresetsEditor.StationWrapper { ID = 3, Name = "Jazz", DisplayOrder = 1, DefaultSource = 30 });
            served.Sources.Add(new PresetSource { ID = 30, StationID = 3, Address = "http://127.0.0.1:1/jazz.pls" });
            string file = Path.Combine(StandInServer.NewDataFolder(), "Presets.sdf");
            using (StreamWriter writer = new StreamWriter(file))
            {
                // The store is serialized with XmlSerializer into the file that the server is told
                // to serve as presets.
                new XmlSerializer(typeof(PresetsStore)).Serialize(writer, served);
            }
            // Saving an empty store first clears any earlier local presets, so the Load below can
            // find only what the service returned.
            new PresetsStore().Save();
            using (StandInServer server = new StandInServer("presets=" + file))
            {
                ORTService service = new ORTService();
                service.Url = server.Url + "WebServices/ORTService.asmx";
                service.GetPresets().Save();
            }
            PresetsStore loaded = PresetsStore.Load();
            Assert.Equal("Jazz", loaded.Stations[0].Name);
            // GetDefaultAddress resolves the station's DefaultSource of 30 to the source with that
            // ID and returns its address.
            Assert.Equal("http://127.0.0.1:1/jazz.pls", loaded.GetDefaultAddress(loaded.Stations[0]));
        }

        [Fact]
        public void LicenceServiceRefusesTheKey()
        {
            using (StandInServer server = new StandInServer())
            {
                LicenseService service = new LicenseService();
                service.Url = server.Url + "LicenseService.asmx";
                // A server started with no options must report the key as blacklisted and refuse
                // to insert it.
                Assert.True(service.IsKeyBlacklisted("ABCD-EFGH-IJKL"));
                Assert.False(service.InsertKey("ABCD-EFGH-IJKL"));
            }
        }
    }
}

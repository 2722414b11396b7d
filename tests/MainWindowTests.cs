/*
 * Runs the whole FormMain on its own UI thread against a StandInServer. It starts playback from
 * the command line, a drop, a quick favourite, a hotkey and the schedule, and also runs the update
 * check. It also checks how the installer rewrites the settings file. The constructor clears the
 * stored favourites, profiles and schedule and resets settings, so every form starts the same way.
 * Private fields and event handlers are reached by reflection through Get and Call, and Pump polls
 * a condition while processing messages. BoxCloser closes modal message boxes from a timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ComponentFactory.Krypton.Toolkit;
using CyraVo;
using CyraVo.CustomInstaller;
using CyraVo.OnlineRadioTuner.Common;
using CyraVo.Scheduling;
using OnlineRadioTuner.Favorites;
using OnlineRadioTuner.Properties;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class MainWindowTests
    {
        private readonly string dir = StandInServer.NewDataFolder();

        public MainWindowTests()
        {
            // xUnit builds a new instance for each test, so every test starts without these three
            // stored files.
            foreach (string f in new[] { @"\Favorites.xml", @"\RecordingProfiles.xml", FormOptions.SCHEDULEFILE }) File.Delete(Utilities.GetStoreFolder() + f);
            // Marks both the program check and the presets check as done just now.
            Settings.Default.LastProgramCheck = Settings.Default.LastPresetsCheck = DateTime.Now;
            // No saved hotkeys, unless a test sets them as SavedHotkeyMutesThePlayer does.
            Settings.Default.HotKeys = null;
            Settings.Default.EnableAlbumArt = false;
        }

        private StandInServer Station()
        {
            // Silent audio is enough here: these tests check titles, files and sizes, not the
            // sound.
            File.WriteAllBytes(Path.Combine(dir, "a.mp3"), new byte[40000]);
            File.WriteAllText(Path.Combine(dir, "t.txt"), "Some Artist - Some Song\n");
            return new StandInServer("audio=" + Path.Combine(dir, "a.mp3"), "titles=" + Path.Combine(dir, "t.txt"));
        }

        private string Mp3Profile()
        {
            EncoderHandler eh = new EncoderHandler();
            // The folder lies under this test's data folder, so the test knows where recordings
            // land.
            eh.Profiles.Add(new MyLAMEEncoder("mp3") { RecordingFolder = Path.Combine(dir, "rec") });
            eh.Profiles.SetAsDefault("mp3");
            eh.SaveProfiles();
            return Path.Combine(dir, "rec");
        }

        private static T Get<T>(FormMain f, string field)
        {
            // Reads a private field by name; renaming that field in FormMain breaks every test
            // that uses it.
            return (T)typeof(FormMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static void Call(FormMain f, string handler, EventArgs e = null)
        {
            // Passes the form as sender and an empty EventArgs unless one is given, matching a
            // WinForms event handler.
            typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, e ?? EventArgs.Empty });
        }

        private static bool Pump(Func<bool> done, int ms = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Polls every 20 ms while processing messages, for at most ms (10 seconds by default).
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more, so a success in the last round still counts.
            return done();
        }

        /// <summary>Closes each message box (modal) from a timer tick.</summary>
        private static System.Windows.Forms.Timer BoxCloser(Action onBox)
        {
            // A WinForms timer ticks on the UI thread, and a modal box runs its own message loop,
            // so ticks keep coming while the box is open.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += delegate
            {
                // Copied to a list first, because closing a box changes Application.OpenForms
                // during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // onBox runs before Close, while the box and the status it came with are still
                    // showing.
                    if (box.GetType().Name == "MessageBoxForm") { onBox(); box.Close(); }
                }
            };
            t.Start();
            return t;
        }

        /// <summary>Runs the form on an STA thread of its own, as Program.Main does.</summary>
        private static void WithForm(string[] args, Action<FormMain> test)
        {
            UiThread.Run(() =>
            {
                Program.LocRM = new ResourceManager("OnlineRadioTuner.WinFormStrings", typeof(FormMain).Assembly);
                using (FormMain form = new FormMain(args))
                {
                    try
                    {
                        form.Show();
                        test(form);
                    }
                    finally { form.Close(); }
                }
            });
        }

        [Fact]
        public void OpeningThePlaylistPlaysItAndShowsTheServedTitle()
        {
            using (StandInServer server = Station())
            {
                // The playlist URL arrives as a command-line argument; ExtraText must show the
                // song part of the served "Some Artist - Some Song".
                WithForm(new[] { server.Url + "listen.pls" }, f =>
                    Assert.True(Pump(() => Get<KryptonLabel>(f, "lblTitle").Values.ExtraText == "Some Song")));
            }
        }

        [Fact]
        public void RecordWritesTheFileIntoTheDefaultProfilesFolder()
        {
            string folder = Mp3Profile();
            using (StandInServer server = Station())
            {
                WithForm(new string[0], f =>
                {
                    DataObject drop = new DataObject(DataFormats.Text, server.Url + "listen.pls");
                    // A text drop of the playlist URL starts playback, as dragging a link onto the
                    // window would.
                    Call(f, "FormMain_DragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                    // The record button toggles: this first click starts recording, and the second
                    // click below stops it.
                    Call(f, "toolStripSplitButtonRecord_ButtonClick");
                    BassHandler h = Get<BassHandler>(f, "bassH");
                    Assert.True(h.IsRecording);
                    string file = h.RecordingFile;
                    Assert.Equal(folder, Path.GetDirectoryName(file));
                    // Waits until more than 8000 bytes are in the file, showing that the stream
                    // reaches it.
                    Assert.True(Pump(() => new FileInfo(file).Length > 8000));
                    Call(f, "toolStripSplitButtonRecord_ButtonClick");
                    Assert.False(h.IsRecording);
                });
            }
        }

        [Fact]
        public void QuickFavouriteButtonPlaysItsStation()
        {
            using (StandInServer server = Station())
            {
                using (FavoritesHandler fav = new FavoritesHandler())
                {
                    // Quick number 1 ties this favourite to btnQuickPreset1.
                    fav.QuickAdd("Stand-in", server.Url + "listen.pls", 3, 1);
                    fav.Save();
                }
                WithForm(new string[0], f =>
                {
                    Call(f, "btnQuickPreset1_Click");
                    // The player's Url is the stream taken from the playlist, not the playlist URL
                    // itself.
                    Assert.Equal(server.Url + "stream", Get<BassHandler>(f, "bassH").Url);
                    Assert.True(Pump(() => Get<KryptonLabel>(f, "lblTitle").Values.ExtraText == "Some Song"));
                });
            }
        }

        [Fact]
        public void SavedHotkeyMutesThePlayer()
        {
            // The same saved line as in HotkeyTests: ToggleMute on Keys.F7, which the message
            // below sends.
            Settings.Default.HotKeys = new StringCollection { "ToggleMute|True|118|False|False|False|False|" };
            WithForm(new string[0], f =>
            {
                Message key = Message.Create(f.Handle, 0x100, (IntPtr)Keys.F7, IntPtr.Zero);
                // True only if a hotkey the form loaded consumed the message.
                Assert.True(Application.FilterMessage(ref key));
                Assert.True(Pump(() => Get<BassHandler>(f, "bassH").Muted));
            });
        }

        [Fact]
        public void ScheduleStartRecordsItsStation()
        {
            string folder = Mp3Profile();
            using (StandInServer server = Station())
            {
                DateTime now = DateTime.Now;
                RecordingWrapper saved = new RecordingWrapper();
                // Starting one second in the past makes the entry already due when the form loads;
                // ending a minute later keeps it recording through the checks.
                saved.PatternList.Add(new RecurrencePattern { Identifier = Guid.NewGuid(), URL = server.Url + "listen.pls", RecordingProfile = "mp3", StartDate = now.Date,
                    StartTime = now.TimeOfDay.Add(TimeSpan.FromSeconds(-1)), EndTime = now.TimeOfDay.Add(TimeSpan.FromMinutes(1)), UseEndTime = true });
                saved.Save(Utilities.GetStoreFolder() + FormOptions.SCHEDULEFILE);
                saved.Dispose();
                WithForm(new string[0], f =>
                {
                    // Scheduled recordings use bassRecH, a second handler beside the player's
                    // bassH.
                    BassHandler rec = Get<BassHandler>(f, "bassRecH");
                    Assert.True(Pump(() => rec.IsRecording, 15000));
                    Assert.Equal(folder, Path.GetDirectoryName(rec.RecordingFile));
                    // The schedule's playlist URL is resolved to the stream before recording.
                    Assert.Equal(server.Url + "stream", rec.Url);
                });
            }
        }

        [Fact]
        public void UpdateCheckReportsTheNewerVersion()
        {
            File.WriteAllText(Path.Combine(dir, "v.txt"), "99.0.0.0");
            File.WriteAllText(Path.Combine(dir, "p.txt"), "5");
            // Matches the served presets version, so only the program version differs.
            Settings.Default.PresetsVersion = "5";
            using (StandInServer server = new StandInServer("version=" + Path.Combine(dir, "v.txt"), "presetsversion=" + Path.Combine(dir, "p.txt")))
            {
                Settings.Default["OnlineRadioTuner_com_cyravo_www_ORTService"] = server.Url + "WebServices/ORTService.asmx";
                WithForm(new string[0], f =>
                {
                    List<string> shown = new List<string>();
                    // Each message box adds the status label text shown while it is open; two
                    // boxes are awaited, and one of them must carry the new version.
                    using (BoxCloser(() => shown.Add(Get<ToolStripStatusLabel>(f, "toolStripStatusLabelInfo").Text)))
                    {
                        Call(f, "checkForUpdatesToolStripMenuItem_Click");
                        Assert.True(Pump(() => shown.Count == 2));
                    }
                    Assert.Contains("Version 99.0.0.0 is available.", shown);
                });
            }
        }

        [Fact]
        public void InstallerUpdatesTheSettingsFile()
        {
            // Walks up from the test assembly's folder to the one holding the solution file, to
            // reach the program's app.config.
            string root = Path.GetDirectoryName(typeof(StandInServer).Assembly.Location);
            while (!File.Exists(Path.Combine(root, "OnlineRadioTuner.sln"))) root = Path.GetDirectoryName(root);
            string config = Path.Combine(dir, "OnlineRadioTuner.exe.config");
            // The copy acts as the installed program's settings file in the target folder.
            File.Copy(Path.Combine(root, "OnlineRadioTuner", "app.config"), config);
            InstallerHandler installer = new InstallerHandler();
            // Set as the setup passes them: Mono's InstallContext keeps the "/" of "/Key=value" in the key and turns "1" into "true".
            installer.Context = new InstallContext();
            installer.Context.Parameters["TargetDir"] = dir + "/";
            installer.Context.Parameters["EnableAutoCheckProgram"] = "1";
            // Album art and the automatic presets check are both switched off, while the program
            // check is switched on.
            installer.Context.Parameters["EnableAutoCheckPresets"] = installer.Context.Parameters["EnableAlbumArt"] = "0";
            // Any message box the installer shows is closed without its text being checked.
            using (BoxCloser(() => { }))
            {
                try { installer.Install(new Hashtable()); }
                catch (PlatformNotSupportedException) { } // Mono: File.GetAccessControl, after the settings are written
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(config);
            // Reads the value of a named setting under the userSettings section for the Settings
            // class.
            Func<string, string> value = name => doc.SelectSingleNode("//userSettings/OnlineRadioTuner.Properties.Settings/setting[@name='" + name + "']/value").InnerText;
            // The program check set to 1 gives Weekly, the presets check set to 0 gives Manual,
            // and album art set to 0 gives False.
            Assert.Equal(new[] { "Weekly", "Manual", "False" }, new[] { value("UpdateProgramInterval"), value("UpdatePresetsInterval"), value("EnableAlbumArt") });
        }
    }
}

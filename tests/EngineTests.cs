/*
 * Drives the playback engine against a StandInServer that serves a random audio file and a list of
 * titles. It covers playlist parsing in PlayListGeneric, tag events and recording in BassHandler,
 * and the filename tokens of StringInfoFormatter. Station writes the audio and titles into the
 * instance's data folder and starts the server with a titleseconds value. That value is short in
 * the tag and split tests and long in the continuous recording test, so the recording keeps one
 * title. Tests that need periodic work run BassHandler.DoLoop on a BackgroundWorker through
 * WithLoop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CyraVo;
using CyraVo.OnlineRadioTuner.Common;
using OnlineRadioTuner.Playlists;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Tags;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class EngineTests
    {
        private static readonly string[] Titles = { "Artist One - Song One", "Artist Two - Song Two" };
        /// <summary>
        /// Kept as a field so the recording test can compare the file with the same bytes Station
        /// served; xUnit builds a new instance per test, so each test gets its own buffer and
        /// folder.
        /// </summary>
        private readonly byte[] audio = new byte[40000];
        private readonly string dir = StandInServer.NewDataFolder();

        private StandInServer Station(int titleSeconds)
        {
            // Refilled on every Station call; random bytes make a 32-byte run practically unique
            // within the buffer, which the offset search in the recording test relies on.
            new Random().NextBytes(audio);
            File.WriteAllBytes(Path.Combine(dir, "a.mp3"), audio);
            File.WriteAllLines(Path.Combine(dir, "t.txt"), Titles);
            return new StandInServer("audio=" + Path.Combine(dir, "a.mp3"), "titles=" + Path.Combine(dir, "t.txt"), "titleseconds=" + titleSeconds);
        }

        private static MyLAMEEncoder Profile(string folder, RecordingModeEnum mode)
        {
            MyLAMEEncoder mp3 = new MyLAMEEncoder("mp3");
            mp3.RecordingFolder = folder;
            // With this pattern a file is named after the served "Artist - Title", which is
            // exactly one line of Titles.
            mp3.FormatString = "%artist% - %title%";
            // Used when the formatted name is already taken: recording the same title a second
            // time yields "<name> (1)".
            mp3.CopyFormatString = "%filename% (%n%)";
            mp3.RecordingMode = mode;
            return mp3;
        }

        private static void WithLoop(BassHandler h, Action action)
        {
            BackgroundWorker bw = new BackgroundWorker { WorkerSupportsCancellation = true };
            bw.DoWork += (s, e) => h.DoLoop(bw);
            bw.RunWorkerAsync();
            // The finally requests cancellation even when an assertion inside action throws, so
            // the loop is told to stop in every case.
            try { action(); } finally { bw.CancelAsync(); }
        }

        [Fact]
        public void PlayListGenericLoadsPlsM3uAndAsxAndReportsADirectStream()
        {
            using (StandInServer server = Station(10))
            {
                foreach (string name in new[] { "listen.pls", "listen.m3u", "listen.asx" })
                {
                    PlayList playlist = new PlayList();
                    string direct = null;
                    // For a playlist URL, Load returns true, fills playlist with the entries and
                    // sets direct to an empty string.
                    Assert.True(new PlayListGeneric().Load(playlist, server.Url + name, ref direct));
                    Assert.Equal(server.Url + "stream", Assert.Single(playlist).FileName);
                    Assert.Equal(string.Empty, direct);
                    if (name.EndsWith("m3u")) Assert.Equal("Stand-in station", playlist[0].Name);
                }
                string stream = null;
                // A raw stream is not a playlist: Load returns false and hands the URL back
                // through direct.
                Assert.False(new PlayListGeneric().Load(new PlayList(), server.Url + "stream", ref stream));
                Assert.Equal(server.Url + "stream", stream);
            }
        }

        [Fact]
        public async Task PlayListGenericFollowsRedirectsAndNamesEachPlsM3uAndAsxEntry()
        {
            // Binding to port 0 lets the system pick a free port; it is read and released so that
            // HttpListener can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            Dictionary<string, string> bodies = new Dictionary<string, string>
            {
                { "/a.pls", "[playlist]\nFile1=http://h/One\nTitle1=One\nLength1=-1\nFile2=http://h/Two\nTitle2=Two\nLength2=-1\n" },
                { "/b.m3u", "#EXTM3U\n\n# two stations\n#EXTINF:180.5,One\nhttp://h/One\n\n#EXTINF:-1,Two\nhttp://h/Two\n" },
                { "/c.asx", "[Reference]\r\nRef1=http://h/One\r\nRef2=http://h/Two\r\n" },
                { "/see", "/a.pls" }, { "/temp", url + "b.m3u" },
            };
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                new Thread(() =>
                {
                    // GetContext throws once the listener is disposed at the end of the using
                    // block, and the empty catch then ends this background thread.
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext c = listener.GetContext();
                            string path = c.Request.Url.AbsolutePath;
                            // Content types follow the extension; paths without a dot are the
                            // redirects and get text/html.
                            c.Response.ContentType = path.EndsWith("pls") ? "audio/x-scpls" : path.EndsWith("m3u") ? "audio/x-mpegurl" : path.EndsWith("asx") ? "video/x-ms-asf" : "text/html";
                            if (!path.Contains("."))
                            {
                                // /see answers 303 and /temp answers 307, covering both codes with
                                // relative and absolute targets.
                                c.Response.StatusCode = path == "/see" ? 303 : 307;
                                c.Response.RedirectLocation = bodies[path];
                            }
                            // Redirects send their target as the body too; the response is closed
                            // without blocking.
                            c.Response.Close(Encoding.UTF8.GetBytes(bodies[path]), false);
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
                // Three loads through the same redirect: each must let its first connection go.
                foreach (string name in new[] { "a.pls", "b.m3u", "c.asx", "see", "see", "see", "temp" })
                {
                    PlayList playlist = new PlayList();
                    string direct = null;
                    // Runs on the pool against a 10-second delay, so a load that hangs fails the
                    // test instead of stalling it.
                    Task<bool> load = Task.Run(() => new PlayListGeneric().Load(playlist, url + name, ref direct));
                    Assert.Same(load, await Task.WhenAny(load, Task.Delay(10000)));
                    Assert.True(await load, name);
                    // Every format, loaded directly or through a redirect, must give the same two
                    // entries; the asx body has no titles, so there the names come from the URLs.
                    Assert.Equal(new[] { "One http://h/One", "Two http://h/Two" }, playlist.Select(i => i.Name + " " + i.FileName));
                }
            }
        }

        [Fact]
        public void BassHandlerPlaysTheStationAndRaisesEachServedTitle()
        {
            using (StandInServer server = Station(2))
            using (BassHandler h = new BassHandler())
            {
                BlockingCollection<TAG_INFO> tags = new BlockingCollection<TAG_INFO>();
                // Tags are queued so the test thread can block on them with Take and TryTake.
                h.TagChangedEvent += (s, e) => tags.Add(e.TagInfo);
                Assert.True(h.OpenURL(server.Url + "listen.pls"));
                // Checked straight after OpenURL, so OpenURL must return with playback already
                // running.
                Assert.Equal(BASSActive.BASS_ACTIVE_PLAYING, h.Status);
                Assert.Equal("Mpeg 3", StringInfoFormatter.GetChanneltype(h.ChannelType));
                // Take waits without a time limit, and this first tag is raised before any DoLoop
                // runs.
                TAG_INFO first = tags.Take();
                Assert.Contains(first.artist + " - " + first.title, Titles);
                Assert.Equal("Stand-in station", first.album);
                WithLoop(h, () =>
                {
                    TAG_INFO next;
                    // With titles changing every two seconds, six seconds leaves room for at least
                    // one change.
                    Assert.True(tags.TryTake(out next, 6000));
                    Assert.Contains(next.artist + " - " + next.title, Titles);
                    Assert.NotEqual(first.title, next.title);
                });
            }
        }

        [Fact]
        public void RecordingWritesTheStreamToTheFormattedNameThenToTheCopyName()
        {
            string folder = Path.Combine(dir, "rec");
            using (StandInServer server = Station(60))
            using (BassHandler h = new BassHandler())
            {
                Assert.True(h.OpenURL(server.Url + "stream"));
                MyLAMEEncoder mp3 = Profile(folder, RecordingModeEnum.Continuous);
                Assert.True(h.StartRecording(mp3));
                Thread.Sleep(1500);
                h.StopRecording();
                // Same title again, so the formatted name exists and the copy name is used
                // instead.
                Assert.True(h.StartRecording(mp3));
                Assert.Equal(Path.Combine(folder, Titles[0] + " (1).mp3"), h.RecordingFile);
                h.StopRecording();
            }
            // The first file, the one without a number, is read once h is disposed.
            byte[] data = File.ReadAllBytes(Path.Combine(folder, Titles[0] + ".mp3"));
            // An ID3v1 tag fills the last 128 bytes and starts with "TAG" followed by the title,
            // here the eight characters of "Song One".
            Assert.Equal("TAG" + "Song One", Encoding.ASCII.GetString(data, data.Length - 128, 11));
            Assert.True(data.Length > 16000);
            // The file is a run of audio repeated end to end; doubling the buffer lets a 32-byte
            // window that wraps past its end still be found.
            byte[] loop = audio.Concat(audio).ToArray();
            int start = Enumerable.Range(0, audio.Length).First(i => Enumerable.Range(0, 32).All(k => loop[i + k] == data[k]));
            // Example: if recording began 39990 bytes into the buffer, start is 39990 and data[10]
            // must equal audio[0]; every byte before the tag is checked this way.
            for (int i = 0; i < data.Length - 128; i++) Assert.Equal(audio[(start + i) % audio.Length], data[i]);
        }

        [Fact]
        public void SplitBySongMarkerStartsANewFileAtTheTitleChange()
        {
            string folder = Path.Combine(dir, "split");
            using (StandInServer server = Station(2))
            using (BassHandler h = new BassHandler())
            {
                Assert.True(h.OpenURL(server.Url + "stream"));
                BlockingCollection<string> files = new BlockingCollection<string>();
                // Only events with Status true add a name, each time the file just opened, so the
                // queue lists files in the order they started.
                h.RecordingChangedEvent += (s, e) => { if (e.Status) files.Add(h.RecordingFile); };
                Assert.True(h.StartRecording(Profile(folder, RecordingModeEnum.SplitBySongMarker)));
                WithLoop(h, () =>
                {
                    string first = files.Take(), second;
                    Assert.True(files.TryTake(out second, 6000));
                    Assert.NotEqual(first, second);
                    // Both sides are sorted, since which title is playing when recording starts is
                    // not fixed.
                    Assert.Equal(Titles.Select(t => Path.Combine(folder, t + ".mp3")).OrderBy(f => f), new[] { first, second }.OrderBy(f => f));
                    // The first file must already hold data once the second file has started.
                    Assert.True(new FileInfo(first).Length > 0);
                });
            }
        }

        [Fact]
        public void StringInfoFormatterTokenRules()
        {
            TAG_INFO tags = new TAG_INFO { artist = "A", title = "%date%", album = null };
            string data = "%album%|%artist%|%title%|%n%|%newline%";
            StringInfoFormatter.GetStringInfo(tags, ref data);
            // The title's %date% is expanded too, so tag values are substituted before the date
            // token. The null album becomes empty, %n% is left for GetRecFilename and %newline%
            // becomes Environment.NewLine.
            Assert.Equal("|A|" + DateTime.Now.ToShortDateString() + "|%n%|" + Environment.NewLine, data);
            // An n of 0 gives the plain name; a positive n fills the copy pattern, as in "song
            // (2)".
            Assert.Equal("song", StringInfoFormatter.GetRecFilename(0, "song", "%filename% (%n%)"));
            Assert.Equal("song (2)", StringInfoFormatter.GetRecFilename(2, "song", "%filename% (%n%)"));
            // Date and time come out as yyyy-MM-dd HH.mm.ss, with dots rather than colons in the
            // time.
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d\.\d\d\.\d\d$", StringInfoFormatter.GetRecFilename(1, "s", "%date% %time%"));
        }
    }
}

/*
 * Wraps one BASS channel handle in _Stream, which PlayItem replaces when an entry is opened and
 * Stop frees. Playback calls run on the caller's thread. The meta sync callback just sets a flag,
 * and DoLoop checks it every 50 ms on its worker thread, where it re-reads tags and drives
 * recording. Recording state is changed under _Lock, so a start from the caller and a split from
 * the loop cannot overlap. Requests to start or stop at the next song are stored in fields and
 * carried out by DoLoop at the next title change.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using CyraVo;
using CyraVo.OnlineRadioTuner.Common;
using OnlineRadioTuner.Playlists;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Tags;
using Un4seen.Bass.AddOn.WaDsp;
using Un4seen.Bass.Misc;

namespace OnlineRadioTuner
{
    /// <summary>
    /// Plays and records one stream through BASS: opens an address (a playlist or a stream),
    /// moves through the playlist, sets volume and mute, and records the channel with a recording
    /// profile. DoLoop, run in a BackgroundWorker, follows the channel's state, levels and title
    /// changes and raises the events from that worker's thread.
    /// </summary>
    public sealed class BassHandler : IDisposable
    {
        public event EventHandler<TagEventArgs> TagChangedEvent;
        public event EventHandler<VUEventArgs> VUChangedEvent;
        public event EventHandler<ActiveEventArgs> ActiveChangedEvent;
        public event EventHandler<BassInfoEventArgs> InfoChangedEvent;
        public event EventHandler<StringInfoEventArgs> LogChangedEvent;
        /// <summary>Info is 1 while an address is being opened, then 0.</summary>
        public event EventHandler<CursorEventArgs> CursorChangedEvent;
        /// <summary>Status is true when a recording file starts, false when recording stops.</summary>
        public event EventHandler<BoolInfoEventArgs> RecordingChangedEvent;

        /// <summary>
        /// Guards switching and stopping the encoder; events are raised outside the lock.
        /// </summary>
        private readonly object _Lock = new object();
        /// <summary>
        /// Kept in a field so the callback delegate stays alive as long as BASS may call it.
        /// </summary>
        private readonly SYNCPROC _MetaSync;
        private int _Stream;
        private string _Url = String.Empty;
        private PlayList _PlayList = new PlayList();
        /// <summary>
        /// Index of the entry last opened; it is kept even when opening failed, so Play can try
        /// that entry again.
        /// </summary>
        private int _PlayListIndex;
        /// <summary>
        /// Tags of the current stream, replaced as a whole by ReadTags and used for recording file
        /// names and ID3 tags.
        /// </summary>
        private TAG_INFO _TagInfo = new TAG_INFO();
        private int _Volume = 100;
        private bool _Muted;
        private int _DspPlugin;
        /// <summary>
        /// Last state and level sent out, so DoLoop raises those events only when they change.
        /// </summary>
        private BASSActive _LastStatus;
        private int _LastLevel;
        /// <summary>
        /// Set by MetaSync from the BASS callback and cleared by DoLoop on the worker thread, hence
        /// volatile.
        /// </summary>
        private volatile bool _TitleChanged;
        /// <summary>
        /// Profile of the running recording, reused to start the next file when a recording is
        /// split.
        /// </summary>
        private BaseEncoder _RecProfile;
        private EncoderBase _Encoder;
        private DateTime _RecStart;
        /// <summary>
        /// Profile waiting for the next title change; null when no start is pending.
        /// </summary>
        private BaseEncoder _StartRecAtNextSong;
        /// <summary>
        /// Cleared by StopRecording, so a manual stop also drops a pending stop.
        /// </summary>
        private bool _StopRecAtNextSong;

        public BassHandler()
        {
            _MetaSync = new SYNCPROC(MetaSync);
        }

        #region Properties

        /// <summary>Set to end DoLoop.</summary>
        public bool Exit { get; set; }

        public string Url { get { return _Url; } }

        public PlayList PlayList { get { return _PlayList; } }

        public bool IsRecording { get { return _Encoder != null; } }

        public string RecordingFile { get { return _Encoder == null ? String.Empty : _Encoder.OutputFile; } }

        public BASSActive Status { get { return Bass.BASS_ChannelIsActive(_Stream); } }

        public BASSChannelType ChannelType
        {
            get
            {
                BASS_CHANNELINFO info = Bass.BASS_ChannelGetInfo(_Stream);
                return info == null ? BASSChannelType.BASS_CTYPE_UNKNOWN : info.ctype;
            }
        }

        /// <summary>0 to 100.</summary>
        public int Volume
        {
            get { return _Volume; }
            // Clamped before use: 150 becomes 100 and -5 becomes 0, and the result is applied to
            // the channel at once.
            set { _Volume = Math.Max(0, Math.Min(100, value)); ApplyVolume(); }
        }

        public bool Muted
        {
            get { return _Muted; }
            // Muting leaves _Volume as it was, so unmuting restores the previous level.
            set { _Muted = value; ApplyVolume(); }
        }

        #endregion

        #region Playback

        /// <summary>
        /// Plays an address: a playlist (its first item) or a stream.
        /// </summary>
        public bool OpenURL(string url)
        {
            Raise(CursorChangedEvent, new CursorEventArgs { Info = 1 });
            try
            {
                // An existing local file is read as text and replaced by the first stream address
                // found in it; without a match, the path itself goes on.
                if (File.Exists(url))
                {
                    // A playlist file from disk (dropped on the window): its first stream address.
                    Match address = Regex.Match(File.ReadAllText(url), @"(?:https?|mms)://[^\s""'<>]+");
                    if (address.Success) url = address.Value;
                }
                bool isPlayList = PlayListFactory.IsPlayList(url);
                // The factory may correct isPlayList by ref while choosing the reader for the
                // address.
                IPlayListIO io = PlayListFactory.CreateIO(url, ref isPlayList);
                PlayList playlist = new PlayList();
                string directStream = String.Empty;
                // A failed load or an empty list still plays something: a one-entry list holding
                // the direct stream the reader reported, or else the address itself.
                if (!io.Load(playlist, url, ref directStream) || playlist.Count == 0)
                {
                    playlist.Clear();
                    playlist.Add(new PlayListItem(url, directStream.Length > 0 ? directStream : url));
                }
                // The old list is replaced only after the new one is complete, so an exception
                // above leaves the old list intact.
                _PlayList = playlist;
                return PlayItem(0);
            }
            catch (Exception ex)
            {
                Log("[BassHandler][OpenURL]: " + url + ": " + ex.Message);
                return false;
            }
            finally
            {
                // Runs on every exit path, so the busy cursor raised above is always reset.
                Raise(CursorChangedEvent, new CursorEventArgs { Info = 0 });
            }
        }

        /// <summary>Resumes a paused stream, or opens the current playlist item again.</summary>
        public bool Play()
        {
            BASSActive status = Status;
            // Paused resumes in place, and stopped reopens the current entry, which reconnects the
            // stream. Already playing counts as success, and any other state returns false.
            if (status == BASSActive.BASS_ACTIVE_PAUSED) return Bass.BASS_ChannelPlay(_Stream, false);
            if (status == BASSActive.BASS_ACTIVE_STOPPED && _PlayList.Count > 0) return PlayItem(_PlayListIndex);
            return status == BASSActive.BASS_ACTIVE_PLAYING;
        }

        public bool Pause()
        {
            return Bass.BASS_ChannelPause(_Stream);
        }

        /// <summary>Stops recording and playback.</summary>
        public void Stop()
        {
            StopRecording();
            if (_Stream != 0) Bass.BASS_StreamFree(_Stream);
            _Stream = 0;
        }

        public bool Previous()
        {
            // At the first entry this returns false without touching the current stream.
            return _PlayListIndex > 0 && PlayItem(_PlayListIndex - 1);
        }

        public bool Next()
        {
            // At the last entry this returns false without touching the current stream.
            return _PlayListIndex + 1 < _PlayList.Count && PlayItem(_PlayListIndex + 1);
        }

        /// <summary>Loads a Winamp DSP plug-in onto the channel (and onto later ones).</summary>
        public bool LoadDSP(string fileName)
        {
            _DspPlugin = BassWaDsp.BASS_WADSP_Load(fileName);
            // With no open channel, a loaded plug-in counts as success; PlayItem starts it on each
            // new channel.
            bool loaded = _DspPlugin != 0 && (_Stream == 0 || BassWaDsp.BASS_WADSP_Start(_DspPlugin, 0, _Stream));
            Log("[BassHandler][LoadDSP]: " + fileName + (loaded ? " loaded" : " could not be loaded"));
            return loaded;
        }

        /// <summary>The stream's address, type, headers and metadata, one a line.</summary>
        public string GetProperties()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("URL: " + _Url);
            if (_Stream == 0) return sb.ToString();
            sb.AppendLine("Type: " + StringInfoFormatter.GetChanneltype(ChannelType));
            foreach (BASSTag tag in new BASSTag[] { BASSTag.BASS_TAG_HTTP, BASSTag.BASS_TAG_ICY, BASSTag.BASS_TAG_META })
            {
                string[] lines = Bass.BASS_ChannelGetTags(_Stream, tag);
                // A tag type the stream lacks yields null and adds no lines.
                if (lines != null) foreach (string line in lines) sb.AppendLine(line);
            }
            return sb.ToString();
        }

        private bool PlayItem(int index)
        {
            // Frees the previous channel and ends any recording, because the encoder is bound to
            // the old handle.
            Stop();
            _PlayListIndex = index;
            // Index and URL are set before the stream is created, so a failed open still leaves
            // them pointing at this entry.
            _Url = _PlayList[index].FileName;
            // The user agent has to be set before creation, because creating the stream opens the
            // connection.
            Bass.BASS_SetConfigString(BASSConfig.BASS_CONFIG_NET_AGENT, Properties.Settings.Default.UserAgent);
            _Stream = Bass.BASS_StreamCreateURL(_Url);
            if (_Stream == 0)
            {
                Log("[BassHandler][Play]: " + _Url + ": " + Bass.BASS_ErrorGetText());
                return false;
            }
            // Each new channel needs its own meta sync, since the old one went with the freed
            // handle.
            Bass.BASS_ChannelSetSync(_Stream, BASSSync.BASS_SYNC_META, 0, _MetaSync, IntPtr.Zero);
            ApplyVolume();
            Bass.BASS_ChannelPlay(_Stream, false);
            // Plug-in processing is per channel, so it is started again on every new one.
            if (_DspPlugin != 0) BassWaDsp.BASS_WADSP_Start(_DspPlugin, 0, _Stream);
            ReadTags();
            Raise(InfoChangedEvent, new BassInfoEventArgs { Info = _TagInfo.album.Length > 0 ? _TagInfo.album : _Url });
            Log("[BassHandler][Play]: " + _Url);
            return true;
        }

        private void ApplyVolume()
        {
            // A volume of 75 gives 0.75, and muted always gives 0.
            Bass.BASS_ChannelSetAttribute(_Stream, BASSAttribute.BASS_ATTRIB_VOL, _Muted ? 0f : _Volume / 100f);
        }

        private void ReadTags()
        {
            TAG_INFO tags = new TAG_INFO();
            // A fresh TAG_INFO is filled so no field carries over from the previous stream; the
            // file name is then set to the URL.
            BassTags.BASS_TAG_GetFromURL(_Stream, tags);
            tags.filename = _Url;
            _TagInfo = tags;
            Raise(TagChangedEvent, new TagEventArgs { TagInfo = tags });
        }

        private void MetaSync(int handle, int channel, int data, IntPtr user)
        {
            // Syncs from an earlier, freed channel are ignored; the real work happens in DoLoop.
            if (channel == _Stream) _TitleChanged = true;
        }

        #endregion

        #region Recording

        /// <summary>
        /// Records the channel with the profile into its RecordingFolder, the file named by its
        /// FormatString, or by its CopyFormatString when that file exists. A running recording
        /// ends first.
        /// </summary>
        public bool StartRecording(BaseEncoder profile)
        {
            EncoderBase encoder;
            // The lock covers stopping the old encoder, building and starting the new one, and
            // storing it, so the loop and the caller never see half a switch.
            lock (_Lock)
            {
                StopEncoder();
                // The previous recording has already stopped at this point, so a failed start
                // leaves no recording running.
                if (_Stream == 0 || profile == null) return false;
                // The profile's class picks the encoder, and any other profile gets the FAAC
                // encoder.
                if (profile is MyLAMEEncoder) encoder = new EncoderLAME(_Stream);
                else if (profile is MyOGGEncoder) encoder = new EncoderOGG(_Stream);
                else if (profile is MyWMAEncoder) encoder = new EncoderWMA(_Stream);
                else encoder = new EncoderFAAC(_Stream);
                // The profile's settings go to the encoder's members of the same name and type.
                foreach (PropertyInfo pi in profile.GetType().GetProperties())
                {
                    PropertyInfo target = encoder.GetType().GetProperty(pi.Name);
                    // Only writable, non-indexed properties whose name and type both match are
                    // copied; all others keep the encoder's defaults.
                    if (target != null && target.CanWrite && target.PropertyType == pi.PropertyType && pi.GetIndexParameters().Length == 0)
                        target.SetValue(encoder, pi.GetValue(profile, null), null);
                }
                string name = profile.FormatString;
                // The format string is filled from the current tags, and then characters not
                // allowed in file names become underscores.
                StringInfoFormatter.GetStringInfo(_TagInfo, ref name);
                foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
                Directory.CreateDirectory(profile.RecordingFolder);
                string file = name;
                // If the base name is taken, GetRecFilename is called with n = 1, 2 and so on to
                // build names from the copy format until one is free.
                for (int n = 1; File.Exists(Path.Combine(profile.RecordingFolder, file + encoder.DefaultOutputExtension)); n++)
                {
                    file = StringInfoFormatter.GetRecFilename(n, name, profile.CopyFormatString);
                }
                encoder.OutputFile = Path.Combine(profile.RecordingFolder, file + encoder.DefaultOutputExtension);
                encoder.TAGs = profile.WriteID3 ? _TagInfo : null;
                // A failed start returns false with _Encoder still null, so IsRecording stays
                // false.
                if (!encoder.Start(null, IntPtr.Zero, false)) return false;
                _Encoder = encoder;
                _RecProfile = profile;
                _RecStart = DateTime.Now;
            }
            Log("[BassHandler][StartRecording]: " + encoder.OutputFile);
            Raise(RecordingChangedEvent, new BoolInfoEventArgs { Status = true });
            return true;
        }

        public void StopRecording()
        {
            _StopRecAtNextSong = false;
            lock (_Lock)
            {
                // When nothing is running, this returns without raising the stopped event.
                if (_Encoder == null) return;
                StopEncoder();
            }
            Raise(RecordingChangedEvent, new BoolInfoEventArgs { Status = false });
        }

        public void StartRecordingAtNextSongChange(BaseEncoder profile)
        {
            _StartRecAtNextSong = profile;
        }

        public void StopRecordingAtNextSongChange()
        {
            _StopRecAtNextSong = true;
        }

        private void StopEncoder()
        {
            if (_Encoder == null) return;
            _Encoder.Stop();
            _Encoder = null;
        }

        private bool Splits(RecordingModeEnum mode)
        {
            // True only while recording with a profile that splits, and only in the given mode.
            return _Encoder != null && !_RecProfile.RecordContinously && _RecProfile.RecordingMode == mode;
        }

        #endregion

        /// <summary>
        /// Follows the channel until Exit is set or the worker is cancelled: raises the state when
        /// it changes, the levels, and at a title change the new tags, then stops, splits or
        /// starts a recording as asked; splits a SplitByTime recording on time.
        /// </summary>
        public bool DoLoop(BackgroundWorker bw)
        {
            Thread.CurrentThread.Priority = ThreadPriority.BelowNormal;
            if (bw == null)
                throw new ArgumentNullException("[BassHandler][DoLoop]: bw is null!");
            while ((!Exit) && (!bw.CancellationPending))
            {
                try
                {
                    BASSActive status = Status;
                    if (status != _LastStatus)
                    {
                        _LastStatus = status;
                        Raise(ActiveChangedEvent, new ActiveEventArgs { Status = status });
                    }
                    int level = Bass.BASS_ChannelGetLevel(_Stream);
                    if (level != _LastLevel)
                    {
                        _LastLevel = level;
                        // The low 16 bits hold the left level and the high 16 bits the right:
                        // 0x20004000 gives left 16384 and right 8192.
                        Raise(VUChangedEvent, new VUEventArgs { VULeft = level & 0xffff, VURight = level >> 16 });
                    }
                    if (_TitleChanged)
                    {
                        // The flag is cleared before handling, so a title change that arrives
                        // meanwhile is caught on the next pass.
                        _TitleChanged = false;
                        // Tags are read first so that a new recording file is named after the new
                        // title.
                        ReadTags();
                        // A pending stop wins over a song-marker split; the two never both run in
                        // one pass.
                        if (_StopRecAtNextSong) StopRecording();
                        else if (Splits(RecordingModeEnum.SplitBySongMarker)) StartRecording(_RecProfile);
                        // A pending start runs after any stop or split, and StartRecording ends
                        // whatever recording is still running.
                        if (_StartRecAtNextSong != null)
                        {
                            BaseEncoder profile = _StartRecAtNextSong;
                            _StartRecAtNextSong = null;
                            StartRecording(profile);
                        }
                    }
                    // Compares the seconds since this file began against the profile's limit;
                    // StartRecording resets _RecStart, so each file gets its own interval.
                    if (Splits(RecordingModeEnum.SplitByTime) && (DateTime.Now - _RecStart).TotalSeconds >= _RecProfile.SplitRecordingTime)
                    {
                        StartRecording(_RecProfile);
                    }
                }
                catch (Exception ex)
                {
                    Log("[BassHandler][DoLoop]: " + ex.Message);
                }
                // Join on the current thread with a timeout just waits 50 ms before the next pass.
                Thread.CurrentThread.Join(50);
            }
            return true;
        }

        public void Dispose()
        {
            Exit = true;
            Stop();
        }

        private void Log(string info)
        {
            Raise(LogChangedEvent, new StringInfoEventArgs { Info = info });
        }

        private void Raise<T>(EventHandler<T> handler, T args) where T : EventArgs
        {
            // The handler is copied into the parameter, so a subscriber leaving between the check
            // and the call cannot cause a null call.
            if (handler != null) handler(this, args);
        }
    }
}

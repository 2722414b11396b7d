// Stand-in for the Bass.Net library (Un4seen.Bass and its add-ons), the managed wrapper of the
// BASS audio engine, which no package registry serves. It holds only the members that the
// program's files call. There is no sound device here: the engine plays nothing, but it opens
// HTTP streams, reads their ICY metadata, levels and type, and its encoders write the data it
// receives to their output files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Un4seen.Bass.AddOn.Tags;

namespace Un4seen.Bass
{
    public enum BASSActive
    {
        BASS_ACTIVE_STOPPED = 0,
        BASS_ACTIVE_PLAYING = 1,
        BASS_ACTIVE_PAUSED = 3
    }

    public enum BASSChannelType
    {
        BASS_CTYPE_UNKNOWN = 0,
        BASS_CTYPE_STREAM_OGG = 0x10002,
        BASS_CTYPE_STREAM_MP1 = 0x10003,
        BASS_CTYPE_STREAM_MP2 = 0x10004,
        BASS_CTYPE_STREAM_MP3 = 0x10005,
        BASS_CTYPE_STREAM_WMA = 0x10300,
        BASS_CTYPE_STREAM_WMA_MP3 = 0x10301,
        BASS_CTYPE_STREAM_FLAC = 0x10900,
        BASS_CTYPE_STREAM_AAC = 0x10b00,
        BASS_CTYPE_STREAM_MP4 = 0x10b01,
        BASS_CTYPE_STREAM_AC3 = 0x11000
    }

    public enum BASSTag { BASS_TAG_HTTP, BASS_TAG_ICY, BASS_TAG_META }

    public enum BASSSync { BASS_SYNC_META = 4 }

    public enum BASSAttribute { BASS_ATTRIB_VOL = 2 }

    public enum BASSConfig { BASS_CONFIG_NET_AGENT = 16 }

    /// <summary>Called when a sync fires: sync handle, channel, data, user data.</summary>
    public delegate void SYNCPROC(int handle, int channel, int data, IntPtr user);

    public sealed class BASS_CHANNELINFO
    {
        public BASSChannelType ctype;
    }

    /// <summary>An opened internet stream: a thread reads it, splitting audio data from ICY metadata.</summary>
    internal sealed class NetStream
    {
        internal int Handle;
        internal BASS_CHANNELINFO Info = new BASS_CHANNELINFO();
        internal List<string> Http = new List<string>(), Icy = new List<string>();
        internal string Meta;
        internal volatile BASSActive State = BASSActive.BASS_ACTIVE_STOPPED;
        internal int Level;
        internal readonly List<SYNCPROC> MetaSyncs = new List<SYNCPROC>();
        internal readonly List<Misc.EncoderBase> Encoders = new List<Misc.EncoderBase>();
        private HttpWebResponse response;
        private Stream body;
        private int metaint;
        private byte[] pending;
        private volatile bool freed;

        internal NetStream(int handle, string url, string agent)
        {
            Handle = handle;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.UserAgent = agent;
            req.Headers["Icy-MetaData"] = "1";
            req.ConnectionGroupName = "stream" + handle;
            response = (HttpWebResponse)req.GetResponse();
            foreach (string key in response.Headers.AllKeys)
            {
                (key.ToLower().StartsWith("icy-") ? Icy : Http).Add(key + ": " + response.Headers[key]);
            }
            int.TryParse(response.Headers["icy-metaint"], out metaint);
            string type = (response.ContentType ?? string.Empty).ToLower();
            Info.ctype = type.Contains("mpeg") ? BASSChannelType.BASS_CTYPE_STREAM_MP3
                : type.Contains("aac") ? BASSChannelType.BASS_CTYPE_STREAM_AAC
                : type.Contains("ogg") ? BASSChannelType.BASS_CTYPE_STREAM_OGG
                : type.Contains("ms-") || type.Contains("wma") ? BASSChannelType.BASS_CTYPE_STREAM_WMA
                : type.Contains("flac") ? BASSChannelType.BASS_CTYPE_STREAM_FLAC
                : BASSChannelType.BASS_CTYPE_UNKNOWN;
            body = response.GetResponseStream();
            // Pre-buffers the first block, so the first title is known once the stream is open.
            pending = ReadBlock();
            new Thread(Run) { IsBackground = true }.Start();
        }

        private byte[] ReadBlock()
        {
            byte[] data = ReadFully(metaint > 0 ? metaint : 4096, metaint > 0);
            if (metaint > 0 && data != null)
            {
                byte[] len = ReadFully(1, true);
                byte[] meta = len == null || len[0] == 0 ? null : ReadFully(len[0] * 16, true);
                if (meta != null)
                {
                    string text = Encoding.UTF8.GetString(meta).TrimEnd('\0');
                    if (text != Meta)
                    {
                        bool first = Meta == null;
                        Meta = text;
                        if (!first)
                        {
                            lock (MetaSyncs) { foreach (SYNCPROC proc in MetaSyncs) proc(0, Handle, 0, IntPtr.Zero); }
                        }
                    }
                }
            }
            return data;
        }

        private byte[] ReadFully(int count, bool exact)
        {
            byte[] buf = new byte[count];
            int got = 0, n;
            while (got < count && (n = body.Read(buf, got, count - got)) > 0)
            {
                got += n;
                if (!exact) break;
            }
            if (got == 0 || (exact && got < count)) return null;
            if (got < count) Array.Resize(ref buf, got);
            return buf;
        }

        private void Run()
        {
            try
            {
                while (!freed)
                {
                    if (State != BASSActive.BASS_ACTIVE_PLAYING)
                    {
                        Thread.Sleep(20);
                        continue;
                    }
                    byte[] data = pending ?? ReadBlock();
                    pending = null;
                    if (data == null) break;
                    // Levels from the received bytes: even bytes give the left, odd the right.
                    int left = 0, right = 0;
                    for (int i = 0; i + 1 < data.Length; i += 2)
                    {
                        left = Math.Max(left, Math.Abs(data[i] - 128));
                        right = Math.Max(right, Math.Abs(data[i + 1] - 128));
                    }
                    // Real BASS measures peaks from the decoded samples. This stub takes them from
                    // the raw received bytes, so the values don't follow the audio.
                    Level = Math.Min(left * 256, 32768) | (Math.Min(right * 256, 32768) << 16);
                    lock (Encoders) { foreach (Misc.EncoderBase enc in Encoders) enc.Write(data); }
                }
            }
            catch (Exception) { }
            if (!freed) State = BASSActive.BASS_ACTIVE_STOPPED;
            Level = 0;
        }

        internal void Free()
        {
            freed = true;
            State = BASSActive.BASS_ACTIVE_STOPPED;
            response.Close();
        }
    }

    /// <summary>The engine's calls. Handles are positive; 0 reports a failure.</summary>
    public static class Bass
    {
        private static readonly Dictionary<int, NetStream> streams = new Dictionary<int, NetStream>();
        private static int lastHandle;
        private static string agent = "BASS";
        private static string error = string.Empty;

        internal static NetStream Get(int handle)
        {
            lock (streams)
            {
                NetStream s;
                return streams.TryGetValue(handle, out s) ? s : null;
            }
        }

        public static bool BASS_SetConfigString(BASSConfig option, string value)
        {
            // The option argument is ignored, so any call replaces the user agent. BASS sets only
            // the option named.
            agent = value;
            return true;
        }

        public static string BASS_ErrorGetText()
        {
            // In this stub only a failed BASS_StreamCreateURL sets this text, and other failing
            // calls leave it unchanged. In BASS, each failing call records its own error.
            return error;
        }

        /// <summary>Opens an HTTP stream asking for ICY metadata; returns 0 when it can't.</summary>
        public static int BASS_StreamCreateURL(string url)
        {
            try
            {
                NetStream s = new NetStream(Interlocked.Increment(ref lastHandle), url, agent);
                lock (streams) streams[s.Handle] = s;
                return s.Handle;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return 0;
            }
        }

        public static bool BASS_StreamFree(int handle)
        {
            NetStream s = Get(handle);
            if (s == null) return false;
            lock (streams) streams.Remove(handle);
            s.Free();
            return true;
        }

        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            NetStream s = Get(handle);
            if (s == null) return false;
            // The restart argument is ignored here. BASS uses it to start the channel over from
            // the beginning.
            s.State = BASSActive.BASS_ACTIVE_PLAYING;
            return true;
        }

        public static bool BASS_ChannelPause(int handle)
        {
            NetStream s = Get(handle);
            if (s == null || s.State != BASSActive.BASS_ACTIVE_PLAYING) return false;
            s.State = BASSActive.BASS_ACTIVE_PAUSED;
            return true;
        }

        public static BASSActive BASS_ChannelIsActive(int handle)
        {
            NetStream s = Get(handle);
            return s == null ? BASSActive.BASS_ACTIVE_STOPPED : s.State;
        }

        public static bool BASS_ChannelSetAttribute(int handle, BASSAttribute attrib, float value)
        {
            // The volume is never applied: the stub only reports whether the handle exists. BASS
            // sets the attribute on the channel.
            return Get(handle) != null;
        }

        /// <summary>Left level in the low word, right in the high word (0 to 32768).</summary>
        public static int BASS_ChannelGetLevel(int handle)
        {
            NetStream s = Get(handle);
            return s == null || s.State != BASSActive.BASS_ACTIVE_PLAYING ? 0 : s.Level;
        }

        public static BASS_CHANNELINFO BASS_ChannelGetInfo(int handle)
        {
            NetStream s = Get(handle);
            return s == null ? null : s.Info;
        }

        /// <summary>HTTP or ICY headers ("name: value"), or the last metadata ("StreamTitle='...';").</summary>
        public static string[] BASS_ChannelGetTags(int handle, BASSTag tags)
        {
            NetStream s = Get(handle);
            if (s == null) return null;
            if (tags == BASSTag.BASS_TAG_META) return s.Meta == null ? null : new string[] { s.Meta };
            return (tags == BASSTag.BASS_TAG_HTTP ? s.Http : s.Icy).ToArray();
        }

        public static int BASS_ChannelSetSync(int handle, BASSSync type, long param, SYNCPROC proc, IntPtr user)
        {
            NetStream s = Get(handle);
            if (s == null) return 0;
            // Every sync is stored as a metadata sync, and type, param and user are ignored. The
            // callback always gets 0 as the sync handle and IntPtr.Zero as user data, and the list
            // count is returned. BASS fires a sync only for its own type, passes back the user
            // value and returns a distinct sync handle.
            lock (s.MetaSyncs) s.MetaSyncs.Add(proc);
            return s.MetaSyncs.Count;
        }
    }
}

namespace Un4seen.Bass.AddOn.Enc
{
    /// <summary>Receives encoded data: encoder handle, channel, buffer, its length, user data.</summary>
    public delegate void ENCODEPROC(int handle, int channel, IntPtr buffer, int length, IntPtr user);
}

namespace Un4seen.Bass.AddOn.Tags
{
    public class TAG_INFO
    {
        public string title = string.Empty;
        public string artist = string.Empty;
        public string album = string.Empty;
        public string comment = string.Empty;
        public string composer = string.Empty;
        public string copyright = string.Empty;
        public string encodedby = string.Empty;
        public string filename = string.Empty;
        public string genre = string.Empty;
        public string publisher = string.Empty;
        public string track = string.Empty;
        public string year = string.Empty;
    }

    public static class BassTags
    {
        /// <summary>Fills the tags from a stream's ICY headers and its StreamTitle
        /// ("Artist - Title"): icy-name gives the album, icy-genre the genre, icy-url the comment.</summary>
        public static bool BASS_TAG_GetFromURL(int handle, TAG_INFO tags)
        {
            string[] icy = Bass.BASS_ChannelGetTags(handle, BASSTag.BASS_TAG_ICY);
            if (icy == null) return false;
            foreach (string line in icy)
            {
                int colon = line.IndexOf(':');
                string name = line.Substring(0, colon).ToLower(), value = line.Substring(colon + 1).Trim();
                if (name == "icy-name") tags.album = value;
                else if (name == "icy-genre") tags.genre = value;
                else if (name == "icy-url") tags.comment = value;
            }
            string[] meta = Bass.BASS_ChannelGetTags(handle, BASSTag.BASS_TAG_META);
            int start = meta == null ? -1 : meta[0].IndexOf("StreamTitle='");
            if (start >= 0)
            {
                start += 13;
                int end = meta[0].IndexOf("';", start);
                string title = meta[0].Substring(start, (end < 0 ? meta[0].Length : end) - start);
                int dash = title.IndexOf(" - ");
                tags.artist = dash < 0 ? string.Empty : title.Substring(0, dash);
                tags.title = dash < 0 ? title : title.Substring(dash + 3);
            }
            return true;
        }
    }
}

namespace Un4seen.Bass.AddOn.WaDsp
{
    /// <summary>Winamp DSP plug-ins: with no Winamp DSP host here, a plug-in is only checked to
    /// be a Windows module file and then reported loaded and started on the channel.</summary>
    public static class BassWaDsp
    {
        private static readonly List<string> plugins = new List<string>();

        public static int BASS_WADSP_Load(string dllentry)
        {
            byte[] head = new byte[2];
            if (!File.Exists(dllentry)) return 0;
            using (FileStream fs = File.OpenRead(dllentry)) fs.Read(head, 0, 2);
            if (head[0] != 'M' || head[1] != 'Z') return 0;
            lock (plugins) { plugins.Add(dllentry); return plugins.Count; }
        }

        public static bool BASS_WADSP_Start(int plugin, int module, int channel)
        {
            return plugin > 0 && plugin <= plugins.Count && Bass.BASS_ChannelIsActive(channel) != BASSActive.BASS_ACTIVE_STOPPED;
        }
    }
}

namespace Un4seen.Bass.Misc
{
    using Un4seen.Bass.AddOn.Enc;

    public interface IBaseEncoder
    {
        bool Start(ENCODEPROC proc, IntPtr user, bool paused);
    }

    /// <summary>An encoder on a channel. No codec is here: it writes the channel's received
    /// stream data to OutputFile as it is, and an MP3 file gets an ID3v1 tag from TAGs.</summary>
    public abstract class EncoderBase
    {
        private readonly int channel;
        private FileStream file;

        protected EncoderBase(int channel)
        {
            this.channel = channel;
        }

        public string OutputFile { get; set; }

        public TAG_INFO TAGs { get; set; }

        public abstract string DefaultOutputExtension { get; }

        public bool Start(ENCODEPROC proc, IntPtr user, bool paused)
        {
            NetStream s = Bass.Get(channel);
            if (s == null || file != null) return false;
            // The proc, user and paused arguments are ignored, and raw data is written as soon as
            // the channel plays. Bass.Net starts the encoder paused when asked and hands the
            // encoded output to proc.
            file = new FileStream(OutputFile, FileMode.Create, FileAccess.Write, FileShare.Read);
            lock (s.Encoders) s.Encoders.Add(this);
            return true;
        }

        public bool Stop()
        {
            NetStream s = Bass.Get(channel);
            if (s != null) lock (s.Encoders) s.Encoders.Remove(this);
            if (file == null) return false;
            lock (this)
            {
                if (TAGs != null && DefaultOutputExtension == ".mp3")
                {
                    byte[] tag = new byte[128];
                    Encoding.ASCII.GetBytes("TAG").CopyTo(tag, 0);
                    string[] fields = { TAGs.title, TAGs.artist, TAGs.album, TAGs.year, TAGs.comment };
                    int[] widths = { 30, 30, 30, 4, 30 };
                    for (int i = 0, at = 3; i < fields.Length; at += widths[i], i++)
                    {
                        byte[] b = Encoding.GetEncoding("ISO-8859-1").GetBytes(fields[i] ?? string.Empty);
                        Array.Copy(b, 0, tag, at, Math.Min(b.Length, widths[i]));
                    }
                    tag[127] = 255;
                    file.Write(tag, 0, tag.Length);
                }
                file.Close();
                file = null;
            }
            return true;
        }

        internal void Write(byte[] data)
        {
            lock (this) { if (file != null) file.Write(data, 0, data.Length); }
        }
    }

    public class EncoderLAME : EncoderBase
    {
        public enum LAMEATH { Default, Normal, Only, OnlyShortBlocks, Disabled }
        public enum LAMEMode { Default, Stereo, JointStereo, DualMono, Mono }
        public enum LAMENOASM { Default, NO_MMX, NO_3DNOW, NO_SSE }
        public enum LAMEQuality { Q0, Q1, Q2, Q3, Q4, Q5, Q6, Q7, Q8, Q9, None, Quality, Speed }
        public enum LAMEReplayGain { Default, Fast, Accurate, None }
        public enum LAMEVBRQuality { VBR_Q0, VBR_Q1, VBR_Q2, VBR_Q3, VBR_Q4, VBR_Q5, VBR_Q6, VBR_Q7, VBR_Q8, VBR_Q9 }

        public EncoderLAME(int channel) : base(channel) { }

        public override string DefaultOutputExtension { get { return ".mp3"; } }
    }

    public class EncoderOGG : EncoderBase
    {
        public enum OGGConverter { Best, Medium, Fast }

        public EncoderOGG(int channel) : base(channel) { }

        public override string DefaultOutputExtension { get { return ".ogg"; } }
    }

    public class EncoderWMA : EncoderBase
    {
        public EncoderWMA(int channel) : base(channel) { }

        public override string DefaultOutputExtension { get { return ".wma"; } }
    }

    public class EncoderFAAC : EncoderBase
    {
        public EncoderFAAC(int channel) : base(channel) { }

        public override string DefaultOutputExtension { get { return ".aac"; } }
    }
}

// Stand-in for the Bass.Net library (Un4seen.Bass and its add-ons), the managed wrapper of the
// BASS audio engine, which no package registry serves. It holds only the members that the
// program's files call. There is no sound device here: the engine plays nothing.
using System;

namespace Un4seen.Bass
{
    public enum BASSActive
    {
        BASS_ACTIVE_STOPPED = 0,
        BASS_ACTIVE_PLAYING = 1,
        BASS_ACTIVE_STALLED = 2,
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
}

namespace Un4seen.Bass.AddOn.Enc
{
    /// <summary>Receives encoded data: encoder handle, channel, buffer, its length, user data.</summary>
    public delegate void ENCODEPROC(int handle, int channel, IntPtr buffer, int length, IntPtr user);
}

namespace Un4seen.Bass.AddOn.Tags
{
    /// <summary>The tags of a channel.</summary>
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
}

namespace Un4seen.Bass.Misc
{
    using Un4seen.Bass.AddOn.Enc;

    public interface IBaseEncoder
    {
        bool Start(ENCODEPROC proc, IntPtr user, bool paused);
    }

    public class EncoderLAME
    {
        public enum LAMEATH { Default, Normal, Only, OnlyShortBlocks, Disabled }
        public enum LAMEMode { Default, Stereo, JointStereo, DualMono, Mono }
        public enum LAMENOASM { Default, NO_MMX, NO_3DNOW, NO_SSE }
        public enum LAMEQuality { Q0, Q1, Q2, Q3, Q4, Q5, Q6, Q7, Q8, Q9, None, Quality, Speed }
        public enum LAMEReplayGain { Default, Fast, Accurate, None }
        public enum LAMEVBRQuality { VBR_Q0, VBR_Q1, VBR_Q2, VBR_Q3, VBR_Q4, VBR_Q5, VBR_Q6, VBR_Q7, VBR_Q8, VBR_Q9 }
    }

    public class EncoderOGG
    {
        public enum OGGConverter { Best, Medium, Fast }
    }
}

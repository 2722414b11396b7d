using System;

namespace OnlineRadioTuner.Playlists
{
    /// <summary>
    /// Reads and writes a playlist at an address.
    /// </summary>
    public interface IPlayListIO
    {
        bool Load(PlayList playlist, String fileName, ref String directStream);

        void Save(PlayList playlist, String fileName);
    }
}

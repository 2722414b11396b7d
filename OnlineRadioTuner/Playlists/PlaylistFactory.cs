/*
 * Picks the playlist reader and recognises playlist file names. CreateIO always returns a generic
 * reader, whatever the url.
 */
using System;
using System.IO;

namespace OnlineRadioTuner.Playlists
{
    public class PlayListFactory
    {
        public static IPlayListIO CreateIO(string url, ref bool isPlayList)
        {
            return new PlayListGeneric();
        }

        public static bool IsPlayList(string fileName)
        {
            string extension = Path.GetExtension(fileName).ToLower();

            // Only .asx is checked on the lowercased extension. The rest are case-sensitive
            // substring tests anywhere in the name, so "a.m3u8" matches but "A.PLS" does not.
            if (fileName.IndexOf(".pls") >= 0) return true;
            if (extension.CompareTo(".asx") == 0) return true;
            if (fileName.IndexOf(".m3u") >= 0) return true;
            if (fileName.IndexOf(".b4s") >= 0) return true;
            if (fileName.IndexOf(".wpl") >= 0) return true;
            if (fileName.IndexOf(".wax") >= 0) return true;
            if (fileName.IndexOf(".wmx") >= 0) return true;
            return false;
        }
    }
}

using System;
using System.Collections.Generic;

namespace OnlineRadioTuner.Playlists
{
    /// <summary>
    /// The items of a loaded playlist, in order, and its name.
    /// </summary>
    public class PlayList : List<PlayListItem>
    {
        private string _Name = String.Empty;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }
}

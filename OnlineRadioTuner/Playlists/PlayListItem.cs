/*
 * Holds one playlist entry as plain mutable properties: a name, a file name (the address), a
 * description and a type tag.
 */
using System;

namespace OnlineRadioTuner.Playlists
{
    /// <summary>
    /// One entry of a playlist: its display name, its address and a description.
    /// </summary>
    public class PlayListItem
    {
        public enum PlayListItemType
        {
            Unknown,
            Audio
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _FileName;
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private PlayListItemType _Type;
        public PlayListItemType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Passes String.Empty as the description, so an item built this way never starts with a
        /// null Description.
        /// </summary>
        public PlayListItem(string name, string fileName)
            : this(name, fileName, String.Empty)
        {
        }

        /// <summary>
        /// Neither constructor sets Type, so every new item starts as Unknown, the enum's first and
        /// zero value.
        /// </summary>
        public PlayListItem(string name, string fileName, string description)
        {
            _Name = name;
            _FileName = fileName;
            _Description = description;
        }
    }
}

/*
 * Holds one report of what the device is playing as four plain read-write properties, with no
 * checks in any setter. The Serializable attribute lets runtime serialization write the whole
 * object, fields included.
 */
using System;

namespace Ralleria.Communication
{
    /// <summary>
    /// Title, artist and album of the piece the device reports as playing; Empty marks a report
    /// without any of them.
    /// </summary>
    [Serializable()]
    public class PlayInformation
    {
        private string title;
        private string artist;
        private string album;
        /// <summary>
        /// Empty is a separate flag: setting it leaves the three strings as they are, and nothing
        /// here derives it from them.
        /// </summary>
        private bool empty;

        #region Public Properties
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public string Artist
        {
            get
            {
                return artist;
            }
            set
            {
                artist = value;
            }
        }

        public string Album
        {
            get
            {
                return album;
            }
            set
            {
                album = value;
            }
        }

        public bool Empty
        {
            get
            {
                return empty;
            }
            set
            {
                empty = value;
            }
        }
        #endregion
    }
}

namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// The type of receipt contact.
    /// </summary>
    [Serializable]
    public enum EnumControlType
    {
        /// <summary>
        /// Unknown is the default, with value zero.
        /// </summary>
        Unknown,

        /// <summary>
        /// RS232C
        /// </summary>
        RS232,

        /// <summary>
        /// Remote Controller
        /// </summary>
        RemoteController,

        /// <summary>
        /// Keys of Main Unit
        /// </summary>
        Keys,

        /// <summary>
        /// Control from System
        /// </summary>
        System,

        /// <summary>
        /// Control from Encoder for BD Player
        /// </summary>
        Encoder
    }
}

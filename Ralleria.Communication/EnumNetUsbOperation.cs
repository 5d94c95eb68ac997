namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// List of NetUSB and USB operation..
    /// </summary>
    [Serializable]
    public enum EnumNetUsbOperation

    {
        /// <summary>
        /// Unknown is zero; the other four are transport commands.
        /// </summary>
        Unknown,

        Play,

        Stop,

        Next,

        Prev
    }
}

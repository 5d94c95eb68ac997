namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// List of NetUSB and USB OSD Controls
    /// </summary>
    [Serializable]
    public enum EnumNetUsbOsd
    {
        /// <summary>
        /// The members match those of EnumIPodOsd one for one.
        /// </summary>
        Unknown,
        Menu,
        Enter,
        Display,
        CursorUp,
        CursorDown,
        CursorRight,
        CursorLeft
    }
}

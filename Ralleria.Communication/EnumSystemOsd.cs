namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Enum of System OSD Control commands.
    /// </summary>
    public enum EnumSystemOsd
    {
        /// <summary>
        /// Exit takes the place that Display has in the other OSD enums.
        /// </summary>
        Unknown,
        Menu,
        Enter,
        Exit,
        CursorUp,
        CursorDown,
        CursorRight,
        CursorLeft
    }
}

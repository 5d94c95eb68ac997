namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Enum of iPod Information OSD commands.
    /// </summary>
    public enum EnumIPodOsd
    {
        /// <summary>
        /// Unknown is zero, so an uninitialised value means no command.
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

namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Enum of the current warning.
    /// </summary>
    public enum EnumSystemStatusWarning
    {
        /// <summary>
        /// Unknown is zero and means no warning has been decoded.
        /// </summary>
        Unknown,

        /// <summary>
        /// Message:Over Current
        /// </summary>
        OverCurrent,

        /// <summary>
        /// Message:DC Detect
        /// </summary>
        DcDetect,

        /// <summary>
        /// Message:Power Trouble
        /// </summary>
        PowerTrouble,

        /// <summary>
        /// Message:Over Heat
        /// </summary>
        OverHeat
    }
}

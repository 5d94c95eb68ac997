namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Enum of the message cord for the system.
    /// </summary>
    [Serializable]
    public enum EnumSystemStatusSystem
    {
        /// <summary>
        /// Configuration sets Ok for "0", Busy for "1" and Standby for any other character.
        /// </summary>
        Unknown,

        /// <summary>
        /// Sound available 状態
        /// Message:Ralleria AV Receiver
        /// </summary>
        Ok,

        /// <summary>
        /// Sound unavailable 状態 (AV Amp Mute)
        /// Message:Mute
        /// </summary>
        Busy,

        /// <summary>
        /// Standby状態
        /// Message:なし
        /// </summary>
        Standby
    }
}

namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Enum of the message for XM.
    /// </summary>
    public enum EnumSystemStatusXM
    {
        /// <summary>
        /// Unknown is the default; the other members stand for the messages shown in their
        /// summaries.
        /// </summary>
        Unknown,

        /// <summary>
        /// Message:Check Antenna
        /// </summary>
        CheckAntenna,

        /// <summary>
        /// Message:Updating
        /// </summary>
        Updating,

        /// <summary>
        /// Message:No Signal
        /// </summary>
        NoSignal,

        /// <summary>
        /// Message:Loading
        /// </summary>
        Loading,

        /// <summary>
        /// Message:Off Air
        /// </summary>
        OffAir,

        /// <summary>
        /// Message:CANNOT UPDATE XM Feature NOT Available
        /// </summary>
        Unavailable
    }
}

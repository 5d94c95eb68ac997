namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Enum of the delay time on sending the report from AV amps.
    /// </summary>
    [Serializable]
    public enum EnumReportCommandDelay
    {
        /// <summary>
        /// Each step adds 50 ms, so Delay250ms is the fifth step after RealTime.
        /// </summary>
        Unknown,
        RealTime,
        Delay050ms,
        Delay100ms,
        Delay150ms,
        Delay200ms,
        Delay250ms,
        Delay300ms,
        Delay350ms,
        Delay400ms
    }
}

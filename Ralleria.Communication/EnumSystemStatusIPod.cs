namespace Ralleria.Communication
{
    /// <summary>
    /// Display message of the iPod character information.
    /// </summary>
    public enum EnumSystemStatusIPod
    {
        /// <summary>
        /// Unknown is the default; the other members stand for the messages shown in their
        /// summaries.
        /// </summary>
        Unknown,

        /// <summary>
        /// Message:Loading
        /// </summary>
        Loading,

        /// <summary>
        /// Message:Connect Error!
        /// </summary>
        ConnectError,

        /// <summary>
        /// Message:Unknown iPod
        /// </summary>
        UnknowniPod,

        /// <summary>
        /// Message:Ralleria iPod
        /// </summary>
        iPodConnected,

        /// <summary>
        /// Message:Disconnected
        /// </summary>
        Disconnected,

        /// <summary>
        /// Message:Unable To Play
        /// </summary>
        UnableToPlay
    }
}

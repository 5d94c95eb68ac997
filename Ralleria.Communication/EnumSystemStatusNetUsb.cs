namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Enum of the message for NetUSB and USB controls.
    /// </summary>
    public enum EnumSystemStatusNetUsb
    {
        /// <summary>
        /// Unknown is the default; the other members stand for the messages shown in their
        /// summaries.
        /// </summary>
        Unknown,

        /// <summary>
        /// Message:Please Wait...
        /// </summary>
        PleaseWait,

        /// <summary>
        /// Message:Ralleria - PC-MCX/Ralleria - NAS/Ralleria - USB
        /// </summary>
        Connected,

        /// <summary>
        /// Message:Disconnected
        /// </summary>
        Disconnected,

        /// <summary>
        /// Message:Access Error!
        /// </summary>
        AccessError,

        /// <summary>
        /// Message:List Updated
        /// </summary>
        ListUpdated,

        /// <summary>
        /// Message:Starting Up Server
        /// </summary>
        StartupServer,

        /// <summary>
        /// Message:Unable To Play
        /// </summary>
        UnableToPlay,

        /// <summary>
        /// Message:Connect Error!
        /// </summary>
        ConnectError,

        /// <summary>
        /// Message:Bookmark Registered
        /// </summary>
        BookmarkOn,

        /// <summary>
        /// Message:Bookmark Deleted
        /// </summary>
        BookmarkOff,

        /// <summary>
        /// Message:Not Found
        /// </summary>
        NotFound
    }
}

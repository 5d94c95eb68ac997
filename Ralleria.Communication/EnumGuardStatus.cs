namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Guard Status.
    /// </summary>
    [Serializable]
    public enum EnumGuardStatus
    {
        /// <summary>
        /// unknown
        /// </summary>
        Unknown,

        /// <summary>
        /// no guard
        /// </summary>
        NoGuard,

        /// <summary>
        /// The guard for System Control is vailed.
        /// </summary>
        SystemGuard,

        /// <summary>
        /// The guard for Setting Control is vailed.
        /// </summary>
        SettingGuard
    }
}

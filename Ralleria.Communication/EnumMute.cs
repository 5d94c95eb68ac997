/*
 * Mute states, with Unknown first so that an unset value reads as Unknown.
 */
namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// EnumMute [Serializable]
    /// </summary>
    [Serializable]
    public enum EnumMute
    {
        Unknown,
        OnFull,
        On20dB,
        Off
    }
}

/*
 * Decoder mode choices; Unknown is member zero, so an unset value reads as Unknown.
 */
namespace Ralleria.Communication
{
    using System;

    [Serializable]
    public enum EnumDecoderMode
    {
        Unknown,
        Auto,
        Dts
    }
}

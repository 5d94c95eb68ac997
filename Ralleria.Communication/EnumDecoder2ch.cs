/*
 * The nine two-channel surround decoders, matching the surround-decode members of EnumDsp, which
 * is the type Configuration stores them as.
 */
namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Decoder
    /// </summary>
    [Serializable]
    public enum EnumDecoder2ch
    {
        ProLogic,
        PLIIxMovie,
        PLIIxMusic,
        PLIIxGame,
        Neo6Cinema,
        Neo6Music,
        CSIICinema,
        CSIIMusic,
        NeuralSur
    }
}

/*
 * Sampling rates in ascending order from analog up to DSD, then markers for an unknown rate and
 * for no signal.
 */
namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// EnumSamplingRate [Serializable]
    /// </summary>
    [Serializable]
    public enum EnumSamplingRate
    {
        /// <summary>
        /// Sampling_Analog is member zero, so a default-initialized value reads as analog, not
        /// unknown.
        /// </summary>
        Sampling_Analog,
        Sampling_8kHz,
        Sampling_11_025kHz,
        Sampling_12kHz,
        Sampling_16kHz,
        Sampling_22_05kHz,
        Sampling_24kHz,
        Sampling_32kHz,
        Sampling_44_1kHz,
        Sampling_48kHz,
        Sampling_64kHz,
        Sampling_88_2kHz,
        Sampling_96kHz,
        Sampling_128kHz,
        Sampling_176_4kHz,
        Sampling_192kHz,
        Sampling_2_8MHz_DSD,
        Sampling_Unknown,
        Sampling_None
      }
}

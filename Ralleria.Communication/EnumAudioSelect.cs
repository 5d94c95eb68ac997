/*
 * Audio input selections read by Configuration; data characters other than 0, 3, 4 or 8 leave the
 * value at Unknown.
 */
namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// EnumAudioSelect [Serializable]
    /// </summary>
    [Serializable]
    public enum EnumAudioSelect
    {
        Unknown,
        Auto,
        CoaxOpt,
        Analog,
        Hdmi
    }
}

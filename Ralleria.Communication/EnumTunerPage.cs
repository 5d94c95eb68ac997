namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// A tuner page of AV Amp.
    /// </summary>
    [Serializable]
    public enum EnumTunerPage
    {
        /// <summary>
        /// Members A-E match report codes 0-4.
        /// </summary>
        PageA,
        PageB,
        PageC,
        PageD,
        PageE
    }
}

namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// EnumTunerAutoTuning
    /// </summary>
    [Serializable]
    public enum EnumTunerAutoTuning
    {
        /// <summary>
        /// up
        /// </summary>
        Up,

        /// <summary>
        /// down
        /// </summary>
        Down
    }
}

namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Enumeration of the language used in Configuration.
    /// </summary>
    [Serializable]
    public enum EnumLanguage
    {
        /// <summary>
        /// Unknown is the default value, zero.
        /// </summary>
        Unknown,
        English,
        Japanese,
        French,
        German,
        Spanish,
        Russian
    }
}

/*
 * Command kinds; Port classifies each received message by its first character.
 */
using System;

namespace Ralleria.Serial
{
    [Serializable]
    public enum EnumCommandType
    {
        Standard,
        Extended,
        Configuration
    }
}

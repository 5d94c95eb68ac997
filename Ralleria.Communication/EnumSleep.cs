/*
 * Sleep timer settings; Configuration maps data characters 0 to 4 onto Sleep120 through SleepOFF,
 * and other characters leave Unknown.
 */
namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// EnumSleep [Serializable]
    /// </summary>
    [Serializable]
    public enum EnumSleep
    {
        Unknown,
        Sleep120,
        Sleep90,
        Sleep60,
        Sleep30,
        SleepOFF
    }
}

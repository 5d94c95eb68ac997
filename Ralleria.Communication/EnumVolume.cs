/*
 * Direction of a volume step, with Unknown as the zero default.
 */
namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// ボリーム操作
    /// </summary>
    [Serializable]
    public enum EnumVolume
    {
        Unknown,
        UP,
        DOWN
    }
}

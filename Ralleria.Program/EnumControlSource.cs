namespace Ralleria.Program
{
    /// <summary>
    /// Playback sources; the member order fixes their underlying values 0, 1, 2.
    /// </summary>
    public enum EnumControlSource
    {
        /// <summary>
        /// 网络音乐
        /// </summary>
        NetUsb,
        /// <summary>
        /// 本地音乐
        /// </summary>
        IPod,
        /// <summary>
        /// 系统
        /// </summary>
        System,
    }
}

namespace Ralleria.Communication
{
    /// <summary>
    /// List of iPod operation.
    /// </summary>
    public enum EnumIPodOperation
    {
        /// <summary>
        /// Unknown is zero, so an uninitialised value means no operation.
        /// </summary>
        Unknown,
        Play,
        Stop,
        Next,
        Prev,
        Pause
    }
}

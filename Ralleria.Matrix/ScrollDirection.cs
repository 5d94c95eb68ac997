namespace Ralleria.Matrix
{
    /// <summary>
    /// The way MatrixControl.DoScroll moves the text.
    /// </summary>
    public enum ScrollDirection
    {
        /// <summary>
        /// The text moves to the right, one character cell per step; what leaves on the right
        /// comes back on the left.
        /// </summary>
        LeftToRight
    }
}

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ralleria.Matrix;
using Xunit;

namespace Ralleria.Tests
{
    /// <summary>
    /// Drives a MatrixControl on a shown form and reads its lit cells back from the rendered
    /// pixels.
    /// </summary>
    public class MatrixTests
    {
        [Fact]
        public void CentredTextSitsInTheMiddleCellsAndScrollingMovesIt()
        {
            using (Form form = new Form())
            {
                // 32 pixels high gives dots 4 pixels apart and cells 24 pixels wide: 20 cells.
                MatrixControl matrix = new MatrixControl();
                matrix.Bounds = new Rectangle(0, 0, 20 * 24, 32);
                matrix.OnColor = Color.Red;
                form.Controls.Add(matrix);
                form.Show();
                matrix.SetCenterText("AB");
                // Two characters centred in twenty cells land in cells 9 and 10, which leaves nine
                // cells on each side.
                Assert.Equal(new[] { 9, 10 }, LitCells(matrix));
                matrix.DoScroll(10, ScrollDirection.LeftToRight);
                // Until polls so the scroll has time to step; left to right means the text moves
                // towards higher cell indexes.
                Assert.True(Line.Until(() => LitCells(matrix)[0] > 9));
                // The two characters stay side by side while they scroll.
                Assert.Equal(LitCells(matrix)[0] + 1, LitCells(matrix)[1]);
                matrix.StopScroll();
                // Stopping the scroll puts the text back in its centred cells.
                Assert.Equal(new[] { 9, 10 }, LitCells(matrix));
            }
        }

        /// <summary>
        /// Returns the indexes of 24-pixel-wide cells that hold any pixel of exactly the on colour.
        /// Columns are scanned left to right, so the leftmost character comes first.
        /// </summary>
        private static int[] LitCells(MatrixControl matrix)
        {
            List<int> cells = new List<int>();
            using (Bitmap bitmap = new Bitmap(matrix.Width, matrix.Height))
            {
                matrix.DrawToBitmap(bitmap, new Rectangle(0, 0, matrix.Width, matrix.Height));
                for (int x = 0; x < bitmap.Width; x++)
                {
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        // Only an exact ARGB match counts, so blended edge pixels are ignored.
                        if (bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb() && !cells.Contains(x / 24))
                            cells.Add(x / 24);
                    }
                }
            }
            return cells.ToArray();
        }
    }
}

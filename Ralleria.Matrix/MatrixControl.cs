using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralleria.Matrix
{
    /// <summary>
    /// A dot-matrix display: one row of character cells, each a grid of 5 x 7 round dots, lit in
    /// OnColor where the character's glyph is and in OffColor elsewhere, on BkColor. The dot size
    /// follows the control's height.
    /// </summary>
    public class MatrixControl : UserControl
    {
        #region Font
        /// <summary>
        /// Glyphs of the characters ' ' to '~', five columns each as two hex digits, lowest bit on
        /// top.
        /// </summary>
        private const string Glyphs =
            "000000000000005F00000007000700147F147F14242A7F2A12231308646236495522500005030000" +
            "001C2241000041221C00082A1C2A0808083E08080050300000080808080800606000002010080402" +
            "3E5149453E00427F400042615149462141454B311814127F1027454545393C4A4949300171090503" +
            "3649494936064949291E003636000000563600000814224100141414141400412214080201510906" +
            "32497941367E1111117E7F494949363E414141227F4141221C7F494949417F090901013E41415132" +
            "7F0808087F00417F41002040413F017F081422417F404040407F0204027F7F0408107F3E4141413E" +
            "7F090909063E4151215E7F09192946464949493101017F01013F4040403F1F2040201F7F2018207F" +
            "631408146303047804036151494543007F41410002040810200041417F0004020102044040404040" +
            "000102040020545454787F484444383844444420384444487F3854545418087E090102081454543C" +
            "7F0804047800447D40002040443D00007F10284400417F40007C0418047C7C080404783844444438" +
            "7C14141408081414187C7C080404084854545420043F4440203C4040207C1C2040201C3C4030403C" +
            "44281028440C5050503C4464544C44000836410000007F0000004136080008082A1C08";
        /// <summary>
        /// Each glyph takes GlyphWidth * 2 hex characters in Glyphs, so changing either size shifts
        /// every lookup unless the table is re-encoded.
        /// </summary>
        private const int GlyphWidth = 5;
        private const int GlyphHeight = 7;
        #endregion

        private Color onColor = Color.Orange;
        private Color offColor = Color.FromArgb(40, 20, 0);
        private Color bkColor = Color.Black;
        private string text = "";
        private bool autoPadding;
        private char paddingChar = ' ';
        private int scrollOffset;
        private Timer scrollTimer;

        public MatrixControl()
        {
            // OnPaint clears and redraws every dot on each scroll tick, so double buffering keeps
            // the display from flickering.
            this.DoubleBuffered = true;
            this.scrollTimer = new Timer();
            this.scrollTimer.Tick += new EventHandler(scrollTimer_Tick);
        }

        #region Public Properties
        public Color OnColor
        {
            get { return onColor; }
            set { onColor = value; Invalidate(); }
        }

        public Color OffColor
        {
            get { return offColor; }
            set { offColor = value; Invalidate(); }
        }

        public Color BkColor
        {
            get { return bkColor; }
            set { bkColor = value; Invalidate(); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Shows text from the left.
        /// </summary>
        public void SetText(string value)
        {
            // Padding uses Cells at the time of the call; a later resize does not re-pad.
            this.text = Pad(value ?? "");
            this.scrollOffset = 0;
            Invalidate();
        }

        /// <summary>
        /// Shows text centred on the display.
        /// </summary>
        public void SetCenterText(string value)
        {
            value = value ?? "";
            // Example: 20 cells and "HELLO" give (20 - 5) / 2 = 7 leading spaces. Text longer than
            // the display gets none.
            int left = Math.Max(0, (Cells - value.Length) / 2);
            SetText(new string(' ', left) + value);
        }

        /// <summary>
        /// While on, text shorter than the display is filled up with the given character.
        /// </summary>
        public void SetAutoPadding(bool on, char character)
        {
            // Applies only to later SetText calls; the current text is not re-padded.
            this.autoPadding = on;
            this.paddingChar = character;
        }

        /// <summary>
        /// Moves the text one character cell each interval (milliseconds) until StopScroll.
        /// </summary>
        public void DoScroll(int interval, ScrollDirection direction)
        {
            // The Windows Forms timer rejects an interval below 1.
            this.scrollTimer.Interval = interval;
            this.scrollTimer.Enabled = true;
        }

        public void StopScroll()
        {
            this.scrollTimer.Enabled = false;
            // Returns the text to where SetText placed it.
            this.scrollOffset = 0;
            Invalidate();
        }
        #endregion

        #region Drawing
        private int Pitch
        {
            // One dot plus its gap. Dividing by GlyphHeight + 1 leaves one pitch of vertical
            // margin. Example: Height 40 gives 40 / 8 = 5. The minimum of 2 keeps each dot (pitch
            // - 1) at least one pixel.
            get { return Math.Max(2, this.Height / (GlyphHeight + 1)); }
        }

        /// <summary>
        /// Number of character cells that fit: five dots and a gap each.
        /// </summary>
        private int Cells
        {
            // Example: Width 300 and pitch 5 give 300 / 30 = 10 cells.
            get { return this.Width / ((GlyphWidth + 1) * Pitch); }
        }

        private string Pad(string value)
        {
            if (this.autoPadding && value.Length < Cells)
                return value.PadRight(Cells, this.paddingChar);
            return value;
        }

        private void scrollTimer_Tick(object sender, EventArgs e)
        {
            // The offset is never wrapped here; OnPaint takes it modulo the text length.
            this.scrollOffset++;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int pitch = Pitch;
            // At least Cells, so text shorter than the display scrolls through blank cells before
            // it reappears. The loop only runs when Cells > 0, so length is never 0 inside it.
            int length = Math.Max(this.text.Length, Cells);
            // Centres the seven dot rows. Example: Height 40 and pitch 5 give (40 - 35) / 2 = 2.
            int top = (this.Height - GlyphHeight * pitch) / 2;
            e.Graphics.Clear(this.bkColor);
            using (Brush on = new SolidBrush(this.onColor))
            using (Brush off = new SolidBrush(this.offColor))
            {
                for (int cell = 0; cell < Cells; cell++)
                {
                    // C# % keeps the sign of the dividend, so length is added before the second
                    // modulo. Example: length 10, cell 0, offset 3 give (-3 + 10) % 10 = 7. Text
                    // moves one cell to the right per tick.
                    int index = ((cell - this.scrollOffset) % length + length) % length;
                    char c = index < this.text.Length ? this.text[index] : ' ';
                    // Characters outside ' '..'~' use the first glyph. Example: 'A' (65) starts at
                    // (65 - 32) * 10 = 330.
                    int glyph = c >= ' ' && c <= '~' ? (c - ' ') * GlyphWidth * 2 : 0;
                    for (int x = 0; x < GlyphWidth; x++)
                    {
                        // Bit y set means row y from the top is lit.
                        int bits = Convert.ToInt32(Glyphs.Substring(glyph + x * 2, 2), 16);
                        for (int y = 0; y < GlyphHeight; y++)
                        {
                            Brush brush = (bits & (1 << y)) != 0 ? on : off;
                            // GlyphWidth + 1 columns per cell leave a blank column between
                            // characters. The size pitch - 1 leaves a one-pixel gap between dots.
                            e.Graphics.FillEllipse(brush, (cell * (GlyphWidth + 1) + x) * pitch, top + y * pitch, pitch - 1, pitch - 1);
                        }
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.scrollTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

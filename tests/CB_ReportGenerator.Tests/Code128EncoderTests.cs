/*
 * Encodes short texts into Code 128 bitmaps and reads back the bar and gap widths, checking the
 * start symbol, the data symbols, the checksum and the stop pattern for letters in code set B and
 * for digit pairs in code set C.
 */
using System.Collections.Generic;
using System.Drawing;
using GALRANIA.Common;
using Xunit;

namespace CB_ReportGenerator.Tests
{
    public class Code128EncoderTests
    {
        // Bar and gap widths, in modules, read along the middle row of the bar code.
        private static string Modules(Bitmap bitmap, int barWidth)
        {
            // The scan is a run-length count: a pixel is black when its red channel is under 128,
            // each change of colour closes a run, and dividing by barWidth turns pixels into
            // modules, so a 12-pixel bar at width 6 gives 2.
            var runs = new List<int>();
            int y = bitmap.Height / 2, run = 0;
            bool? black = null;
            for (int x = 0; x < bitmap.Width; x++)
            {
                bool b = bitmap.GetPixel(x, y).R < 128;
                if (b == black) { run++; continue; }
                if (black.HasValue) runs.Add(run);
                black = b; run = 1;
            }
            runs.Add(run);
            runs.RemoveAt(0); runs.RemoveAt(runs.Count - 1); // quiet zones
            return string.Concat(runs.ConvertAll(r => (r / barWidth).ToString()));
        }

        [Fact]
        public void TextInCodeBCarriesStartChecksumAndStop()
        {
            Bitmap bitmap = new Code128Encoder().Encode("AB");
            // Start B, 'A', 'B', checksum (104 + 33 + 2 * 34) % 103 = 102, stop.
            Assert.Equal("211214" + "111323" + "131123" + "411131" + "2331112", Modules(bitmap, 6));
            // The bars take 57 modules, since the start, the two symbols and the checksum take 11
            // each and the stop takes 13, and the other 20 are the white quiet-zone runs that
            // Modules strips, all at 6 pixels per module.
            Assert.Equal(6 * (57 + 20), bitmap.Width);
        }

        [Fact]
        public void DigitsAreEncodedInPairsInCodeC()
        {
            // Start C, 12, 34, checksum (105 + 12 + 2 * 34) % 103 = 82, stop.
            Assert.Equal("211232" + "112232" + "131123" + "121241" + "2331112", Modules(new Code128Encoder().Encode("1234"), 6));
        }
    }
}

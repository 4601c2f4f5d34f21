/*
 * Checks the conversions between cm, the local unit and pixels. InRegion runs a test under a given
 * culture and restores the thread's culture afterwards.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using GALRANIA.Common;
using Xunit;

namespace CB_ReportGenerator.Tests
{
    // The region is read by every thread, so these run alone.
    [CollectionDefinition("Region", DisableParallelization = true)]
    public class RegionCollection { }

    [Collection("Region")]
    public class UtilitiesTests
    {
        /// <summary>
        /// Restores the saved culture in finally, even when an assertion throws. Cached culture
        /// data is cleared both times so that region reads see the change.
        /// </summary>
        private static void InRegion(string culture, System.Action test)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                CultureInfo.CurrentCulture.ClearCachedData();
                test();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
                CultureInfo.CurrentCulture.ClearCachedData();
            }
        }

        [Fact]
        public void LocalUnitIsTheInchOutsideMetricRegions()
        {
            InRegion("en-US", () =>
            {
                // In en-US the local unit is the inch: 2.54 cm is 1, 2 is 5.08 cm, and sizes print
                // with a point and "in".
                Assert.Equal(1m, 2.54f.CmToLocal());
                Assert.Equal(5.08f, 2m.LocalToCm());
                Assert.Equal("1.00 x 2.00 in", Utilities.FormatSizeCm(new SizeF(2.54f, 5.08f)));
            });
            InRegion("fr-FR", () =>
            {
                // In fr-FR the local unit is the centimetre, so the values pass through unchanged
                // and print with a comma and "cm".
                Assert.Equal(2.54m, 2.54f.CmToLocal());
                Assert.Equal(2f, 2m.LocalToCm());
                Assert.Equal("2,54 cm", Utilities.FormatSizeCm(2.54f));
            });
        }

        [Fact]
        public void PixelsFollowTheResolutionOfEachAxis()
        {
            Bitmap page = new Bitmap(10, 10);
            page.SetResolution(300, 150);
            using (Graphics graphics = Graphics.FromImage(page))
            {
                // 2.54 cm is one inch, 300 pixels at 300 dpi across; 1.27 cm is half an inch, 75
                // pixels at 150 dpi down.
                Assert.Equal(300, Utilities.CmToPixelsH(graphics, 2.54f));
                Assert.Equal(75, Utilities.CmToPixelsV(graphics, 1.27f));
            }
        }
    }
}

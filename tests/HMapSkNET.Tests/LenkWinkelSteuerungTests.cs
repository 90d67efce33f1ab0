/*
 * Tests the steering-angle control only through its public properties. Each test builds a fresh
 * control and sets properties. It then reads the single TextBox through Readout, or renders the
 * control through Draw and samples pixels at fixed coordinates.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TORTERIO.HMapSkNET;
using Xunit;

namespace HMapSkNET.Tests
{
    public class LenkWinkelSteuerungTests
    {
        public LenkWinkelSteuerungTests()
        {
            // The expected strings use "." as the decimal separator, so a comma culture would make
            // the text asserts fail.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static string Readout(UC_HMapSKLenkWinkelSteuerung uc)
        {
            // Single throws unless the control holds exactly one TextBox, so this helper also
            // checks that count.
            return uc.Controls.OfType<TextBox>().Single().Text;
        }

        private static Bitmap Draw(UC_HMapSKLenkWinkelSteuerung uc)
        {
            var bmp = new Bitmap(uc.Width, uc.Height);
            // The control is rendered at its default size, and the fixed pixel coordinates in the
            // tests below rely on that size.
            uc.DrawToBitmap(bmp, new Rectangle(0, 0, uc.Width, uc.Height));
            return bmp;
        }

        [Fact]
        public void AngleReadoutOnOtherAxle()
        {
            var uc = new UC_HMapSKLenkWinkelSteuerung();
            uc.AchsNummer = 2;
            // The zero is not taken: AchsNummer still reads back as 2.
            uc.AchsNummer = 0;
            // LW is in radians, so 12·π/180 reads back as 12 through LWDegree. On axle 2 the
            // readout drops the position part and the degree sign after the limit.
            uc.LW = 12 * System.Math.PI / 180;
            uc.LwGroupMaxDegree = 20;
            Assert.Equal(2, uc.AchsNummer);
            Assert.Equal(12, uc.LWDegree, 9);
            Assert.Equal(20 * System.Math.PI / 180, uc.LwGroupMax, 9);
            Assert.Equal("12.00°/20.00", Readout(uc));
        }

        [Fact]
        public void TrackReadoutOnFirstAxle()
        {
            var uc = new UC_HMapSKLenkWinkelSteuerung();
            uc.SpurPos = 12;
            uc.SpurSegDist = 5;
            // As with AchsNummer, a zero segment length is ignored and 5 stays. The readout then
            // shows "(2)" for 12 m and 5 m segments.
            uc.SpurSegDist = 0;
            uc.LWDegree = 12;
            uc.LwGroupMaxDegree = 20;
            Assert.Equal("12.00m (2): 12.00°/20.00°", Readout(uc));
            uc.SpeedMS = 4;
            // The suffix "(3.0s)" matches 12 m at 4 m/s.
            Assert.Equal("12.00m (2): 12.00°/20.00°(3.0s)", Readout(uc));
            uc.SpurPos = 0;
            // At position 0 the time suffix disappears, even though the speed is still 4.
            Assert.Equal("0.00m (0): 12.00°/20.00°", Readout(uc));
        }

        [Fact]
        public void ReadoutWithoutSegmentLength()
        {
            var uc = new UC_HMapSKLenkWinkelSteuerung();
            uc.SpurPos = 7.5;
            // When no segment length has been set, the segment shows as (0).
            Assert.Equal("7.50m (0): 0.00°/0.00°", Readout(uc));
        }

        [Fact]
        public void DrawsAxleTurnedWheelsAndLabels()
        {
            var uc = new UC_HMapSKLenkWinkelSteuerung();
            uc.LWMaxDegree = 15;
            using (var bmp = Draw(uc))
            {
                // At angle 0, row 34 has red 170 at x 32 and 100 and red 40 at x 20 and 180.
                Assert.Equal(170, bmp.GetPixel(100, 34).R);
                Assert.Equal(40, bmp.GetPixel(20, 34).R);
                Assert.Equal(40, bmp.GetPixel(180, 34).R);
                Assert.Equal(170, bmp.GetPixel(32, 34).R);
                // Dark blue text in the top row: "Achse: 1" at the left, the limit at the right.
                foreach (var left in new[] { 0, 160 })
                    Assert.Contains(Enumerable.Range(left, 40).SelectMany(x => Enumerable.Range(0, 14).Select(y => bmp.GetPixel(x, y))), c => c.B > 100 && c.R < 60);
            }
            // At 90° the red values at x 32 and 168 become 40, and the pixel at (20,22) changes.
            uc.LWDegree = 90;
            using (var bmp = Draw(uc))
            {
                Assert.Equal(40, bmp.GetPixel(32, 34).R);
                Assert.Equal(40, bmp.GetPixel(168, 34).R);
                Assert.NotEqual(40, bmp.GetPixel(20, 22).R);
            }
        }

        /// <summary>
        /// Pixel (2,30) is pure red for ±31° against a limit of 30 and yellow at 26°. It is neither
        /// at 24°, nor with a zero limit.
        /// </summary>
        [Theory]
        [InlineData(31, 30, 255, 0)]
        [InlineData(26, 30, 255, 255)]
        [InlineData(-31, 30, 255, 0)]
        [InlineData(24, 30, -1, -1)]
        [InlineData(80, 0, -1, -1)]
        public void LimitWarningBand(double angle, double limit, int red, int green)
        {
            var uc = new UC_HMapSKLenkWinkelSteuerung();
            uc.LWDegree = angle;
            uc.LWMaxDegree = limit;
            using (var bmp = Draw(uc))
            {
                var c = bmp.GetPixel(2, 30);
                if (red < 0)
                    Assert.False(c.R == 255 && c.B == 0);
                else
                    Assert.Equal(Color.FromArgb(red, green, 0).ToArgb(), c.ToArgb());
            }
        }

        [Fact]
        public void DefaultLimitIs90Degrees()
        {
            var uc = new UC_HMapSKLenkWinkelSteuerung();
            Assert.Equal(90, uc.LWMaxDegree, 9);
            // 2 radians is about 114.6°, which is past the default 90° limit.
            uc.LW = 2;
            using (var bmp = Draw(uc))
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(2, 30).ToArgb());
        }

        [Fact]
        public void InputLock()
        {
            var uc = new UC_HMapSKLenkWinkelSteuerung();
            var txt = uc.Controls.OfType<TextBox>().Single();
            // Input starts disabled, and LWInputEnable is mirrored into the TextBox's Enabled.
            Assert.False(uc.LWInputEnable);
            uc.LWInputEnable = true;
            Assert.True(txt.Enabled);
            uc.LWInputEnable = false;
            Assert.False(txt.Enabled);
        }
    }
}

/*
 * Draws a red 50x30 mark onto a white 200x100 thumbnail through the shared Watermark instance,
 * then counts the red and white pixels to check where the mark landed and how much of it shows.
 * xUnit builds and disposes a new class instance for each test, so Dispose resets the shared
 * instance to no image after every case.
 */
using System;
using System.Drawing;
using BLL;
using Xunit;

namespace Resizer.Tests
{
    public class WatermarkTests : IDisposable
    {
        public void Dispose()
        {
            // Puts back no image, BOTTOMRIGHT, zero offsets and full opacity, which are the form's
            // starting values.
            Watermark.GetInstance().SetupWatermarkImage(null, WatermarkPosition.BOTTOMRIGHT, 0, 0, 1);
        }

        /// <summary>
        /// A white 200x100 thumbnail after ApplyWatermark with a red 50x30 mark, or none.
        /// </summary>
        private static Bitmap Apply(bool withMark, WatermarkPosition position, int xOffSet, int yOffSet, float transparency)
        {
            Bitmap thumb = new Bitmap(200, 100);
            using (Bitmap mark = new Bitmap(50, 30))
            using (Graphics gr = Graphics.FromImage(thumb))
            {
                using (Graphics grMark = Graphics.FromImage(mark))
                {
                    grMark.Clear(Color.Red);
                }
                gr.Clear(Color.White);
                // ApplyWatermark runs while the mark bitmap is still alive; the mark is disposed
                // when this block ends.
                Watermark.GetInstance().SetupWatermarkImage(withMark ? mark : null, position, xOffSet, yOffSet, transparency);
                Watermark.GetInstance().ApplyWatermark(gr, 200, 100);
            }
            return thumb;
        }

        private static int CountPixels(Bitmap thumb, Color color)
        {
            int count = 0;
            for (int x = 0; x < thumb.Width; x++)
            {
                for (int y = 0; y < thumb.Height; y++)
                {
                    // Colours are compared by their ARGB values, so a drawn pixel matches the
                    // named colour.
                    count += thumb.GetPixel(x, y).ToArgb() == color.ToArgb() ? 1 : 0;
                }
            }
            return count;
        }

        /// <summary>
        /// TOPRIGHT puts the left edge at 200-50-10 = 140, with top 5. BOTTOMLEFT puts the top at
        /// 100-30-5 = 65, with left 10. CENTERED gives (200-50)/2 = 75 and (100-30)/2 = 35, so its
        /// offsets have no effect.
        /// </summary>
        [Theory]
        [InlineData(WatermarkPosition.TOPRIGHT, 10, 5, 140, 5)]
        [InlineData(WatermarkPosition.BOTTOMLEFT, 10, 5, 10, 65)]
        [InlineData(WatermarkPosition.CENTERED, 10, 5, 75, 35)]
        public void OnePositionDrawsOneMarkAtItsOffsets(WatermarkPosition position, int xOffSet, int yOffSet, int left, int top)
        {
            using (Bitmap thumb = Apply(true, position, xOffSet, yOffSet, 1))
            {
                // Exactly 1500 red pixels means one opaque copy, with no tiling and no blended
                // edges.
                Assert.Equal(50 * 30, CountPixels(thumb, Color.Red));
                Assert.Equal(Color.Red.ToArgb(), thumb.GetPixel(left, top).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), thumb.GetPixel(left + 49, top + 29).ToArgb());
            }
        }

        [Fact]
        public void AllOverCoversTheWholeThumbnail()
        {
            // Tiling covers every pixel, so the offsets leave no uncovered margin.
            using (Bitmap thumb = Apply(true, WatermarkPosition.ALLOVER, 10, 5, 1))
            {
                Assert.Equal(200 * 100, CountPixels(thumb, Color.Red));
            }
        }

        [Fact]
        public void HiddenOrUnsetMarkLeavesTheThumbnailUnchanged()
        {
            // A transparency of 0 and a null mark both leave all 20000 pixels white.
            using (Bitmap hidden = Apply(true, WatermarkPosition.ALLOVER, 0, 0, 0))
            using (Bitmap unset = Apply(false, WatermarkPosition.ALLOVER, 0, 0, 1))
            {
                Assert.Equal(200 * 100, CountPixels(hidden, Color.White));
                Assert.Equal(200 * 100, CountPixels(unset, Color.White));
            }
        }
    }
}

/*
 * Draws an optional semi-transparent overlay image onto each thumbnail. One shared instance holds
 * the overlay, its position, offsets and alpha. SetupWatermarkImage stores these, and the resize
 * loop calls ApplyWatermark on each thumbnail's graphics after the scaled source has been drawn.
 * Until an image is set, ApplyWatermark draws nothing. CalculateOffSets turns the position and
 * offsets into the top-left corner of the first copy.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace BLL
{
    /// <summary>
    /// ALLOVER repeats the watermark side by side from 0,0 until the thumbnail is covered; like
    /// CENTERED, it ignores the offsets.
    /// </summary>
    public enum WatermarkPosition { TOPLEFT = 0, TOPRIGHT = 1, BOTTOMLEFT = 2, BOTTOMRIGHT = 3, CENTERED = 4, ALLOVER = 5 };
    public enum Axis {X, Y};

    public class Watermark
    {
        private static Watermark instance;
        private WatermarkPosition position = WatermarkPosition.BOTTOMRIGHT;
        private Image imgWatermark = null;
        /// <summary>
        /// Alpha multiplier placed in the color matrix: 1 keeps the overlay opaque and 0 hides it.
        /// </summary>
        private float transparency;
        private int xOffSet;
        private int yOffSet;

        public static Watermark GetInstance()
        {
            if (instance == null)
            {
                instance = new Watermark();
            }
            return instance;
        }
      
        /// <summary>
        /// The image is kept by reference, so it must stay undisposed for as long as thumbnails are
        /// being made.
        /// </summary>
        public void SetupWatermarkImage(Image WMarkImage, WatermarkPosition position, int xOffSet, int yOffSet, float transparency)
        {
            imgWatermark = WMarkImage;
            this.transparency = transparency;
            this.position = position;
            this.xOffSet = xOffSet;
            this.yOffSet = yOffSet;
        }

        public void ApplyWatermark(Graphics gr, int TargetWidth, int TargetHeight)
        {     
            if(imgWatermark != null)
            {
                int offX = CalculateOffSets(TargetWidth, TargetHeight, imgWatermark.Width, imgWatermark.Height, Axis.X);
                int offY = CalculateOffSets(TargetWidth, TargetHeight, imgWatermark.Width, imgWatermark.Height, Axis.Y);

                // An identity matrix except the alpha row, which scales each overlay pixel's alpha
                // by transparency; for example, 0.5 halves it.
                float[][] flMatrix = { new float[] {1, 0, 0, 0, 0},
                                     new float[] {0, 1, 0, 0, 0},
                                     new float[] {0, 0, 1, 0, 0},  
                                     new float[] {0, 0, 0, transparency, 0},  
                                     new float[] {0, 0, 0, 0, 1}
                                   };
                ImageAttributes imageAttributes = new ImageAttributes();
                ColorMatrix cMatrix = new ColorMatrix(flMatrix);
                imageAttributes.SetColorMatrix(cMatrix, 
                                        ColorMatrixFlag.Default, 
                                        ColorAdjustType.Bitmap);   

                // ALLOVER has no branch in CalculateOffSets, so its rows and columns start at 0,0; the
                // other positions draw the watermark once.
                bool allOver = position == WatermarkPosition.ALLOVER;
                // The y == offY test makes the first row run even when offY is negative or beyond
                // TargetHeight. For ALLOVER, rows continue every watermark height until y reaches
                // TargetHeight, so a height of 150 with a 64-pixel-tall mark gives rows at 0, 64
                // and 128.
                for (int y = offY; y == offY || (allOver && y < TargetHeight); y += imgWatermark.Height)
                {
                    // Columns follow the same rule: a width of 200 with a 64-pixel-wide mark gives
                    // columns at 0, 64, 128 and 192, and the thumbnail edge clips the last one.
                    for (int x = offX; x == offX || (allOver && x < TargetWidth); x += imgWatermark.Width)
                    {
                        Rectangle rc = new Rectangle(x, y, imgWatermark.Width, imgWatermark.Height);
                        gr.DrawImage(imgWatermark,rc,0,0, imgWatermark.Width,imgWatermark.Height, GraphicsUnit.Pixel, imageAttributes);
                    }
                }
                imageAttributes.Dispose();
            }
        }

        private int CalculateOffSets(int TargetWidth, int TargetHeight, int wmWidth, int wmHeight, Axis axis)
        {
            int value = 0;

            if(axis == Axis.X)
            {
                if (position == WatermarkPosition.TOPLEFT || position == WatermarkPosition.BOTTOMLEFT)
                {
                    value += xOffSet;
                }
                else if (position == WatermarkPosition.TOPRIGHT || position == WatermarkPosition.BOTTOMRIGHT)
                {
                    // Right-aligned positions: a width of 200, a 50-pixel mark and an offset of 10
                    // give x = 140.
                    value = TargetWidth - wmWidth;
                    value -= xOffSet;
                }
                else if (position == WatermarkPosition.CENTERED)
                {
                    // Integer division, so a width of 201 with a 50-pixel mark gives 100 - 25 =
                    // 75.
                    value = (TargetWidth / 2) - (wmWidth / 2);
                }
            }
            else if (axis == Axis.Y)
            {
                if (position == WatermarkPosition.TOPLEFT || position == WatermarkPosition.TOPRIGHT)
                {
                    value += yOffSet;
                }
                else if (position == WatermarkPosition.BOTTOMLEFT || position == WatermarkPosition.BOTTOMRIGHT)
                {
                    value = TargetHeight - wmHeight;
                    value -= yOffSet;
                }
                else if (position == WatermarkPosition.CENTERED)
                {
                    value = (TargetHeight / 2) - (wmHeight / 2);
                }
            }
            return value;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using BLL;
using Xunit;

namespace Resizer.Tests
{
    public class TranslatorTests
    {
        private class Steps : IFormInterface
        {
            public List<double> Reported = new List<double>();

            public void ReportProgress(double progress)
            {
                Reported.Add(progress);
            }
        }

        [Theory]
        [InlineData(AspectDimension.WIDTH, 150, 0, "a_150x113.PNG", 150, 113)]
        [InlineData(AspectDimension.HEIGHT, 0, 150, "a_200x150.PNG", 200, 150)]
        public void KeepProportionsComputesTheOtherSideRoundingHalvesUp(AspectDimension aspect, int width, int height, string name, int expectedWidth, int expectedHeight)
        {
            string dir = MainFormTests.MakeFolder(new Size(400, 300));

            new Translator(new Steps()).BeginResize(new TranslationArgs(dir, width, height, "PNG", 90, aspect, true, true));

            using (Image img = Image.FromFile(Path.Combine(dir, "150 Thumbs", name)))
            {
                Assert.Equal(new Size(expectedWidth, expectedHeight), img.Size);
            }
            Directory.Delete(dir, true);
        }
    }
}

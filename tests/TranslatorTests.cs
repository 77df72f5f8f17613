/*
 * Tests Translator and ImageCodec directly. Steps stands in for the form and records each progress
 * report. The cases cover proportional sizing and renaming, skipping files without a supported
 * extension, bad or missing folders, the JPEG quality range and the encoder lookup by type name.
 */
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

        /// <summary>
        /// From 400x300 with a fixed width of 150, the height is 300*150/400 = 112.5, which becomes
        /// 113. With a fixed height of 150, the width is 400*150/300 = 200. With Keep proportions
        /// on, the folder is "150 Thumbs", and renaming adds "_&lt;w&gt;x&lt;h&gt;" to the name.
        /// </summary>
        [Theory]
        [InlineData(AspectDimension.WIDTH, 150, 0, "a_150x113.PNG", 150, 113)]
        [InlineData(AspectDimension.HEIGHT, 0, 150, "a_200x150.PNG", 200, 150)]
        public void KeepProportionsComputesTheOtherSideRoundingHalvesUp(AspectDimension aspect, int width, int height, string name, int expectedWidth, int expectedHeight)
        {
            string dir = MainFormTests.MakeFolder(new Size(400, 300));

            // The argument order is folder, width, height, type, quality, dimension, keep
            // proportions, rename.
            new Translator(new Steps()).BeginResize(new TranslationArgs(dir, width, height, "PNG", 90, aspect, true, true));

            using (Image img = Image.FromFile(Path.Combine(dir, "150 Thumbs", name)))
            {
                Assert.Equal(new Size(expectedWidth, expectedHeight), img.Size);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void BatchSkipsFilesWithoutASupportedExtensionButReportsTheirSteps()
        {
            string dir = MainFormTests.MakeFolder(new Size(40, 30));
            File.WriteAllText(Path.Combine(dir, "README"), "no extension");
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "other type");
            Steps steps = new Steps();

            // Keep proportions and rename are both off, so the folder is named from both sides and
            // names are unchanged.
            TranslationResult result = new Translator(steps).BeginResize(new TranslationArgs(dir, 20, 10, "GIF", 90, AspectDimension.WIDTH, false, false));

            // Culture-aware ordering puts "notes.txt" before "README", because case is ignored
            // first; an ordinal sort would reverse them.
            Assert.Equal(new[] { "notes.txt", "README" }, result.FilesIgnored.Cast<string>().OrderBy(f => f));
            // Each of the three files reports one step, ignored ones included, and the steps sum
            // to 100 to six decimal places.
            Assert.Equal(3, steps.Reported.Count);
            Assert.Equal(100, steps.Reported.Sum(), 6);
            Assert.Equal(new[] { "a.GIF" }, MainFormTests.FileNames(Path.Combine(dir, "20x10 Thumbs")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void BeginResizeThrowsForAnEmptyOrMissingFolder()
        {
            Translator translator = new Translator(new Steps());
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            // An empty folder path and a missing folder fail with different exception types.
            Assert.Throws<ArgumentOutOfRangeException>(() => translator.BeginResize(new TranslationArgs("", 20, 10, "PNG", 90, AspectDimension.WIDTH, false, false)));
            Assert.Throws<DirectoryNotFoundException>(() => translator.BeginResize(new TranslationArgs(missing, 20, 10, "PNG", 90, AspectDimension.WIDTH, false, false)));
        }

        [Fact]
        public void SaveImageTakesQualityFrom0To100Only()
        {
            // With no sizes given, this yields an empty folder.
            string dir = MainFormTests.MakeFolder();
            Translator translator = new Translator(new Steps());

            using (Bitmap bmp = new Bitmap(10, 10))
            {
                // -1 and 101 throw while 0 and 100 succeed, so only the two in-range files are
                // written.
                Assert.Throws<ArgumentOutOfRangeException>(() => translator.SaveImage(Path.Combine(dir, "low.JPG"), bmp, "JPG", -1));
                Assert.Throws<ArgumentOutOfRangeException>(() => translator.SaveImage(Path.Combine(dir, "high.JPG"), bmp, "JPG", 101));
                translator.SaveImage(Path.Combine(dir, "0.JPG"), bmp, "JPG", 0);
                translator.SaveImage(Path.Combine(dir, "100.JPG"), bmp, "JPG", 100);
            }
            Assert.Equal(new[] { "0.JPG", "100.JPG" }, MainFormTests.FileNames(dir));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void EveryListedTypeFindsAnEncoderAndTheLookupIsCaseSensitive()
        {
            ImageCodec codec = ImageCodec.GetInstance();

            foreach (String type in codec.GetSupportedFileTypes())
            {
                // Every type the codec lists must resolve, since MainForm passes enum names
                // straight through.
                Assert.NotNull(codec.GetEncoderInfo(type));
            }
            Assert.Equal(ImageFormat.Tiff.Guid, codec.GetEncoderInfo("TIF").FormatID);
            Assert.Equal(ImageFormat.Jpeg.Guid, codec.GetEncoderInfo("JPE").FormatID);
            // Lowercase "png" finds nothing, so callers must pass type names in upper case.
            Assert.Null(codec.GetEncoderInfo("png"));
        }
    }
}

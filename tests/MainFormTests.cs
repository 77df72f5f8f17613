/*
 * Drives MainForm end to end through its controls. It builds a temp folder of PNGs plus a text
 * file, fills controls found by name, clicks Resize and checks the thumbnail folder, the image
 * sizes and format, the progress bar and the ignored list. MakeFolder and FileNames are shared
 * with TranslatorTests. The assembly attribute stops xUnit from running tests in parallel, because
 * all of them share one watermark instance.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UI;
using Xunit;

// The watermark is one process-wide instance that every resize reads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Resizer.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// A new temp folder holding generated PNG images of the given sizes, named a.png, b.png, ...
        /// (libgdiplus writes no resolution into a JPEG or BMP, and the translator then fails on it.)
        /// </summary>
        internal static string MakeFolder(params Size[] sizes)
        {
            // A GUID name keeps runs from sharing a folder.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            for (int i = 0; i < sizes.Length; i++)
            {
                using (Bitmap bmp = new Bitmap(sizes[i].Width, sizes[i].Height))
                {
                    bmp.SetResolution(96, 96);
                    // Index 0 gives a.png, index 1 gives b.png, and so on.
                    bmp.Save(Path.Combine(dir, (char)('a' + i) + ".png"), ImageFormat.Png);
                }
            }
            return dir;
        }

        internal static string[] FileNames(string dir)
        {
            // Sorting with the default culture-aware comparer lets assertions list names in a
            // fixed order whatever order GetFiles returns.
            return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; a name that isn't there throws on the [0] index.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ResizeButtonWritesThumbnailsAndListsIgnoredFiles()
        {
            string dir = MakeFolder(new Size(400, 300), new Size(120, 240));
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "not an image");

            using (MainForm form = new MainForm())
            {
                form.Show();
                Find<TextBox>(form, "txtDirectory").Text = dir;
                Find<NumericUpDown>(form, "numWidth").Value = 150;
                Find<NumericUpDown>(form, "numHeight").Value = 100;
                // This matches because the combo box items are the enum names.
                Find<ComboBox>(form, "cboImageType").SelectedItem = "PNG";
                Find<Button>(form, "btnResize").PerformClick();

                // Without Keep proportions, the folder is named "<width>x<height> Thumbs" and each
                // output keeps its base name, with the type name in upper case as the extension.
                string thumbs = Path.Combine(dir, "150x100 Thumbs");
                Assert.Equal(new[] { "a.PNG", "b.PNG" }, FileNames(thumbs));
                foreach (string file in Directory.GetFiles(thumbs))
                {
                    using (Image img = Image.FromFile(file))
                    {
                        Assert.Equal(new Size(150, 100), img.Size);
                        Assert.Equal(ImageFormat.Png, img.RawFormat);
                    }
                }
                // Two images plus one text file make three reported steps, and their sum, after
                // rounding, fills the bar to exactly 100.
                Assert.Equal(100, Find<ProgressBar>(form, "progressBar").Value);
                // Ignored files are listed by bare file name, not full path.
                Assert.Equal(new object[] { "notes.txt" }, Find<ListBox>(form, "lstIgnored").Items.Cast<object>());
                // Nothing lands beside the folder under a name joined with a backslash.
                Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(dir), Path.GetFileName(dir) + "*"));
            }
            // Deleted after the using block so the form is disposed first.
            Directory.Delete(dir, true);
        }
    }
}

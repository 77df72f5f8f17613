/*
 * Builds the batch settings from the form's controls, configures the shared Watermark instance
 * from GetInstance, then runs a Translator synchronously with the form itself as the progress
 * callback. The Resize click resets the progress state, builds a new TranslationArgs and calls
 * BeginResize. It then lists the result's ignored files. Translator calls ReportProgress with step
 * sizes, and the form adds them into the progress field and moves the bar. Any exception from
 * building the arguments, loading the watermark or resizing ends up in one error message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL;

namespace UI
{
    /// <summary>
    /// Collects the batch settings, runs the translator on the UI thread and shows its progress and
    /// the files it ignored.
    /// </summary>
    public partial class MainForm : Form, IFormInterface
    {
        // Sum of the steps reported during the current run; reaches 100 at its end.
        private double progress = 0;

        public MainForm()
        {
            InitializeComponent();

            cboImageType.Items.AddRange(Enum.GetNames(typeof(SupportedFileTypes)));
            // The selected index doubles as the enum value here and in btnResize_Click, which
            // holds only while the enum values run 0, 1, 2… in the order GetNames returns them.
            cboImageType.SelectedIndex = (int)SupportedFileTypes.JPG;
            cboPosition.Items.AddRange(Enum.GetNames(typeof(WatermarkPosition)));
            cboPosition.SelectedIndex = (int)WatermarkPosition.BOTTOMRIGHT;
        }

        public void ReportProgress(double progress)
        {
            this.progress += progress;
            // Steps are fractional, so the bar shows the rounded sum. For example, three steps of
            // 33.333… sum to 99.999…, which Convert.ToInt32 rounds to 100. Math.Min keeps a sum
            // that overshoots from exceeding Maximum, which a ProgressBar rejects.
            progressBar.Value = Math.Min(progressBar.Maximum, Convert.ToInt32(this.progress));
            // The run blocks the UI thread, so the bar is repainted by hand after each step.
            progressBar.Refresh();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtDirectory.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void btnWatermark_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtWatermark.Text = openFileDialog.FileName;
            }
        }

        private void btnResize_Click(object sender, EventArgs e)
        {
            // ReportProgress only adds to this field, so it must start at zero for each run.
            progress = 0;
            progressBar.Value = 0;
            lstIgnored.Items.Clear();

            try
            {
                // A new instance each run: the translator writes back into it.
                TranslationArgs args = new TranslationArgs(txtDirectory.Text, (int)numWidth.Value, (int)numHeight.Value,
                    ((SupportedFileTypes)cboImageType.SelectedIndex).ToString(), (int)numQuality.Value,
                    rdoHeight.Checked ? AspectDimension.HEIGHT : AspectDimension.WIDTH, chkAspectRatio.Checked, chkRename.Checked);

                // An empty box means no watermark. A bad path makes Image.FromFile throw, and the
                // catch below reports it.
                Image watermarkImage = txtWatermark.Text.Length == 0 ? null : Image.FromFile(txtWatermark.Text);
                // Set before BeginResize, because the resize reads this shared instance rather
                // than taking the watermark as an argument.
                Watermark.GetInstance().SetupWatermarkImage(watermarkImage, (WatermarkPosition)cboPosition.SelectedIndex,
                    (int)numXOffset.Value, (int)numYOffset.Value, (float)numTransparency.Value);

                TranslationResult result = new Translator(this).BeginResize(args);

                foreach (String file in result.FilesIgnored)
                {
                    lstIgnored.Items.Add(file);
                }
            }
            catch (Exception ex)
            {
                // The form's title is used as the caption.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

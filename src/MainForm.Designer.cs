namespace UI
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDirectory = new System.Windows.Forms.Label();
            this.txtDirectory = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblSize = new System.Windows.Forms.Label();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.lblImageType = new System.Windows.Forms.Label();
            this.cboImageType = new System.Windows.Forms.ComboBox();
            this.numQuality = new System.Windows.Forms.NumericUpDown();
            this.chkAspectRatio = new System.Windows.Forms.CheckBox();
            this.rdoWidth = new System.Windows.Forms.RadioButton();
            this.rdoHeight = new System.Windows.Forms.RadioButton();
            this.chkRename = new System.Windows.Forms.CheckBox();
            this.lblWatermark = new System.Windows.Forms.Label();
            this.txtWatermark = new System.Windows.Forms.TextBox();
            this.btnWatermark = new System.Windows.Forms.Button();
            this.lblPosition = new System.Windows.Forms.Label();
            this.cboPosition = new System.Windows.Forms.ComboBox();
            this.lblOffsets = new System.Windows.Forms.Label();
            this.numXOffset = new System.Windows.Forms.NumericUpDown();
            this.numYOffset = new System.Windows.Forms.NumericUpDown();
            this.lblTransparency = new System.Windows.Forms.Label();
            this.numTransparency = new System.Windows.Forms.NumericUpDown();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnResize = new System.Windows.Forms.Button();
            this.lblIgnored = new System.Windows.Forms.Label();
            this.lstIgnored = new System.Windows.Forms.ListBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numXOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTransparency)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDirectory
            // 
            this.lblDirectory.AutoSize = true;
            this.lblDirectory.Location = new System.Drawing.Point(12, 15);
            this.lblDirectory.Name = "lblDirectory";
            this.lblDirectory.Size = new System.Drawing.Size(39, 13);
            this.lblDirectory.TabIndex = 0;
            this.lblDirectory.Text = "Folder:";
            // 
            // txtDirectory
            // 
            this.txtDirectory.Location = new System.Drawing.Point(96, 12);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.Size = new System.Drawing.Size(290, 20);
            this.txtDirectory.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(392, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(12, 41);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(78, 13);
            this.lblSize.TabIndex = 3;
            this.lblSize.Text = "Width x height:";
            // 
            // numWidth
            // 
            this.numWidth.Location = new System.Drawing.Point(96, 39);
            this.numWidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(70, 20);
            this.numWidth.TabIndex = 4;
            this.numWidth.Value = new decimal(new int[] { 150, 0, 0, 0 });
            // 
            // numHeight
            // 
            this.numHeight.Location = new System.Drawing.Point(172, 39);
            this.numHeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new System.Drawing.Size(70, 20);
            this.numHeight.TabIndex = 5;
            this.numHeight.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lblImageType
            // 
            this.lblImageType.AutoSize = true;
            this.lblImageType.Location = new System.Drawing.Point(12, 68);
            this.lblImageType.Name = "lblImageType";
            this.lblImageType.Size = new System.Drawing.Size(77, 13);
            this.lblImageType.TabIndex = 6;
            this.lblImageType.Text = "Type / quality:";
            // 
            // cboImageType
            // 
            this.cboImageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImageType.FormattingEnabled = true;
            this.cboImageType.Location = new System.Drawing.Point(96, 65);
            this.cboImageType.Name = "cboImageType";
            this.cboImageType.Size = new System.Drawing.Size(70, 21);
            this.cboImageType.TabIndex = 7;
            // 
            // numQuality
            // 
            this.numQuality.Location = new System.Drawing.Point(172, 66);
            this.numQuality.Name = "numQuality";
            this.numQuality.Size = new System.Drawing.Size(70, 20);
            this.numQuality.TabIndex = 8;
            this.numQuality.Value = new decimal(new int[] { 90, 0, 0, 0 });
            // 
            // chkAspectRatio
            // 
            this.chkAspectRatio.AutoSize = true;
            this.chkAspectRatio.Location = new System.Drawing.Point(12, 94);
            this.chkAspectRatio.Name = "chkAspectRatio";
            this.chkAspectRatio.Size = new System.Drawing.Size(107, 17);
            this.chkAspectRatio.TabIndex = 9;
            this.chkAspectRatio.Text = "Keep proportions";
            this.chkAspectRatio.UseVisualStyleBackColor = true;
            // 
            // rdoWidth
            // 
            this.rdoWidth.AutoSize = true;
            this.rdoWidth.Checked = true;
            this.rdoWidth.Location = new System.Drawing.Point(140, 94);
            this.rdoWidth.Name = "rdoWidth";
            this.rdoWidth.Size = new System.Drawing.Size(79, 17);
            this.rdoWidth.TabIndex = 10;
            this.rdoWidth.TabStop = true;
            this.rdoWidth.Text = "Fixed width";
            this.rdoWidth.UseVisualStyleBackColor = true;
            // 
            // rdoHeight
            // 
            this.rdoHeight.AutoSize = true;
            this.rdoHeight.Location = new System.Drawing.Point(240, 94);
            this.rdoHeight.Name = "rdoHeight";
            this.rdoHeight.Size = new System.Drawing.Size(83, 17);
            this.rdoHeight.TabIndex = 11;
            this.rdoHeight.Text = "Fixed height";
            this.rdoHeight.UseVisualStyleBackColor = true;
            // 
            // chkRename
            // 
            this.chkRename.AutoSize = true;
            this.chkRename.Location = new System.Drawing.Point(12, 118);
            this.chkRename.Name = "chkRename";
            this.chkRename.Size = new System.Drawing.Size(86, 17);
            this.chkRename.TabIndex = 12;
            this.chkRename.Text = "Rename files";
            this.chkRename.UseVisualStyleBackColor = true;
            // 
            // lblWatermark
            // 
            this.lblWatermark.AutoSize = true;
            this.lblWatermark.Location = new System.Drawing.Point(12, 147);
            this.lblWatermark.Name = "lblWatermark";
            this.lblWatermark.Size = new System.Drawing.Size(59, 13);
            this.lblWatermark.TabIndex = 13;
            this.lblWatermark.Text = "Watermark:";
            // 
            // txtWatermark
            // 
            this.txtWatermark.Location = new System.Drawing.Point(96, 144);
            this.txtWatermark.Name = "txtWatermark";
            this.txtWatermark.Size = new System.Drawing.Size(290, 20);
            this.txtWatermark.TabIndex = 14;
            // 
            // btnWatermark
            // 
            this.btnWatermark.Location = new System.Drawing.Point(392, 142);
            this.btnWatermark.Name = "btnWatermark";
            this.btnWatermark.Size = new System.Drawing.Size(80, 23);
            this.btnWatermark.TabIndex = 15;
            this.btnWatermark.Text = "Browse...";
            this.btnWatermark.UseVisualStyleBackColor = true;
            this.btnWatermark.Click += new System.EventHandler(this.btnWatermark_Click);
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(12, 174);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(47, 13);
            this.lblPosition.TabIndex = 16;
            this.lblPosition.Text = "Position:";
            // 
            // cboPosition
            // 
            this.cboPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPosition.FormattingEnabled = true;
            this.cboPosition.Location = new System.Drawing.Point(96, 171);
            this.cboPosition.Name = "cboPosition";
            this.cboPosition.Size = new System.Drawing.Size(100, 21);
            this.cboPosition.TabIndex = 17;
            // 
            // lblOffsets
            // 
            this.lblOffsets.AutoSize = true;
            this.lblOffsets.Location = new System.Drawing.Point(210, 174);
            this.lblOffsets.Name = "lblOffsets";
            this.lblOffsets.Size = new System.Drawing.Size(64, 13);
            this.lblOffsets.TabIndex = 18;
            this.lblOffsets.Text = "X / Y offset:";
            // 
            // numXOffset
            // 
            this.numXOffset.Location = new System.Drawing.Point(280, 172);
            this.numXOffset.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numXOffset.Name = "numXOffset";
            this.numXOffset.Size = new System.Drawing.Size(50, 20);
            this.numXOffset.TabIndex = 19;
            // 
            // numYOffset
            // 
            this.numYOffset.Location = new System.Drawing.Point(336, 172);
            this.numYOffset.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numYOffset.Name = "numYOffset";
            this.numYOffset.Size = new System.Drawing.Size(50, 20);
            this.numYOffset.TabIndex = 20;
            // 
            // lblTransparency
            // 
            this.lblTransparency.AutoSize = true;
            this.lblTransparency.Location = new System.Drawing.Point(12, 200);
            this.lblTransparency.Name = "lblTransparency";
            this.lblTransparency.Size = new System.Drawing.Size(75, 13);
            this.lblTransparency.TabIndex = 21;
            this.lblTransparency.Text = "Transparency:";
            // 
            // numTransparency
            // 
            this.numTransparency.DecimalPlaces = 2;
            this.numTransparency.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numTransparency.Location = new System.Drawing.Point(96, 198);
            this.numTransparency.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTransparency.Name = "numTransparency";
            this.numTransparency.Size = new System.Drawing.Size(50, 20);
            this.numTransparency.TabIndex = 22;
            this.numTransparency.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 232);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(374, 23);
            this.progressBar.TabIndex = 23;
            // 
            // btnResize
            // 
            this.btnResize.Location = new System.Drawing.Point(392, 232);
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(80, 23);
            this.btnResize.TabIndex = 24;
            this.btnResize.Text = "Resize";
            this.btnResize.UseVisualStyleBackColor = true;
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // lblIgnored
            // 
            this.lblIgnored.AutoSize = true;
            this.lblIgnored.Location = new System.Drawing.Point(12, 264);
            this.lblIgnored.Name = "lblIgnored";
            this.lblIgnored.Size = new System.Drawing.Size(68, 13);
            this.lblIgnored.TabIndex = 25;
            this.lblIgnored.Text = "Files ignored:";
            // 
            // lstIgnored
            // 
            this.lstIgnored.FormattingEnabled = true;
            this.lstIgnored.Location = new System.Drawing.Point(12, 281);
            this.lstIgnored.Name = "lstIgnored";
            this.lstIgnored.Size = new System.Drawing.Size(460, 95);
            this.lstIgnored.TabIndex = 26;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Images|*.jpg;*.jpe;*.jpeg;*.png;*.gif;*.bmp;*.tif;*.tiff|All files|*.*";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 388);
            this.Controls.Add(this.lblDirectory);
            this.Controls.Add(this.txtDirectory);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.numWidth);
            this.Controls.Add(this.numHeight);
            this.Controls.Add(this.lblImageType);
            this.Controls.Add(this.cboImageType);
            this.Controls.Add(this.numQuality);
            this.Controls.Add(this.chkAspectRatio);
            this.Controls.Add(this.rdoWidth);
            this.Controls.Add(this.rdoHeight);
            this.Controls.Add(this.chkRename);
            this.Controls.Add(this.lblWatermark);
            this.Controls.Add(this.txtWatermark);
            this.Controls.Add(this.btnWatermark);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.cboPosition);
            this.Controls.Add(this.lblOffsets);
            this.Controls.Add(this.numXOffset);
            this.Controls.Add(this.numYOffset);
            this.Controls.Add(this.lblTransparency);
            this.Controls.Add(this.numTransparency);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnResize);
            this.Controls.Add(this.lblIgnored);
            this.Controls.Add(this.lstIgnored);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Image Resizer";
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numXOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTransparency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDirectory;
        private System.Windows.Forms.TextBox txtDirectory;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.NumericUpDown numHeight;
        private System.Windows.Forms.Label lblImageType;
        private System.Windows.Forms.ComboBox cboImageType;
        private System.Windows.Forms.NumericUpDown numQuality;
        private System.Windows.Forms.CheckBox chkAspectRatio;
        private System.Windows.Forms.RadioButton rdoWidth;
        private System.Windows.Forms.RadioButton rdoHeight;
        private System.Windows.Forms.CheckBox chkRename;
        private System.Windows.Forms.Label lblWatermark;
        private System.Windows.Forms.TextBox txtWatermark;
        private System.Windows.Forms.Button btnWatermark;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.ComboBox cboPosition;
        private System.Windows.Forms.Label lblOffsets;
        private System.Windows.Forms.NumericUpDown numXOffset;
        private System.Windows.Forms.NumericUpDown numYOffset;
        private System.Windows.Forms.Label lblTransparency;
        private System.Windows.Forms.NumericUpDown numTransparency;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnResize;
        private System.Windows.Forms.Label lblIgnored;
        private System.Windows.Forms.ListBox lstIgnored;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}

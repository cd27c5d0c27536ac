namespace DecrypterComponents
{
  partial class FileSelectForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSelectForm));
      this.VersionLabel = new System.Windows.Forms.Label();
      this.HeaderPictureBox = new System.Windows.Forms.PictureBox();
      this.StatusStrip = new System.Windows.Forms.StatusStrip();
      this.CopyrightLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.FooterLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.WebsiteLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.OpenEncryptedFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.OpenOriginalFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.OpenRansomNoteDialog = new System.Windows.Forms.OpenFileDialog();
      this.FilesTab = new System.Windows.Forms.TabPage();
      this.ThreadsNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.ThreadsLabel = new System.Windows.Forms.Label();
      this.StartButton = new System.Windows.Forms.Button();
      this.RansomNoteGroup = new System.Windows.Forms.GroupBox();
      this.RansomNoteTable = new System.Windows.Forms.TableLayoutPanel();
      this.RansomNoteButton = new System.Windows.Forms.Button();
      this.RansomNoteSelectedLabel = new System.Windows.Forms.Label();
      this.RansomNoteLabel = new System.Windows.Forms.Label();
      this.FilePairGroup = new System.Windows.Forms.GroupBox();
      this.FilePairTable = new System.Windows.Forms.TableLayoutPanel();
      this.OriginalFileSelectedLabel = new System.Windows.Forms.Label();
      this.OriginalFileButton = new System.Windows.Forms.Button();
      this.EncryptedFileButton = new System.Windows.Forms.Button();
      this.EncryptedFileLabel = new System.Windows.Forms.Label();
      this.OriginalFileLabel = new System.Windows.Forms.Label();
      this.EncryptedFileSelectedLabel = new System.Windows.Forms.Label();
      this.TabControl = new System.Windows.Forms.TabControl();
      ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).BeginInit();
      this.StatusStrip.SuspendLayout();
      this.FilesTab.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ThreadsNumericUpDown)).BeginInit();
      this.RansomNoteGroup.SuspendLayout();
      this.RansomNoteTable.SuspendLayout();
      this.FilePairGroup.SuspendLayout();
      this.FilePairTable.SuspendLayout();
      this.TabControl.SuspendLayout();
      this.SuspendLayout();
      // 
      // VersionLabel
      // 
      this.VersionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.VersionLabel.BackColor = System.Drawing.Color.Transparent;
      this.VersionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.VersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VersionLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.VersionLabel.Location = new System.Drawing.Point(277, 63);
      this.VersionLabel.Name = "VersionLabel";
      this.VersionLabel.Size = new System.Drawing.Size(331, 13);
      this.VersionLabel.TabIndex = 5;
      this.VersionLabel.Text = "For Ransomware - Version 1.0.0.0";
      this.VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // HeaderPictureBox
      // 
      this.HeaderPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.HeaderPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeaderPictureBox.BackgroundImage")));
      this.HeaderPictureBox.Image = global::DecrypterComponents.Properties.Resources.header_logo;
      this.HeaderPictureBox.Location = new System.Drawing.Point(0, 0);
      this.HeaderPictureBox.Margin = new System.Windows.Forms.Padding(0);
      this.HeaderPictureBox.Name = "HeaderPictureBox";
      this.HeaderPictureBox.Size = new System.Drawing.Size(624, 83);
      this.HeaderPictureBox.TabIndex = 4;
      this.HeaderPictureBox.TabStop = false;
      // 
      // StatusStrip
      // 
      this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyrightLabel,
            this.FooterLabel,
            this.WebsiteLabel});
      this.StatusStrip.Location = new System.Drawing.Point(0, 389);
      this.StatusStrip.Name = "StatusStrip";
      this.StatusStrip.Size = new System.Drawing.Size(624, 22);
      this.StatusStrip.TabIndex = 6;
      this.StatusStrip.Text = "statusStrip1";
      // 
      // CopyrightLabel
      // 
      this.CopyrightLabel.Name = "CopyrightLabel";
      this.CopyrightLabel.Size = new System.Drawing.Size(298, 17);
      this.CopyrightLabel.Spring = true;
      this.CopyrightLabel.Text = "© 2019 Ralnetro Ltd.";
      this.CopyrightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // FooterLabel
      // 
      this.FooterLabel.Name = "FooterLabel";
      this.FooterLabel.Size = new System.Drawing.Size(202, 17);
      this.FooterLabel.Text = "A free of charge service by Ralnetro -";
      // 
      // WebsiteLabel
      // 
      this.WebsiteLabel.IsLink = true;
      this.WebsiteLabel.Name = "WebsiteLabel";
      this.WebsiteLabel.Size = new System.Drawing.Size(109, 17);
      this.WebsiteLabel.Text = "www.ralnetro.com";
      this.WebsiteLabel.Click += new System.EventHandler(this.WebsiteLabel_Click);
      // 
      // OpenEncryptedFileDialog
      // 
      this.OpenEncryptedFileDialog.Title = "Select an encrypted file";
      // 
      // OpenOriginalFileDialog
      // 
      this.OpenOriginalFileDialog.Title = "Select the original file";
      // 
      // OpenRansomNoteDialog
      // 
      this.OpenRansomNoteDialog.Title = "Select a ransom note";
      // 
      // FilesTab
      // 
      this.FilesTab.Controls.Add(this.ThreadsNumericUpDown);
      this.FilesTab.Controls.Add(this.ThreadsLabel);
      this.FilesTab.Controls.Add(this.StartButton);
      this.FilesTab.Controls.Add(this.RansomNoteGroup);
      this.FilesTab.Controls.Add(this.FilePairGroup);
      this.FilesTab.Location = new System.Drawing.Point(4, 22);
      this.FilesTab.Name = "FilesTab";
      this.FilesTab.Padding = new System.Windows.Forms.Padding(3);
      this.FilesTab.Size = new System.Drawing.Size(592, 269);
      this.FilesTab.TabIndex = 0;
      this.FilesTab.Text = "Bruteforcer";
      this.FilesTab.UseVisualStyleBackColor = true;
      // 
      // ThreadsNumericUpDown
      // 
      this.ThreadsNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.ThreadsNumericUpDown.Location = new System.Drawing.Point(61, 243);
      this.ThreadsNumericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.ThreadsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.ThreadsNumericUpDown.Name = "ThreadsNumericUpDown";
      this.ThreadsNumericUpDown.Size = new System.Drawing.Size(37, 20);
      this.ThreadsNumericUpDown.TabIndex = 9;
      this.ThreadsNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // ThreadsLabel
      // 
      this.ThreadsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.ThreadsLabel.AutoSize = true;
      this.ThreadsLabel.Location = new System.Drawing.Point(6, 245);
      this.ThreadsLabel.Name = "ThreadsLabel";
      this.ThreadsLabel.Size = new System.Drawing.Size(49, 13);
      this.ThreadsLabel.TabIndex = 8;
      this.ThreadsLabel.Text = "Threads:";
      // 
      // StartButton
      // 
      this.StartButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.StartButton.Enabled = false;
      this.StartButton.Location = new System.Drawing.Point(456, 240);
      this.StartButton.Name = "StartButton";
      this.StartButton.Size = new System.Drawing.Size(121, 23);
      this.StartButton.TabIndex = 7;
      this.StartButton.Text = "Start";
      this.StartButton.UseVisualStyleBackColor = true;
      this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
      // 
      // RansomNoteGroup
      // 
      this.RansomNoteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.RansomNoteGroup.Controls.Add(this.RansomNoteTable);
      this.RansomNoteGroup.Location = new System.Drawing.Point(6, 137);
      this.RansomNoteGroup.Name = "RansomNoteGroup";
      this.RansomNoteGroup.Size = new System.Drawing.Size(580, 97);
      this.RansomNoteGroup.TabIndex = 1;
      this.RansomNoteGroup.TabStop = false;
      this.RansomNoteGroup.Text = "Ransom Note";
      // 
      // RansomNoteTable
      // 
      this.RansomNoteTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.RansomNoteTable.ColumnCount = 2;
      this.RansomNoteTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
      this.RansomNoteTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.RansomNoteTable.Controls.Add(this.RansomNoteButton, 1, 0);
      this.RansomNoteTable.Controls.Add(this.RansomNoteSelectedLabel, 0, 1);
      this.RansomNoteTable.Controls.Add(this.RansomNoteLabel, 0, 0);
      this.RansomNoteTable.Location = new System.Drawing.Point(9, 20);
      this.RansomNoteTable.Name = "RansomNoteTable";
      this.RansomNoteTable.RowCount = 2;
      this.RansomNoteTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.RansomNoteTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.RansomNoteTable.Size = new System.Drawing.Size(565, 71);
      this.RansomNoteTable.TabIndex = 0;
      this.RansomNoteTable.DragDrop += new System.Windows.Forms.DragEventHandler(this.RansomNote_DragDrop);
      this.RansomNoteTable.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // RansomNoteButton
      // 
      this.RansomNoteButton.AllowDrop = true;
      this.RansomNoteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.RansomNoteButton.Location = new System.Drawing.Point(441, 3);
      this.RansomNoteButton.Name = "RansomNoteButton";
      this.RansomNoteButton.Size = new System.Drawing.Size(121, 23);
      this.RansomNoteButton.TabIndex = 14;
      this.RansomNoteButton.Text = "Browse...";
      this.RansomNoteButton.UseVisualStyleBackColor = true;
      this.RansomNoteButton.Click += new System.EventHandler(this.RansomNoteButton_Click);
      this.RansomNoteButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.RansomNote_DragDrop);
      this.RansomNoteButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // RansomNoteSelectedLabel
      // 
      this.RansomNoteSelectedLabel.AllowDrop = true;
      this.RansomNoteSelectedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RansomNoteSelectedLabel.Location = new System.Drawing.Point(3, 29);
      this.RansomNoteSelectedLabel.Name = "RansomNoteSelectedLabel";
      this.RansomNoteSelectedLabel.Size = new System.Drawing.Size(417, 23);
      this.RansomNoteSelectedLabel.TabIndex = 13;
      this.RansomNoteSelectedLabel.Text = "No file selected";
      this.RansomNoteSelectedLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.RansomNote_DragDrop);
      this.RansomNoteSelectedLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // RansomNoteLabel
      // 
      this.RansomNoteLabel.AllowDrop = true;
      this.RansomNoteLabel.Location = new System.Drawing.Point(3, 0);
      this.RansomNoteLabel.Name = "RansomNoteLabel";
      this.RansomNoteLabel.Size = new System.Drawing.Size(417, 23);
      this.RansomNoteLabel.TabIndex = 10;
      this.RansomNoteLabel.Text = "Please select a ransom note:";
      this.RansomNoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.RansomNoteLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.RansomNote_DragDrop);
      this.RansomNoteLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // FilePairGroup
      // 
      this.FilePairGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.FilePairGroup.Controls.Add(this.FilePairTable);
      this.FilePairGroup.Location = new System.Drawing.Point(6, 6);
      this.FilePairGroup.Name = "FilePairGroup";
      this.FilePairGroup.Size = new System.Drawing.Size(580, 125);
      this.FilePairGroup.TabIndex = 0;
      this.FilePairGroup.TabStop = false;
      this.FilePairGroup.Text = "Encrypted / Original File Pair";
      // 
      // FilePairTable
      // 
      this.FilePairTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.FilePairTable.ColumnCount = 2;
      this.FilePairTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
      this.FilePairTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.FilePairTable.Controls.Add(this.OriginalFileSelectedLabel, 0, 3);
      this.FilePairTable.Controls.Add(this.OriginalFileButton, 1, 2);
      this.FilePairTable.Controls.Add(this.EncryptedFileButton, 1, 0);
      this.FilePairTable.Controls.Add(this.EncryptedFileLabel, 0, 0);
      this.FilePairTable.Controls.Add(this.OriginalFileLabel, 0, 2);
      this.FilePairTable.Controls.Add(this.EncryptedFileSelectedLabel, 0, 1);
      this.FilePairTable.Location = new System.Drawing.Point(9, 19);
      this.FilePairTable.Name = "FilePairTable";
      this.FilePairTable.RowCount = 4;
      this.FilePairTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FilePairTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FilePairTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FilePairTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FilePairTable.Size = new System.Drawing.Size(565, 100);
      this.FilePairTable.TabIndex = 0;
      // 
      // OriginalFileSelectedLabel
      // 
      this.OriginalFileSelectedLabel.AllowDrop = true;
      this.OriginalFileSelectedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OriginalFileSelectedLabel.Location = new System.Drawing.Point(3, 69);
      this.OriginalFileSelectedLabel.Name = "OriginalFileSelectedLabel";
      this.OriginalFileSelectedLabel.Size = new System.Drawing.Size(417, 23);
      this.OriginalFileSelectedLabel.TabIndex = 13;
      this.OriginalFileSelectedLabel.Text = "No file selected";
      this.OriginalFileSelectedLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OriginalFile_DragDrop);
      this.OriginalFileSelectedLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // OriginalFileButton
      // 
      this.OriginalFileButton.AllowDrop = true;
      this.OriginalFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.OriginalFileButton.Location = new System.Drawing.Point(441, 49);
      this.OriginalFileButton.Name = "OriginalFileButton";
      this.FilePairTable.SetRowSpan(this.OriginalFileButton, 2);
      this.OriginalFileButton.Size = new System.Drawing.Size(121, 23);
      this.OriginalFileButton.TabIndex = 11;
      this.OriginalFileButton.Text = "Browse...";
      this.OriginalFileButton.UseVisualStyleBackColor = true;
      this.OriginalFileButton.Click += new System.EventHandler(this.OriginalFileButton_Click);
      this.OriginalFileButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.OriginalFile_DragDrop);
      this.OriginalFileButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // EncryptedFileButton
      // 
      this.EncryptedFileButton.AllowDrop = true;
      this.EncryptedFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.EncryptedFileButton.Location = new System.Drawing.Point(441, 3);
      this.EncryptedFileButton.Name = "EncryptedFileButton";
      this.FilePairTable.SetRowSpan(this.EncryptedFileButton, 2);
      this.EncryptedFileButton.Size = new System.Drawing.Size(121, 23);
      this.EncryptedFileButton.TabIndex = 8;
      this.EncryptedFileButton.Text = "Browse...";
      this.EncryptedFileButton.UseVisualStyleBackColor = true;
      this.EncryptedFileButton.Click += new System.EventHandler(this.EncryptedFileButton_Click);
      this.EncryptedFileButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.EncryptedFile_DragDrop);
      this.EncryptedFileButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // EncryptedFileLabel
      // 
      this.EncryptedFileLabel.AllowDrop = true;
      this.EncryptedFileLabel.Location = new System.Drawing.Point(3, 0);
      this.EncryptedFileLabel.Name = "EncryptedFileLabel";
      this.EncryptedFileLabel.Size = new System.Drawing.Size(417, 23);
      this.EncryptedFileLabel.TabIndex = 9;
      this.EncryptedFileLabel.Text = "Please select an encrypted file:";
      this.EncryptedFileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.EncryptedFileLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.EncryptedFile_DragDrop);
      this.EncryptedFileLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // OriginalFileLabel
      // 
      this.OriginalFileLabel.AllowDrop = true;
      this.OriginalFileLabel.Location = new System.Drawing.Point(3, 46);
      this.OriginalFileLabel.Name = "OriginalFileLabel";
      this.OriginalFileLabel.Size = new System.Drawing.Size(417, 23);
      this.OriginalFileLabel.TabIndex = 10;
      this.OriginalFileLabel.Text = "Please select the original of the same file:";
      this.OriginalFileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.OriginalFileLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OriginalFile_DragDrop);
      this.OriginalFileLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // EncryptedFileSelectedLabel
      // 
      this.EncryptedFileSelectedLabel.AllowDrop = true;
      this.EncryptedFileSelectedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EncryptedFileSelectedLabel.Location = new System.Drawing.Point(3, 23);
      this.EncryptedFileSelectedLabel.Name = "EncryptedFileSelectedLabel";
      this.EncryptedFileSelectedLabel.Size = new System.Drawing.Size(417, 23);
      this.EncryptedFileSelectedLabel.TabIndex = 12;
      this.EncryptedFileSelectedLabel.Text = "No file selected";
      this.EncryptedFileSelectedLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.EncryptedFile_DragDrop);
      this.EncryptedFileSelectedLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.File_DragEnter);
      // 
      // TabControl
      // 
      this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.TabControl.Controls.Add(this.FilesTab);
      this.TabControl.Location = new System.Drawing.Point(12, 91);
      this.TabControl.Name = "TabControl";
      this.TabControl.SelectedIndex = 0;
      this.TabControl.Size = new System.Drawing.Size(600, 295);
      this.TabControl.TabIndex = 7;
      // 
      // FileSelectForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(624, 411);
      this.Controls.Add(this.TabControl);
      this.Controls.Add(this.StatusStrip);
      this.Controls.Add(this.VersionLabel);
      this.Controls.Add(this.HeaderPictureBox);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(640, 450);
      this.Name = "FileSelectForm";
      this.Text = "Ralnetro Decryptor for Ransomware";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileSelectForm_FormClosing);
      this.Load += new System.EventHandler(this.FileSelectForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).EndInit();
      this.StatusStrip.ResumeLayout(false);
      this.StatusStrip.PerformLayout();
      this.FilesTab.ResumeLayout(false);
      this.FilesTab.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ThreadsNumericUpDown)).EndInit();
      this.RansomNoteGroup.ResumeLayout(false);
      this.RansomNoteTable.ResumeLayout(false);
      this.FilePairGroup.ResumeLayout(false);
      this.FilePairTable.ResumeLayout(false);
      this.TabControl.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label VersionLabel;
    private System.Windows.Forms.PictureBox HeaderPictureBox;
    private System.Windows.Forms.StatusStrip StatusStrip;
    private System.Windows.Forms.ToolStripStatusLabel CopyrightLabel;
    private System.Windows.Forms.ToolStripStatusLabel WebsiteLabel;
    private System.Windows.Forms.OpenFileDialog OpenEncryptedFileDialog;
    private System.Windows.Forms.OpenFileDialog OpenOriginalFileDialog;
    private System.Windows.Forms.OpenFileDialog OpenRansomNoteDialog;
    private System.Windows.Forms.TabPage FilesTab;
    private System.Windows.Forms.GroupBox RansomNoteGroup;
    private System.Windows.Forms.GroupBox FilePairGroup;
    private System.Windows.Forms.Button EncryptedFileButton;
    private System.Windows.Forms.TabControl TabControl;
    private System.Windows.Forms.Label OriginalFileLabel;
    private System.Windows.Forms.Label EncryptedFileLabel;
    private System.Windows.Forms.TableLayoutPanel FilePairTable;
    private System.Windows.Forms.Button OriginalFileButton;
    private System.Windows.Forms.Label EncryptedFileSelectedLabel;
    private System.Windows.Forms.Label OriginalFileSelectedLabel;
    private System.Windows.Forms.TableLayoutPanel RansomNoteTable;
    private System.Windows.Forms.Button RansomNoteButton;
    private System.Windows.Forms.Label RansomNoteSelectedLabel;
    private System.Windows.Forms.Label RansomNoteLabel;
    private System.Windows.Forms.Button StartButton;
    private System.Windows.Forms.NumericUpDown ThreadsNumericUpDown;
    private System.Windows.Forms.Label ThreadsLabel;
    private System.Windows.Forms.ToolStripStatusLabel FooterLabel;
  }
}

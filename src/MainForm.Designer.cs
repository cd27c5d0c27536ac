using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace DecrypterComponents
{
    partial class MainForm 
    {
        #region Private Variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage DecrypterTab;
        private System.Windows.Forms.TabPage ResultsTab;
        private System.Windows.Forms.StatusStrip StatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel CopyrightLabel;
        private System.Windows.Forms.ToolStripStatusLabel WebsiteLabel;
        private System.Windows.Forms.TabPage OptionsTab;
        private System.Windows.Forms.TabPage AboutTab;
        private System.Windows.Forms.Button ClearObjectsButton;
        private System.Windows.Forms.Button DecryptButton;
        private System.Windows.Forms.Button RemoveObjectsButton;
        private System.Windows.Forms.Button AddFolderButton;
        private System.Windows.Forms.Button AbortButton;
        private System.Windows.Forms.Button CopyLogButton;
        private System.Windows.Forms.Button SaveLogButton;
        private System.Windows.Forms.TextBox ResultsTextbox;        
        private System.Windows.Forms.GroupBox SettingsGroupBox;
        private System.Windows.Forms.PictureBox HeaderPictureBox;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.Windows.Forms.SaveFileDialog SaveLogFileDialog;
        private System.Windows.Forms.RichTextBox AboutRichTextBox;
        private System.Windows.Forms.Label AboutTitleLabel;
        private ListBox DecrypterObjectsListBox;
        private System.Windows.Forms.ToolStripStatusLabel FooterLabel;
        private System.Windows.Forms.LinkLabel PrivacyLabel;
        private System.Windows.Forms.LinkLabel TOSLabel;
        #endregion

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.DecrypterTab = new System.Windows.Forms.TabPage();
            this.DecrypterObjectsListBox = new System.Windows.Forms.ListBox();
            this.ClearObjectsButton = new System.Windows.Forms.Button();
            this.DecryptButton = new System.Windows.Forms.Button();
            this.RemoveObjectsButton = new System.Windows.Forms.Button();
            this.AddFolderButton = new System.Windows.Forms.Button();
            this.ResultsTab = new System.Windows.Forms.TabPage();
            this.AbortButton = new System.Windows.Forms.Button();
            this.CopyLogButton = new System.Windows.Forms.Button();
            this.SaveLogButton = new System.Windows.Forms.Button();
            this.ResultsTextbox = new System.Windows.Forms.TextBox();
            this.OptionsTab = new System.Windows.Forms.TabPage();
            this.SettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.AboutTab = new System.Windows.Forms.TabPage();
            this.AboutRichTextBox = new System.Windows.Forms.RichTextBox();
            this.AboutTitleLabel = new System.Windows.Forms.Label();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.CopyrightLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.FooterLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.WebsiteLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.HeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SaveLogFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PrivacyLabel = new System.Windows.Forms.LinkLabel();
            this.TOSLabel = new System.Windows.Forms.LinkLabel();
            this.TabControl.SuspendLayout();
            this.DecrypterTab.SuspendLayout();
            this.ResultsTab.SuspendLayout();
            this.OptionsTab.SuspendLayout();
            this.AboutTab.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Controls.Add(this.DecrypterTab);
            this.TabControl.Controls.Add(this.ResultsTab);
            this.TabControl.Controls.Add(this.OptionsTab);
            this.TabControl.Controls.Add(this.AboutTab);
            this.TabControl.Location = new System.Drawing.Point(12, 91);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(600, 295);
            this.TabControl.TabIndex = 0;
            // 
            // DecrypterTab
            // 
            this.DecrypterTab.Controls.Add(this.DecrypterObjectsListBox);
            this.DecrypterTab.Controls.Add(this.ClearObjectsButton);
            this.DecrypterTab.Controls.Add(this.DecryptButton);
            this.DecrypterTab.Controls.Add(this.RemoveObjectsButton);
            this.DecrypterTab.Controls.Add(this.AddFolderButton);
            this.DecrypterTab.Location = new System.Drawing.Point(4, 22);
            this.DecrypterTab.Name = "DecrypterTab";
            this.DecrypterTab.Padding = new System.Windows.Forms.Padding(3);
            this.DecrypterTab.Size = new System.Drawing.Size(592, 269);
            this.DecrypterTab.TabIndex = 0;
            this.DecrypterTab.Text = "Decryptor";
            this.DecrypterTab.UseVisualStyleBackColor = true;
            // 
            // DecrypterObjectsListBox
            // 
            this.DecrypterObjectsListBox.AllowDrop = true;
            this.DecrypterObjectsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DecrypterObjectsListBox.FormattingEnabled = true;
            this.DecrypterObjectsListBox.Location = new System.Drawing.Point(6, 6);
            this.DecrypterObjectsListBox.Name = "DecrypterObjectsListBox";
            this.DecrypterObjectsListBox.SelectionMode = SelectionMode.MultiExtended;
            this.DecrypterObjectsListBox.Size = new System.Drawing.Size(580, 225);
            this.DecrypterObjectsListBox.TabIndex = 8;
            this.DecrypterObjectsListBox.SelectedIndexChanged += new System.EventHandler(this.DecrypterObjectsListBox_SelectedIndexChanged);
            this.DecrypterObjectsListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Folder_DragDrop);
            this.DecrypterObjectsListBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Folder_DragEnter);
            // 
            // ClearObjectsButton
            // 
            this.ClearObjectsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)))));
            this.ClearObjectsButton.Location = new System.Drawing.Point(261, 240);
            this.ClearObjectsButton.Name = "ClearObjectsButton";
            this.ClearObjectsButton.Size = new System.Drawing.Size(121, 23);
            this.ClearObjectsButton.TabIndex = 7;
            this.ClearObjectsButton.Text = "Clear object list";
            this.ClearObjectsButton.UseVisualStyleBackColor = true;
            this.ClearObjectsButton.Click += new System.EventHandler(this.ClearObjectsButton_Click);
            // 
            // DecryptButton
            // 
            this.DecryptButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.DecryptButton.Location = new System.Drawing.Point(465, 240);
            this.DecryptButton.Name = "DecryptButton";
            this.DecryptButton.Size = new System.Drawing.Size(121, 23);
            this.DecryptButton.TabIndex = 6;
            this.DecryptButton.Text = "Decrypt";
            this.DecryptButton.UseVisualStyleBackColor = true;
            this.DecryptButton.Click += new System.EventHandler(this.DecryptButton_Click);
            // 
            // RemoveObjectsButton
            // 
            this.RemoveObjectsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)))));
            this.RemoveObjectsButton.Enabled = false;
            this.RemoveObjectsButton.Location = new System.Drawing.Point(134, 240);
            this.RemoveObjectsButton.Name = "RemoveObjectsButton";
            this.RemoveObjectsButton.Size = new System.Drawing.Size(121, 23);
            this.RemoveObjectsButton.TabIndex = 5;
            this.RemoveObjectsButton.Text = "Remove object(s)";
            this.RemoveObjectsButton.UseVisualStyleBackColor = true;
            this.RemoveObjectsButton.Click += new System.EventHandler(this.RemoveObjectsButton_Click);
            // 
            // AddFolderButton
            // 
            this.AddFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)))));
            this.AddFolderButton.Location = new System.Drawing.Point(7, 240);
            this.AddFolderButton.Name = "AddFolderButton";
            this.AddFolderButton.Size = new System.Drawing.Size(121, 23);
            this.AddFolderButton.TabIndex = 4;
            this.AddFolderButton.Text = "Add folder";
            this.AddFolderButton.UseVisualStyleBackColor = true;
            this.AddFolderButton.Click += new System.EventHandler(this.AddFolderButton_Click);
            // 
            // ResultsTab
            // 
            this.ResultsTab.Controls.Add(this.AbortButton);
            this.ResultsTab.Controls.Add(this.CopyLogButton);
            this.ResultsTab.Controls.Add(this.SaveLogButton);
            this.ResultsTab.Controls.Add(this.ResultsTextbox);
            this.ResultsTab.Location = new System.Drawing.Point(4, 22);
            this.ResultsTab.Name = "ResultsTab";
            this.ResultsTab.Padding = new System.Windows.Forms.Padding(3);
            this.ResultsTab.Size = new System.Drawing.Size(592, 269);
            this.ResultsTab.TabIndex = 1;
            this.ResultsTab.Text = "Results";
            this.ResultsTab.UseVisualStyleBackColor = true;
            // 
            // AbortButton
            // 
            this.AbortButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.AbortButton.Enabled = false;
            this.AbortButton.Location = new System.Drawing.Point(465, 240);
            this.AbortButton.Name = "AbortButton";
            this.AbortButton.Size = new System.Drawing.Size(121, 23);
            this.AbortButton.TabIndex = 3;
            this.AbortButton.Text = "Abort";
            this.AbortButton.UseVisualStyleBackColor = true;
            this.AbortButton.Click += new System.EventHandler(this.AbortButton_Click);
            // 
            // CopyLogButton
            // 
            this.CopyLogButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.CopyLogButton.Enabled = false;
            this.CopyLogButton.Location = new System.Drawing.Point(133, 240);
            this.CopyLogButton.Name = "CopyLogButton";
            this.CopyLogButton.Size = new System.Drawing.Size(121, 23);
            this.CopyLogButton.TabIndex = 2;
            this.CopyLogButton.Text = "Copy log to clipboard";
            this.CopyLogButton.UseVisualStyleBackColor = true;
            this.CopyLogButton.Click += new System.EventHandler(this.CopyLogButton_Click);
            // 
            // SaveLogButton
            // 
            this.SaveLogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)))));
            this.SaveLogButton.Enabled = false;
            this.SaveLogButton.Location = new System.Drawing.Point(6, 240);
            this.SaveLogButton.Name = "SaveLogButton";
            this.SaveLogButton.Size = new System.Drawing.Size(121, 23);
            this.SaveLogButton.TabIndex = 1;
            this.SaveLogButton.Text = "Save log";
            this.SaveLogButton.UseVisualStyleBackColor = true;
            this.SaveLogButton.Click += new System.EventHandler(this.SaveLogButton_Click);
            // 
            // ResultsTextbox
            // 
            this.ResultsTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)))));
            this.ResultsTextbox.Location = new System.Drawing.Point(6, 6);
            this.ResultsTextbox.Multiline = true;
            this.ResultsTextbox.Name = "ResultsTextbox";
            this.ResultsTextbox.ReadOnly = true;
            this.ResultsTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResultsTextbox.Size = new System.Drawing.Size(580, 228);
            this.ResultsTextbox.TabIndex = 0;
            this.ResultsTextbox.TextChanged += new System.EventHandler(this.ResultsTextbox_TextChanged);
            // 
            // OptionsTab
            // 
            this.OptionsTab.Controls.Add(this.SettingsGroupBox);
            this.OptionsTab.Location = new System.Drawing.Point(4, 22);
            this.OptionsTab.Name = "OptionsTab";
            this.OptionsTab.Padding = new System.Windows.Forms.Padding(3);
            this.OptionsTab.Size = new System.Drawing.Size(592, 269);
            this.OptionsTab.TabIndex = 2;
            this.OptionsTab.Text = "Options";
            this.OptionsTab.UseVisualStyleBackColor = true;
            // 
            // SettingsGroupBox
            // 
            this.SettingsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)))));
            this.SettingsGroupBox.Location = new System.Drawing.Point(6, 6);
            this.SettingsGroupBox.Name = "SettingsGroupBox";
            this.SettingsGroupBox.Size = new System.Drawing.Size(580, 257);
            this.SettingsGroupBox.TabIndex = 2;
            this.SettingsGroupBox.TabStop = false;
            this.SettingsGroupBox.Text = "General settings";
            // 
            // AboutTab
            // 
            this.AboutTab.Controls.Add(this.PrivacyLabel);
            this.AboutTab.Controls.Add(this.TOSLabel);
            this.AboutTab.Controls.Add(this.AboutRichTextBox);
            this.AboutTab.Controls.Add(this.AboutTitleLabel);
            this.AboutTab.Location = new System.Drawing.Point(4, 22);
            this.AboutTab.Name = "AboutTab";
            this.AboutTab.Padding = new System.Windows.Forms.Padding(3);
            this.AboutTab.Size = new System.Drawing.Size(592, 269);
            this.AboutTab.TabIndex = 3;
            this.AboutTab.Text = "About";
            this.AboutTab.UseVisualStyleBackColor = true;
            // 
            // AboutRichTextBox
            // 
            this.AboutRichTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.AboutRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AboutRichTextBox.Location = new System.Drawing.Point(6, 22);
            this.AboutRichTextBox.Name = "AboutRichTextBox";
            this.AboutRichTextBox.ReadOnly = true;
            this.AboutRichTextBox.Size = new System.Drawing.Size(580, 228);
            this.AboutRichTextBox.TabIndex = 1;
            this.AboutRichTextBox.Text = "";
            this.AboutRichTextBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.AboutRichTextBox_LinkClicked);
            // 
            // AboutTitleLabel
            // 
            this.AboutTitleLabel.AutoSize = true;
            this.AboutTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AboutTitleLabel.Location = new System.Drawing.Point(3, 3);
            this.AboutTitleLabel.Name = "AboutTitleLabel";
            this.AboutTitleLabel.Size = new System.Drawing.Size(311, 16);
            this.AboutTitleLabel.TabIndex = 0;
            this.AboutTitleLabel.Text = "Ralnetro Decryptor for Ransomware v1.0.0.0";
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
            this.StatusStrip.TabIndex = 1;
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
            // HeaderPictureBox
            // 
            this.HeaderPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeaderPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeaderPictureBox.BackgroundImage")));
            this.HeaderPictureBox.Image = global::DecrypterComponents.Properties.Resources.header_logo;
            this.HeaderPictureBox.Location = new System.Drawing.Point(0, 0);
            this.HeaderPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.HeaderPictureBox.Name = "HeaderPictureBox";
            this.HeaderPictureBox.Size = new System.Drawing.Size(624, 83);
            this.HeaderPictureBox.TabIndex = 2;
            this.HeaderPictureBox.TabStop = false;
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
            this.VersionLabel.TabIndex = 3;
            this.VersionLabel.Text = "For Ransomware - Version 1.0.0.0";
            this.VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FolderBrowserDialog
            // 
            this.FolderBrowserDialog.Description = "Please select the folder you want to add:";
            this.FolderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.FolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // SaveLogFileDialog
            // 
            this.SaveLogFileDialog.Filter = "Log Files|*.txt";
            this.SaveLogFileDialog.Title = "Save log file as";
            // 
            // PrivacyLabel
            // 
            this.PrivacyLabel.AutoSize = true;
            this.PrivacyLabel.Location = new System.Drawing.Point(513, 253);
            this.PrivacyLabel.Name = "PrivacyLabel";
            this.PrivacyLabel.Size = new System.Drawing.Size(73, 13);
            this.PrivacyLabel.TabIndex = 11;
            this.PrivacyLabel.TabStop = true;
            this.PrivacyLabel.Text = "Privacy Policy";
            this.PrivacyLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrivacyLabel_LinkClicked);
            // 
            // TOSLabel
            // 
            this.TOSLabel.AutoSize = true;
            this.TOSLabel.Location = new System.Drawing.Point(420, 253);
            this.TOSLabel.Name = "TOSLabel";
            this.TOSLabel.Size = new System.Drawing.Size(87, 13);
            this.TOSLabel.TabIndex = 10;
            this.TOSLabel.TabStop = true;
            this.TOSLabel.Text = "Terms of Service";
            this.TOSLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TOSLabel_LinkClicked);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 411);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.HeaderPictureBox);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.TabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 450);
            this.Name = "MainForm";
            this.Text = "Ralnetro Decryptor for Ransomware";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.TabControl.ResumeLayout(false);
            this.DecrypterTab.ResumeLayout(false);
            this.ResultsTab.ResumeLayout(false);
            this.ResultsTab.PerformLayout();
            this.OptionsTab.ResumeLayout(false);
            this.AboutTab.ResumeLayout(false);
            this.AboutTab.PerformLayout();
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

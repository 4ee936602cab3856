namespace VelvaBex
{
    partial class FormPreferences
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
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.buttonChangeFont = new System.Windows.Forms.Button();
            this.checkBoxDisplayBalloonWarnings = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayExpiredAlerts = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteAfterExpiry = new System.Windows.Forms.CheckBox();
            this.checkBoxConfirmDelete = new System.Windows.Forms.CheckBox();
            this.checkBoxStartHidden = new System.Windows.Forms.CheckBox();
            this.checkBoxStartWithWindows = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxAlerts = new System.Windows.Forms.GroupBox();
            this.checkBoxDisplayAlertTitleInBar = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableSounds = new System.Windows.Forms.CheckBox();
            this.labelAlertDisplayLocation = new System.Windows.Forms.Label();
            this.comboBoxAlertLocation = new System.Windows.Forms.ComboBox();
            this.checkBoxUseScheme = new System.Windows.Forms.CheckBox();
            this.checkBoxAlwaysOnTop = new System.Windows.Forms.CheckBox();
            this.fontDialogReminderList = new System.Windows.Forms.FontDialog();
            this.checkBoxGetLatestPrices = new System.Windows.Forms.CheckBox();
            this.groupBoxGeneral.SuspendLayout();
            this.groupBoxAlerts.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGeneral.Controls.Add(this.buttonChangeFont);
            this.groupBoxGeneral.Controls.Add(this.checkBoxDisplayBalloonWarnings);
            this.groupBoxGeneral.Controls.Add(this.checkBoxDisplayExpiredAlerts);
            this.groupBoxGeneral.Controls.Add(this.checkBoxDeleteAfterExpiry);
            this.groupBoxGeneral.Controls.Add(this.checkBoxConfirmDelete);
            this.groupBoxGeneral.Controls.Add(this.checkBoxStartHidden);
            this.groupBoxGeneral.Controls.Add(this.checkBoxStartWithWindows);
            this.groupBoxGeneral.Location = new System.Drawing.Point(12, 11);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.Size = new System.Drawing.Size(370, 124);
            this.groupBoxGeneral.TabIndex = 8;
            this.groupBoxGeneral.TabStop = false;
            this.groupBoxGeneral.Text = "General Options";
            // 
            // buttonChangeFont
            // 
            this.buttonChangeFont.Location = new System.Drawing.Point(188, 81);
            this.buttonChangeFont.Name = "buttonChangeFont";
            this.buttonChangeFont.Size = new System.Drawing.Size(163, 28);
            this.buttonChangeFont.TabIndex = 11;
            this.buttonChangeFont.Text = "Change Reminder List Font...";
            this.buttonChangeFont.UseVisualStyleBackColor = true;
            this.buttonChangeFont.Click += new System.EventHandler(this.buttonChangeFont_Click);
            // 
            // checkBoxDisplayBalloonWarnings
            // 
            this.checkBoxDisplayBalloonWarnings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDisplayBalloonWarnings.AutoSize = true;
            this.checkBoxDisplayBalloonWarnings.Location = new System.Drawing.Point(188, 50);
            this.checkBoxDisplayBalloonWarnings.Name = "checkBoxDisplayBalloonWarnings";
            this.checkBoxDisplayBalloonWarnings.Size = new System.Drawing.Size(172, 17);
            this.checkBoxDisplayBalloonWarnings.TabIndex = 10;
            this.checkBoxDisplayBalloonWarnings.Text = "Display Ending Soon Warnings";
            this.checkBoxDisplayBalloonWarnings.UseVisualStyleBackColor = true;
            this.checkBoxDisplayBalloonWarnings.CheckedChanged += new System.EventHandler(this.checkBoxDisplayBalloonWarnings_CheckedChanged);
            // 
            // checkBoxDisplayExpiredAlerts
            // 
            this.checkBoxDisplayExpiredAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDisplayExpiredAlerts.AutoSize = true;
            this.checkBoxDisplayExpiredAlerts.Location = new System.Drawing.Point(189, 27);
            this.checkBoxDisplayExpiredAlerts.Name = "checkBoxDisplayExpiredAlerts";
            this.checkBoxDisplayExpiredAlerts.Size = new System.Drawing.Size(127, 17);
            this.checkBoxDisplayExpiredAlerts.TabIndex = 6;
            this.checkBoxDisplayExpiredAlerts.Text = "Display Expired Alerts";
            this.checkBoxDisplayExpiredAlerts.UseVisualStyleBackColor = true;
            this.checkBoxDisplayExpiredAlerts.CheckedChanged += new System.EventHandler(this.checkBoxDisplayExpiredAlerts_CheckedChanged);
            // 
            // checkBoxDeleteAfterExpiry
            // 
            this.checkBoxDeleteAfterExpiry.AutoSize = true;
            this.checkBoxDeleteAfterExpiry.Location = new System.Drawing.Point(6, 96);
            this.checkBoxDeleteAfterExpiry.Name = "checkBoxDeleteAfterExpiry";
            this.checkBoxDeleteAfterExpiry.Size = new System.Drawing.Size(166, 17);
            this.checkBoxDeleteAfterExpiry.TabIndex = 7;
            this.checkBoxDeleteAfterExpiry.Text = "Delete Reminders After Expiry";
            this.checkBoxDeleteAfterExpiry.UseVisualStyleBackColor = true;
            this.checkBoxDeleteAfterExpiry.CheckedChanged += new System.EventHandler(this.checkBoxDeleteAfterExpiry_CheckedChanged);
            // 
            // checkBoxConfirmDelete
            // 
            this.checkBoxConfirmDelete.AutoSize = true;
            this.checkBoxConfirmDelete.Location = new System.Drawing.Point(6, 73);
            this.checkBoxConfirmDelete.Name = "checkBoxConfirmDelete";
            this.checkBoxConfirmDelete.Size = new System.Drawing.Size(151, 17);
            this.checkBoxConfirmDelete.TabIndex = 6;
            this.checkBoxConfirmDelete.Text = "Confirm Reminder Deletion";
            this.checkBoxConfirmDelete.UseVisualStyleBackColor = true;
            this.checkBoxConfirmDelete.CheckedChanged += new System.EventHandler(this.checkBoxConfirmDelete_CheckedChanged);
            // 
            // checkBoxStartHidden
            // 
            this.checkBoxStartHidden.AutoSize = true;
            this.checkBoxStartHidden.Location = new System.Drawing.Point(6, 50);
            this.checkBoxStartHidden.Name = "checkBoxStartHidden";
            this.checkBoxStartHidden.Size = new System.Drawing.Size(137, 17);
            this.checkBoxStartHidden.TabIndex = 5;
            this.checkBoxStartHidden.Text = "Start Minimized To Tray";
            this.checkBoxStartHidden.UseVisualStyleBackColor = true;
            this.checkBoxStartHidden.CheckedChanged += new System.EventHandler(this.checkBoxStartMinimized_CheckedChanged);
            // 
            // checkBoxStartWithWindows
            // 
            this.checkBoxStartWithWindows.AutoSize = true;
            this.checkBoxStartWithWindows.Location = new System.Drawing.Point(6, 27);
            this.checkBoxStartWithWindows.Name = "checkBoxStartWithWindows";
            this.checkBoxStartWithWindows.Size = new System.Drawing.Size(120, 17);
            this.checkBoxStartWithWindows.TabIndex = 4;
            this.checkBoxStartWithWindows.Text = "Start With Windows";
            this.checkBoxStartWithWindows.UseVisualStyleBackColor = true;
            this.checkBoxStartWithWindows.CheckedChanged += new System.EventHandler(this.checkBoxStartWithWindows_CheckedChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(307, 306);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 30);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOK.Location = new System.Drawing.Point(12, 306);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 30);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBoxAlerts
            // 
            this.groupBoxAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAlerts.Controls.Add(this.checkBoxDisplayAlertTitleInBar);
            this.groupBoxAlerts.Controls.Add(this.checkBoxEnableSounds);
            this.groupBoxAlerts.Controls.Add(this.labelAlertDisplayLocation);
            this.groupBoxAlerts.Controls.Add(this.comboBoxAlertLocation);
            this.groupBoxAlerts.Controls.Add(this.checkBoxUseScheme);
            this.groupBoxAlerts.Controls.Add(this.checkBoxAlwaysOnTop);
            this.groupBoxAlerts.Location = new System.Drawing.Point(12, 141);
            this.groupBoxAlerts.Name = "groupBoxAlerts";
            this.groupBoxAlerts.Size = new System.Drawing.Size(370, 108);
            this.groupBoxAlerts.TabIndex = 10;
            this.groupBoxAlerts.TabStop = false;
            this.groupBoxAlerts.Text = "Alert Options";
            // 
            // checkBoxDisplayAlertTitleInBar
            // 
            this.checkBoxDisplayAlertTitleInBar.AutoSize = true;
            this.checkBoxDisplayAlertTitleInBar.Location = new System.Drawing.Point(227, 21);
            this.checkBoxDisplayAlertTitleInBar.Name = "checkBoxDisplayAlertTitleInBar";
            this.checkBoxDisplayAlertTitleInBar.Size = new System.Drawing.Size(138, 17);
            this.checkBoxDisplayAlertTitleInBar.TabIndex = 6;
            this.checkBoxDisplayAlertTitleInBar.Text = "Display Alert Title In Bar";
            this.checkBoxDisplayAlertTitleInBar.UseVisualStyleBackColor = true;
            this.checkBoxDisplayAlertTitleInBar.CheckedChanged += new System.EventHandler(this.checkBoxDisplayAlertTitleInBar_CheckedChanged);
            // 
            // checkBoxEnableSounds
            // 
            this.checkBoxEnableSounds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEnableSounds.AutoSize = true;
            this.checkBoxEnableSounds.Location = new System.Drawing.Point(227, 44);
            this.checkBoxEnableSounds.Name = "checkBoxEnableSounds";
            this.checkBoxEnableSounds.Size = new System.Drawing.Size(98, 17);
            this.checkBoxEnableSounds.TabIndex = 5;
            this.checkBoxEnableSounds.Text = "Enable Sounds";
            this.checkBoxEnableSounds.UseVisualStyleBackColor = true;
            this.checkBoxEnableSounds.CheckedChanged += new System.EventHandler(this.checkBoxEnableSounds_CheckedChanged);
            // 
            // labelAlertDisplayLocation
            // 
            this.labelAlertDisplayLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAlertDisplayLocation.AutoSize = true;
            this.labelAlertDisplayLocation.Location = new System.Drawing.Point(6, 77);
            this.labelAlertDisplayLocation.Name = "labelAlertDisplayLocation";
            this.labelAlertDisplayLocation.Size = new System.Drawing.Size(109, 13);
            this.labelAlertDisplayLocation.TabIndex = 3;
            this.labelAlertDisplayLocation.Text = "Alert Display Location";
            // 
            // comboBoxAlertLocation
            // 
            this.comboBoxAlertLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxAlertLocation.FormattingEnabled = true;
            this.comboBoxAlertLocation.Location = new System.Drawing.Point(134, 74);
            this.comboBoxAlertLocation.Name = "comboBoxAlertLocation";
            this.comboBoxAlertLocation.Size = new System.Drawing.Size(154, 21);
            this.comboBoxAlertLocation.TabIndex = 2;
            this.comboBoxAlertLocation.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlertLocation_SelectedIndexChanged);
            // 
            // checkBoxUseScheme
            // 
            this.checkBoxUseScheme.AutoSize = true;
            this.checkBoxUseScheme.Location = new System.Drawing.Point(9, 44);
            this.checkBoxUseScheme.Name = "checkBoxUseScheme";
            this.checkBoxUseScheme.Size = new System.Drawing.Size(187, 17);
            this.checkBoxUseScheme.TabIndex = 1;
            this.checkBoxUseScheme.Text = "Use Scheme As Alert Background";
            this.checkBoxUseScheme.UseVisualStyleBackColor = true;
            this.checkBoxUseScheme.CheckedChanged += new System.EventHandler(this.checkBoxUseScheme_CheckedChanged);
            // 
            // checkBoxAlwaysOnTop
            // 
            this.checkBoxAlwaysOnTop.AutoSize = true;
            this.checkBoxAlwaysOnTop.Location = new System.Drawing.Point(9, 21);
            this.checkBoxAlwaysOnTop.Name = "checkBoxAlwaysOnTop";
            this.checkBoxAlwaysOnTop.Size = new System.Drawing.Size(127, 17);
            this.checkBoxAlwaysOnTop.TabIndex = 0;
            this.checkBoxAlwaysOnTop.Text = "Alerts Always On Top";
            this.checkBoxAlwaysOnTop.UseVisualStyleBackColor = true;
            this.checkBoxAlwaysOnTop.CheckedChanged += new System.EventHandler(this.checkBoxAlwaysOnTop_CheckedChanged);
            // 
            // fontDialogReminderList
            // 
            this.fontDialogReminderList.Color = System.Drawing.SystemColors.ControlText;
            // 
            // checkBoxGetLatestPrices
            // 
            this.checkBoxGetLatestPrices.AutoSize = true;
            this.checkBoxGetLatestPrices.Location = new System.Drawing.Point(18, 258);
            this.checkBoxGetLatestPrices.Name = "checkBoxGetLatestPrices";
            this.checkBoxGetLatestPrices.Size = new System.Drawing.Size(359, 30);
            this.checkBoxGetLatestPrices.TabIndex = 7;
            this.checkBoxGetLatestPrices.Text = "Get the latest prices for your imported items from eBay every 5 minutes.\r\n(requires you to log on first if you haven't chosen the automated option)";
            this.checkBoxGetLatestPrices.UseVisualStyleBackColor = true;
            this.checkBoxGetLatestPrices.CheckedChanged += new System.EventHandler(this.checkBoxGetLatestPrices_CheckedChanged);
            // 
            // FormPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 342);
            this.Controls.Add(this.checkBoxGetLatestPrices);
            this.Controls.Add(this.groupBoxGeneral);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxAlerts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPreferences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPreferences_FormClosing);
            this.groupBoxGeneral.ResumeLayout(false);
            this.groupBoxGeneral.PerformLayout();
            this.groupBoxAlerts.ResumeLayout(false);
            this.groupBoxAlerts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBoxGeneral;
        private System.Windows.Forms.CheckBox checkBoxDisplayBalloonWarnings;
        private System.Windows.Forms.CheckBox checkBoxDisplayExpiredAlerts;
        private System.Windows.Forms.CheckBox checkBoxDeleteAfterExpiry;
        private System.Windows.Forms.CheckBox checkBoxConfirmDelete;
        private System.Windows.Forms.CheckBox checkBoxStartHidden;
        private System.Windows.Forms.CheckBox checkBoxStartWithWindows;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBoxAlerts;
        private System.Windows.Forms.CheckBox checkBoxDisplayAlertTitleInBar;
        private System.Windows.Forms.CheckBox checkBoxEnableSounds;
        private System.Windows.Forms.Label labelAlertDisplayLocation;
        private System.Windows.Forms.ComboBox comboBoxAlertLocation;
        private System.Windows.Forms.CheckBox checkBoxUseScheme;
        private System.Windows.Forms.CheckBox checkBoxAlwaysOnTop;
        private System.Windows.Forms.FontDialog fontDialogReminderList;
        private System.Windows.Forms.Button buttonChangeFont;
        private System.Windows.Forms.CheckBox checkBoxGetLatestPrices;
    }
}

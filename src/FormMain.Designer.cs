namespace VelvaBex
{
    partial class FormMain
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
            this.propertyGridReminder = new System.Windows.Forms.PropertyGrid();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listBoxReminders = new System.Windows.Forms.ListBox();
            this.groupBoxTemplates = new System.Windows.Forms.GroupBox();
            this.comboBoxTemplates = new System.Windows.Forms.ComboBox();
            this.buttonLoadTemplate = new System.Windows.Forms.Button();
            this.buttonDeleteTemplate = new System.Windows.Forms.Button();
            this.buttonSetDefault = new System.Windows.Forms.Button();
            this.labelDefaultTemplate = new System.Windows.Forms.Label();
            this.textBoxTemplateName = new System.Windows.Forms.TextBox();
            this.checkBoxStoreDateTime = new System.Windows.Forms.CheckBox();
            this.buttonSaveTemplate = new System.Windows.Forms.Button();
            this.buttonPreferences = new System.Windows.Forms.Button();
            this.groupBoxTemplates.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGridReminder
            // 
            this.propertyGridReminder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.propertyGridReminder.Location = new System.Drawing.Point(12, 12);
            this.propertyGridReminder.Name = "propertyGridReminder";
            this.propertyGridReminder.Size = new System.Drawing.Size(300, 520);
            this.propertyGridReminder.TabIndex = 0;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.Location = new System.Drawing.Point(12, 538);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(100, 30);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "&Add Reminder";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listBoxReminders
            // 
            this.listBoxReminders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxReminders.FormattingEnabled = true;
            this.listBoxReminders.HorizontalScrollbar = true;
            this.listBoxReminders.Location = new System.Drawing.Point(324, 12);
            this.listBoxReminders.Name = "listBoxReminders";
            this.listBoxReminders.Size = new System.Drawing.Size(400, 345);
            this.listBoxReminders.TabIndex = 2;
            // 
            // groupBoxTemplates
            // 
            this.groupBoxTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTemplates.Controls.Add(this.comboBoxTemplates);
            this.groupBoxTemplates.Controls.Add(this.buttonLoadTemplate);
            this.groupBoxTemplates.Controls.Add(this.buttonDeleteTemplate);
            this.groupBoxTemplates.Controls.Add(this.buttonSetDefault);
            this.groupBoxTemplates.Controls.Add(this.labelDefaultTemplate);
            this.groupBoxTemplates.Controls.Add(this.textBoxTemplateName);
            this.groupBoxTemplates.Controls.Add(this.checkBoxStoreDateTime);
            this.groupBoxTemplates.Controls.Add(this.buttonSaveTemplate);
            this.groupBoxTemplates.Location = new System.Drawing.Point(324, 368);
            this.groupBoxTemplates.Name = "groupBoxTemplates";
            this.groupBoxTemplates.Size = new System.Drawing.Size(400, 164);
            this.groupBoxTemplates.TabIndex = 3;
            this.groupBoxTemplates.TabStop = false;
            this.groupBoxTemplates.Text = "Templates";
            // 
            // comboBoxTemplates
            // 
            this.comboBoxTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTemplates.FormattingEnabled = true;
            this.comboBoxTemplates.Location = new System.Drawing.Point(9, 22);
            this.comboBoxTemplates.Name = "comboBoxTemplates";
            this.comboBoxTemplates.Size = new System.Drawing.Size(379, 21);
            this.comboBoxTemplates.TabIndex = 0;
            // 
            // buttonLoadTemplate
            // 
            this.buttonLoadTemplate.Location = new System.Drawing.Point(9, 52);
            this.buttonLoadTemplate.Name = "buttonLoadTemplate";
            this.buttonLoadTemplate.Size = new System.Drawing.Size(80, 28);
            this.buttonLoadTemplate.TabIndex = 1;
            this.buttonLoadTemplate.Text = "&Load";
            this.buttonLoadTemplate.UseVisualStyleBackColor = true;
            this.buttonLoadTemplate.Click += new System.EventHandler(this.buttonLoadTemplate_Click);
            // 
            // buttonDeleteTemplate
            // 
            this.buttonDeleteTemplate.Location = new System.Drawing.Point(95, 52);
            this.buttonDeleteTemplate.Name = "buttonDeleteTemplate";
            this.buttonDeleteTemplate.Size = new System.Drawing.Size(80, 28);
            this.buttonDeleteTemplate.TabIndex = 2;
            this.buttonDeleteTemplate.Text = "&Delete";
            this.buttonDeleteTemplate.UseVisualStyleBackColor = true;
            this.buttonDeleteTemplate.Click += new System.EventHandler(this.buttonDeleteTemplate_Click);
            // 
            // buttonSetDefault
            // 
            this.buttonSetDefault.Location = new System.Drawing.Point(181, 52);
            this.buttonSetDefault.Name = "buttonSetDefault";
            this.buttonSetDefault.Size = new System.Drawing.Size(90, 28);
            this.buttonSetDefault.TabIndex = 3;
            this.buttonSetDefault.Text = "Set De&fault";
            this.buttonSetDefault.UseVisualStyleBackColor = true;
            this.buttonSetDefault.Click += new System.EventHandler(this.buttonSetDefault_Click);
            // 
            // labelDefaultTemplate
            // 
            this.labelDefaultTemplate.AutoSize = true;
            this.labelDefaultTemplate.Location = new System.Drawing.Point(6, 90);
            this.labelDefaultTemplate.Name = "labelDefaultTemplate";
            this.labelDefaultTemplate.Size = new System.Drawing.Size(44, 13);
            this.labelDefaultTemplate.TabIndex = 4;
            this.labelDefaultTemplate.Text = "Default:";
            // 
            // textBoxTemplateName
            // 
            this.textBoxTemplateName.Location = new System.Drawing.Point(9, 124);
            this.textBoxTemplateName.Name = "textBoxTemplateName";
            this.textBoxTemplateName.Size = new System.Drawing.Size(150, 20);
            this.textBoxTemplateName.TabIndex = 5;
            // 
            // checkBoxStoreDateTime
            // 
            this.checkBoxStoreDateTime.AutoSize = true;
            this.checkBoxStoreDateTime.Location = new System.Drawing.Point(165, 126);
            this.checkBoxStoreDateTime.Name = "checkBoxStoreDateTime";
            this.checkBoxStoreDateTime.Size = new System.Drawing.Size(130, 17);
            this.checkBoxStoreDateTime.TabIndex = 6;
            this.checkBoxStoreDateTime.Text = "Store Date And Time";
            this.checkBoxStoreDateTime.UseVisualStyleBackColor = true;
            // 
            // buttonSaveTemplate
            // 
            this.buttonSaveTemplate.Location = new System.Drawing.Point(308, 120);
            this.buttonSaveTemplate.Name = "buttonSaveTemplate";
            this.buttonSaveTemplate.Size = new System.Drawing.Size(80, 28);
            this.buttonSaveTemplate.TabIndex = 7;
            this.buttonSaveTemplate.Text = "&Save";
            this.buttonSaveTemplate.UseVisualStyleBackColor = true;
            this.buttonSaveTemplate.Click += new System.EventHandler(this.buttonSaveTemplate_Click);
            // 
            // buttonPreferences
            // 
            this.buttonPreferences.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPreferences.Location = new System.Drawing.Point(624, 538);
            this.buttonPreferences.Name = "buttonPreferences";
            this.buttonPreferences.Size = new System.Drawing.Size(100, 30);
            this.buttonPreferences.TabIndex = 4;
            this.buttonPreferences.Text = "&Preferences...";
            this.buttonPreferences.UseVisualStyleBackColor = true;
            this.buttonPreferences.Click += new System.EventHandler(this.buttonPreferences_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 580);
            this.Controls.Add(this.propertyGridReminder);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.listBoxReminders);
            this.Controls.Add(this.groupBoxTemplates);
            this.Controls.Add(this.buttonPreferences);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auction Reminders";
            this.groupBoxTemplates.ResumeLayout(false);
            this.groupBoxTemplates.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PropertyGrid propertyGridReminder;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ListBox listBoxReminders;
        private System.Windows.Forms.GroupBox groupBoxTemplates;
        private System.Windows.Forms.ComboBox comboBoxTemplates;
        private System.Windows.Forms.Button buttonLoadTemplate;
        private System.Windows.Forms.Button buttonDeleteTemplate;
        private System.Windows.Forms.Button buttonSetDefault;
        private System.Windows.Forms.Label labelDefaultTemplate;
        private System.Windows.Forms.TextBox textBoxTemplateName;
        private System.Windows.Forms.CheckBox checkBoxStoreDateTime;
        private System.Windows.Forms.Button buttonSaveTemplate;
        private System.Windows.Forms.Button buttonPreferences;
    }
}

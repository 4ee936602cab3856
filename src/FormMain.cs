/*
 * Keeps the list of reminders that the user adds, edits one reminder at a time in the property
 * grid, and manages reminder templates and preferences. The constructor shows a reminder from the
 * default template and fills the template list. Each add computes the warning time, sorts the
 * reminders and rebuilds the list box. The template buttons turn the combo box position into a
 * file through Templates, so the combo box has to be refilled after every change to the templates.
 * The preferences dialog is reused and hands edited settings back through a callback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelvaBex
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// One Templates instance serves every template button; the combo box positions passed to
        /// GetFileNameFromIndex come from its GetNames list.
        /// </summary>
        Templates templates = new Templates();
        /// <summary>
        /// The same dialog object is reused on every open; it reports OK through
        /// UpdatePreferencesOnMain, which the constructor sets.
        /// </summary>
        FormPreferences formPreferences = new FormPreferences();
        /// <summary>
        /// Starts as default settings and is replaced by whatever object the dialog hands back on
        /// OK.
        /// </summary>
        FormPreferences.Preferences preferences = new FormPreferences.Preferences();
        /// <summary>
        /// Sorted after each add; the list box is rebuilt from it, so row positions follow its
        /// order.
        /// </summary>
        List<Reminders> reminders = new List<Reminders>();
        /// <summary>
        /// The reminder shown in the property grid; a new one from the default template after each add.
        /// </summary>
        Reminders currentReminder;

        public FormMain()
        {
            InitializeComponent();

            Icon = Properties.Resources.Icon;
            // Set before any dialog can open, so an OK press always reaches this form.
            formPreferences.UpdatePreferencesOnMain = UpdatePreferences;

            ShowReminder(templates.LoadDefaultTemplate());
            ShowTemplateNames();
        }

        /// <summary>
        /// The grid edits the object it shows, so the user's changes land straight in
        /// currentReminder.
        /// </summary>
        private void ShowReminder(Reminders reminder)
        {
            currentReminder = reminder;
            propertyGridReminder.SelectedObject = currentReminder;
        }

        /// <summary>
        /// The list positions match the ones GetFileNameFromIndex takes, so a null name from a broken
        /// file is kept as an empty entry.
        /// </summary>
        private void ShowTemplateNames()
        {
            comboBoxTemplates.Items.Clear();
            foreach (string name in templates.GetNames())
            {
                comboBoxTemplates.Items.Add(name ?? string.Empty);
            }
            labelDefaultTemplate.Text = "Default: " + templates.DefaultTemplateName;
        }

        /// <summary>
        /// Called by the preferences dialog on OK; the list font is the only setting this form
        /// applies.
        /// </summary>
        private void UpdatePreferences(FormPreferences.Preferences newPreferences)
        {
            preferences = newPreferences;
            listBoxReminders.Font = preferences.ReminderListFont;
        }

        /// <summary>
        /// The reminder object itself goes into the list and the grid then gets a fresh one, so
        /// later edits cannot change a listed reminder.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // CompareTo needs the title of a reminder whose alert time equals another's.
            if (string.IsNullOrEmpty(currentReminder.Title))
            {
                MessageBox.Show(this, "Enter a title for the reminder.", Text);
                return;
            }

            // Passing false counts back from the alert time: an alert at 20:00 with WarningType
            // Minutes and WarningValue 15 gives a warning at 19:45.
            currentReminder.WarningDateAndTime = Reminders.GetDateTimeFromOccurrenceValueAndType(currentReminder.AlertDateAndTime, false, currentReminder.WarningType, currentReminder.WarningValue);
            reminders.Add(currentReminder);
            // CompareTo orders by alert time, then by title: two reminders at 10:00 titled "b" and
            // "a" sort "a" then "b".
            reminders.Sort();

            listBoxReminders.Items.Clear();
            foreach (Reminders reminder in reminders)
            {
                // Dates use DateTime's default ToString for the current culture.
                listBoxReminders.Items.Add(reminder.AlertDateAndTime + "   " + reminder.Title + "   warning " + reminder.WarningDateAndTime);
            }

            ShowReminder(templates.LoadDefaultTemplate());
        }

        private void buttonSaveTemplate_Click(object sender, EventArgs e)
        {
            if (textBoxTemplateName.Text.Length == 0)
            {
                MessageBox.Show(this, "Enter a name for the template.", Text);
                return;
            }

            // The check box decides whether the alert date and time go into the file; if they are
            // left out, the template loads with a default DateTime.
            if (!templates.SaveTemplate(textBoxTemplateName.Text, currentReminder, checkBoxStoreDateTime.Checked))
            {
                MessageBox.Show(this, "The template could not be saved.", Text);
            }
            // Refilled even after a failed save, which keeps the positions in line with the
            // Templates list.
            ShowTemplateNames();
        }

        private void buttonLoadTemplate_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, so each template button does nothing
            // then.
            if (comboBoxTemplates.SelectedIndex >= 0)
            {
                // Replaces the reminder being edited, so unsaved edits are dropped.
                ShowReminder(templates.LoadTemplate(templates.GetFileNameFromIndex(comboBoxTemplates.SelectedIndex)));
            }
        }

        private void buttonDeleteTemplate_Click(object sender, EventArgs e)
        {
            if (comboBoxTemplates.SelectedIndex >= 0)
            {
                templates.DeleteTemplate(templates.GetFileNameFromIndex(comboBoxTemplates.SelectedIndex));
                ShowTemplateNames();
            }
        }

        private void buttonSetDefault_Click(object sender, EventArgs e)
        {
            if (comboBoxTemplates.SelectedIndex >= 0)
            {
                templates.SetDefaultTemplate(comboBoxTemplates.SelectedIndex);
                ShowTemplateNames();
            }
        }

        private void buttonPreferences_Click(object sender, EventArgs e)
        {
            // Fills the dialog from the current settings first; ShowDialog then blocks until the
            // dialog is hidden.
            formPreferences.ShowPreferences(preferences);
            formPreferences.ShowDialog(this);
            // Under Mono a modal dialog that hides instead of closing leaves its owner disabled.
            Enabled = true;
        }
    }
}

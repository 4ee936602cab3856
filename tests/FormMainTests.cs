/*
 * Drives the main window through its named controls, the way a user would. The base class gives
 * each test the templates folder and restores the default template afterwards. Edited reads the
 * grid's object, which is the reminder that the add and save buttons use. Ui.WhenModal answers the
 * message boxes and dialogs that block a click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelvaBex.Tests
{
    public class FormMainTests : TemplatesFolder
    {
        FormMain form;

        /// <summary>
        /// Setting properties on this object edits the form's current reminder directly.
        /// </summary>
        Reminders Edited
        {
            get { return (Reminders)Ui.Find<PropertyGrid>(form, "propertyGridReminder").SelectedObject; }
        }

        void Click(string button)
        {
            Ui.Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Shown because Button.PerformClick only raises Click on a visible, enabled button.
        /// </summary>
        void Start()
        {
            form = new FormMain();
            form.Show();
        }

        [Fact]
        public void StartsWithTheIconTheTemplatesAndAReminderFromTheDefaultTemplate()
        {
            // The default is chosen before the form exists, since the constructor reads it.
            Templates templates = new Templates();
            templates.SaveTemplate("Start", new Reminders { Title = "from default" }, false);
            templates.SetDefaultTemplate(templates.GetNames().IndexOf("Start"));

            Start();

            Assert.Equal(16, form.Icon.Width);
            Assert.Contains("Start", Ui.Find<ComboBox>(form, "comboBoxTemplates").Items.Cast<object>());
            Assert.Contains("Start", Ui.Find<Label>(form, "labelDefaultTemplate").Text);
            Assert.Equal("from default", Edited.Title);
        }

        [Fact]
        public void AddListsTitledRemindersInOrderWithTheirWarningTimes()
        {
            Start();
            // 20:00; with the 15-minute warning below, the expected warning is 19:45.
            DateTime eight = new DateTime(2026, 12, 24, 20, 0, 0);
            Edited.Title = "Late";
            Edited.AlertDateAndTime = eight;
            Edited.WarningValue = 15;
            Edited.WarningType = Reminders.ReminderOccurrenceEnum.Minutes;
            Click("buttonAdd");
            // After the first add the grid holds a fresh reminder from the default template; only
            // title and alert time are set here.
            Edited.Title = "Early";
            Edited.AlertDateAndTime = eight.AddHours(-2);
            Click("buttonAdd");
            // The grid again holds an untitled reminder, so the add shows a message box, which is
            // closed, and nothing is added.
            Ui.WhenModal(() => Click("buttonAdd"), message => message.Close());

            ListBox list = Ui.Find<ListBox>(form, "listBoxReminders");
            Assert.Equal(2, list.Items.Count);
            // "Early" at 18:00 sorts before "Late" at 20:00.
            Assert.Contains("Early", (string)list.Items[0]);
            Assert.Contains("Late", (string)list.Items[1]);
            // Same default formatting the form uses for its rows.
            Assert.Contains(eight.AddMinutes(-15).ToString(), (string)list.Items[1]);
        }

        [Fact]
        public void TemplateButtonsSaveLoadSetTheDefaultAndDelete()
        {
            Start();
            ComboBox names = Ui.Find<ComboBox>(form, "comboBoxTemplates");
            // An empty name shows a message box and saves nothing.
            Ui.WhenModal(() => Click("buttonSaveTemplate"), message => message.Close());
            Edited.Title = "Saved";
            Ui.Find<TextBox>(form, "textBoxTemplateName").Text = "Main Window";
            Click("buttonSaveTemplate");
            // The file name keeps only the name's letters: "Main Window" becomes
            // MainWindow.template.
            Assert.True(File.Exists(TemplateFile("MainWindow.template")));

            Edited.Title = "Changed";
            names.SelectedIndex = names.Items.IndexOf("Main Window");
            Click("buttonLoadTemplate");
            Assert.Equal("Saved", Edited.Title);

            names.SelectedIndex = names.Items.IndexOf("Main Window");
            Click("buttonSetDefault");
            Assert.Contains("Main Window", Ui.Find<Label>(form, "labelDefaultTemplate").Text);

            // Set Default refilled the combo box, clearing its selection, so it is selected again.
            names.SelectedIndex = names.Items.IndexOf("Main Window");
            Click("buttonDeleteTemplate");
            Assert.False(File.Exists(TemplateFile("MainWindow.template")));
            Assert.DoesNotContain("Main Window", names.Items.Cast<object>());
        }

        [Fact]
        public void PreferencesOkSetsTheListFont()
        {
            Start();

            Ui.WhenModal(() => Click("buttonPreferences"), preferences =>
            {
                // The preferences dialog opens the font dialog as a second modal window inside the
                // first.
                Ui.WhenModal(() => Ui.Find<Button>(preferences, "buttonChangeFont").PerformClick(), FormPreferencesTests.ChooseSize20);
                Ui.Find<Button>(preferences, "buttonOK").PerformClick();
            });

            Assert.Equal(20, Ui.Find<ListBox>(form, "listBoxReminders").Font.Size);
            // Checks that the main window is enabled again after the dialog is hidden.
            Assert.True(form.Enabled);
        }
    }
}

/*
 * Checks the preferences dialog on its own. It shows given settings, hands edited ones to its
 * callback only on OK, and hides rather than closes. handedOn records what the callback received
 * and stays null until an OK. ChooseSize20 is shared with the main window tests to answer the font
 * dialog.
 */
using System.Windows.Forms;
using Xunit;

namespace VelvaBex.Tests
{
    public class FormPreferencesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh dialog and a null
        /// handedOn.
        /// </summary>
        readonly FormPreferences form = new FormPreferences();
        FormPreferences.Preferences handedOn;

        public FormPreferencesTests()
        {
            form.UpdatePreferencesOnMain = preferences => handedOn = preferences;
        }

        /// <summary>
        /// Shown non-modally so the test can keep clicking its buttons.
        /// </summary>
        void Show(FormPreferences.Preferences preferences)
        {
            form.ShowPreferences(preferences);
            form.Show();
        }

        [Fact]
        public void OkHandsTheEditedPreferencesOnAndCancelDoesNot()
        {
            FormPreferences.Preferences preferences = new FormPreferences.Preferences { StartWithWindows = false, AlertDisplayLocation = Reminders.ReminderDisplayLocationEnum.TopLeft };
            Show(preferences);
            ComboBox location = Ui.Find<ComboBox>(form, "comboBoxAlertLocation");
            Assert.False(Ui.Find<CheckBox>(form, "checkBoxStartWithWindows").Checked);
            Assert.Equal(12, location.Items.Count);
            // The combo box shows the preferences' location on opening.
            Assert.Equal(Reminders.ReminderDisplayLocationEnum.TopLeft, location.SelectedItem);

            Ui.Find<CheckBox>(form, "checkBoxEnableSounds").Checked = false;
            Ui.Find<Button>(form, "buttonCancel").PerformClick();
            // Cancel neither calls back nor keeps the dialog visible.
            Assert.Null(handedOn);
            Assert.False(form.Visible);

            Show(preferences);
            // The unchecked box from the cancelled session is back to checked, so the next
            // ShowPreferences refills every control.
            Assert.True(Ui.Find<CheckBox>(form, "checkBoxEnableSounds").Checked);
            Ui.Find<CheckBox>(form, "checkBoxGetLatestPrices").Checked = false;
            // Casting the enum to an index relies on the combo box listing locations in enum
            // order.
            location.SelectedIndex = (int)Reminders.ReminderDisplayLocationEnum.Centre;
            Ui.WhenModal(() => Ui.Find<Button>(form, "buttonChangeFont").PerformClick(), ChooseSize20);
            Ui.Find<Button>(form, "buttonOK").PerformClick();

            Assert.False(handedOn.GetLatesteBayPrices);
            // Untouched settings come through as given.
            Assert.False(handedOn.StartWithWindows);
            Assert.Equal(Reminders.ReminderDisplayLocationEnum.Centre, handedOn.AlertDisplayLocation);
            Assert.Equal(20, handedOn.ReminderListFont.Size);

            FormPreferences.Preferences kept = handedOn;
            Show(kept);
            Ui.Find<CheckBox>(form, "checkBoxGetLatestPrices").Checked = true;
            Ui.Find<Button>(form, "buttonCancel").PerformClick();
            // Editing and cancelling leaves the object handed on earlier unchanged.
            Assert.False(kept.GetLatesteBayPrices);
        }

        [Fact]
        public void ClosingFromTheTitleBarOnlyHidesTheDialog()
        {
            Show(new FormPreferences.Preferences());

            form.Close();

            // The title bar close only hides the dialog, so the main form can show it again.
            Assert.False(form.IsDisposed);
            Assert.False(form.Visible);
            Assert.Null(handedOn);
        }

        /// <summary>
        /// Picks size 20 in the font dialog and presses its OK.
        /// </summary>
        internal static void ChooseSize20(Form fontDialog)
        {
            // Looks only at the dialog's direct controls, so it needs a font dialog that is a Form
            // with its size list at top level.
            foreach (Control control in fontDialog.Controls)
            {
                ListBox sizes = control as ListBox;
                // FindStringExact returns -1 when the size is absent, so a list without "20" is
                // skipped.
                if (sizes != null && sizes.FindStringExact("20") >= 0)
                {
                    sizes.SelectedIndex = sizes.FindStringExact("20");
                }
                // The size must be picked before OK closes the dialog, so this relies on the list
                // box coming before the OK button in Controls.
                if (control is Button && control.Text == "OK")
                {
                    ((Button)control).PerformClick();
                }
            }
        }
    }
}

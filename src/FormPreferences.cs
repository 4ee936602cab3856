/*
 * Edits the application's preferences in a dialog that is hidden rather than closed, so one
 * instance is reused. ShowPreferences copies every setting from the caller's object into both the
 * controls and a private working object, and each control's change handler then writes its new
 * value into that working object. OK hands the working object to the main form through the
 * delegate and replaces it with a fresh one. Cancel and the title-bar close button only hide the
 * form. Preferences is the serializable settings record, and its field initializers supply the
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VelvaBex
{
    public partial class FormPreferences : Form
    {

        /// <summary>
        /// Callback the main form assigns; buttonOK_Click invokes it directly, so it has to be set
        /// before OK can be pressed.
        /// </summary>
        public delegate void UpdatePreferencesOnMainDelegate(Preferences newPreferences);
        public UpdatePreferencesOnMainDelegate UpdatePreferencesOnMain;
        /// <summary>
        /// Reused for every showing until OK passes it to the main form; a new one then takes its
        /// place, so edits that are later cancelled never reach the main form's object.
        /// </summary>
        Preferences currentPreferences=new Preferences();

        public FormPreferences()
        {
            InitializeComponent();

            // Enum.GetValues returns the values in ascending order. The casts between
            // SelectedIndex and the enum in ShowPreferences and
            // comboBoxAlertLocation_SelectedIndexChanged rely on each value equalling its
            // position, e.g. the value 0 sitting at index 0.
            Array enumArray = Enum.GetValues(typeof(Reminders.ReminderDisplayLocationEnum));

            object[] objectArray=Misc.ConvertEnumArrayToObject(enumArray);

            comboBoxAlertLocation.Items.Clear();
            comboBoxAlertLocation.Items.AddRange(objectArray);
            // Moving from no selection to index 0 raises SelectedIndexChanged, because the
            // designer has already wired the handler. That sets the working object's
            // AlertDisplayLocation to the enum value 0, replacing its BottomRight default until
            // ShowPreferences runs.
            comboBoxAlertLocation.SelectedIndex = 0;

            // The name must match exactly, so other English cultures such as en-US keep the
            // original text.
            if (System.Globalization.CultureInfo.CurrentCulture.Name == "en-GB")
            {
                //change minimized to Minimised just for the English UK culture
                checkBoxStartHidden.Text = checkBoxStartHidden.Text.Replace("Minimized", "Minimised");
            }
        }

        /// <summary>
        /// CheckedChanged fires only when Checked actually changes, so every branch also writes the
        /// working object directly. Example: after OK the fresh working object has
        /// StartMinimizedToTray false, while the box may still be ticked from last time. If the
        /// caller's value is true, setting Checked = true raises no event, and only the explicit
        /// assignment makes the working object true.
        /// </summary>
        public void ShowPreferences(Preferences preferences)
        {

            if (preferences.StartWithWindows)
            {
                checkBoxStartWithWindows.Checked = true;
                currentPreferences.StartWithWindows = true;
            }
            else
            {
                checkBoxStartWithWindows.Checked = false;
                currentPreferences.StartWithWindows = false;
            }

            if (preferences.StartMinimizedToTray)
            {
                checkBoxStartHidden.Checked = true;
                currentPreferences.StartMinimizedToTray = true;
            }
            else
            {
                checkBoxStartHidden.Checked = false;
                currentPreferences.StartMinimizedToTray = false;
            }


            if (preferences.ConfirmReminderDeletion)
            {
                checkBoxConfirmDelete.Checked = true;
                currentPreferences.ConfirmReminderDeletion = true;
            }
            else
            {
                checkBoxConfirmDelete.Checked = false;
                currentPreferences.ConfirmReminderDeletion = false;
            }

            if (preferences.DeleteRemindersAfterExpiry)
            {
                checkBoxDeleteAfterExpiry.Checked = true;
                currentPreferences.DeleteRemindersAfterExpiry = true;
            }
            else
            {
                checkBoxDeleteAfterExpiry.Checked = false;
                currentPreferences.DeleteRemindersAfterExpiry = false;
            }

            if (preferences.DisplayExpiredAlerts)
            {
                checkBoxDisplayExpiredAlerts.Checked = true;
                currentPreferences.DisplayExpiredAlerts = true;
            }
            else
            {
                checkBoxDisplayExpiredAlerts.Checked = false;
                currentPreferences.DisplayExpiredAlerts = false;
            }

            if (preferences.DisplayBalloonWarnings)
            {
                checkBoxDisplayBalloonWarnings.Checked = true;
                currentPreferences.DisplayBalloonWarnings = true;
            }
            else
            {
                checkBoxDisplayBalloonWarnings.Checked = false;
                currentPreferences.DisplayBalloonWarnings = false;
            }

            if (preferences.AlertsAlwaysOnTop)
            {
                checkBoxAlwaysOnTop.Checked = true;
                currentPreferences.AlertsAlwaysOnTop = true;
            }
            else
            {
                checkBoxAlwaysOnTop.Checked = false;
                currentPreferences.AlertsAlwaysOnTop = false;
            }

            if (preferences.UseSchemeAsAlertBackground)
            {
                checkBoxUseScheme.Checked = true;
                currentPreferences.UseSchemeAsAlertBackground = true;
            }
            else
            {
                checkBoxUseScheme.Checked = false;
                currentPreferences.UseSchemeAsAlertBackground = false;
            }

            if (preferences.DisplayAlertTitleInBar)
            {
                checkBoxDisplayAlertTitleInBar.Checked = true;
                currentPreferences.DisplayAlertTitleInBar = true;
            }
            else
            {
                checkBoxDisplayAlertTitleInBar.Checked = false;
                currentPreferences.DisplayAlertTitleInBar = false;
            }

            if (preferences.EnableSounds)
            {
                checkBoxEnableSounds.Checked = true;
                currentPreferences.EnableSounds = true;
            }
            else
            {
                checkBoxEnableSounds.Checked = false;
                currentPreferences.EnableSounds = false;
            }

            if (preferences.GetLatesteBayPrices)
            {
                checkBoxGetLatestPrices.Checked = true;
                currentPreferences.GetLatesteBayPrices = true;
            }
            else
            {
                checkBoxGetLatestPrices.Checked = false;
                currentPreferences.GetLatesteBayPrices = false;
            }

            // The Font reference is copied, so both objects share one Font instance. No control on
            // the form displays it; only the font dialog reads it.
            currentPreferences.ReminderListFont = preferences.ReminderListFont;

            // An enum value outside 0 to Items.Count - 1 makes the SelectedIndex setter throw
            // ArgumentOutOfRangeException. If the index is unchanged no event fires, which is why
            // the next line assigns the working object as well.
            comboBoxAlertLocation.SelectedIndex = (int)preferences.AlertDisplayLocation;

            currentPreferences.AlertDisplayLocation = preferences.AlertDisplayLocation;

        }

        /// <summary>
        /// This handler and the ones below each copy one control's state into the working object.
        /// They also run when ShowPreferences changes a control's value, which then writes the same
        /// value a second time.
        /// </summary>
        private void checkBoxStartWithWindows_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.StartWithWindows = checkBoxStartWithWindows.Checked;
        }

        private void checkBoxStartMinimized_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.StartMinimizedToTray = checkBoxStartHidden.Checked;
            
        }

        private void checkBoxConfirmDelete_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.ConfirmReminderDeletion = checkBoxConfirmDelete.Checked;
        }

        private void checkBoxDeleteAfterExpiry_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.DeleteRemindersAfterExpiry = checkBoxDeleteAfterExpiry.Checked;
        }

        private void checkBoxDisplayExpiredAlerts_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.DisplayExpiredAlerts = checkBoxDisplayExpiredAlerts.Checked;
        }

        private void checkBoxDisplayBalloonWarnings_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.DisplayBalloonWarnings = checkBoxDisplayBalloonWarnings.Checked;
        }

        private void checkBoxAlwaysOnTop_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.AlertsAlwaysOnTop = checkBoxAlwaysOnTop.Checked;
        }

        private void checkBoxUseScheme_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.UseSchemeAsAlertBackground = checkBoxUseScheme.Checked;
        }

        private void checkBoxDisplayAlertTitleInBar_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.DisplayAlertTitleInBar = checkBoxDisplayAlertTitleInBar.Checked;
        }

        private void checkBoxEnableSounds_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.EnableSounds = checkBoxEnableSounds.Checked;
        }

        private void buttonChangeFont_Click(object sender, EventArgs e)
        {
            // Preloads the dialog with the working font so it opens on the current choice. If the
            // user cancels, the working font is left untouched.
            fontDialogReminderList.Font = currentPreferences.ReminderListFont;

            if (fontDialogReminderList.ShowDialog() == DialogResult.OK)
            {
                currentPreferences.ReminderListFont = fontDialogReminderList.Font;
            }
        }

        private void comboBoxAlertLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the enum value whose number equals the selected position, e.g. index 0 gives
            // the value 0.
            currentPreferences.AlertDisplayLocation = (Reminders.ReminderDisplayLocationEnum)comboBoxAlertLocation.SelectedIndex;
        }

        private void checkBoxGetLatestPrices_CheckedChanged(object sender, EventArgs e)
        {
            currentPreferences.GetLatesteBayPrices = checkBoxGetLatestPrices.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The new working object starts with the class defaults, not with the accepted values.
            // ShowPreferences has to run before the next showing so that controls the user leaves
            // untouched are not returned as defaults.
            UpdatePreferencesOnMain(currentPreferences);
            currentPreferences = new Preferences();
            
            // Hiding keeps the form and its controls alive for the next ShowPreferences.
            Hide();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The cancelled edits remain in the working object, but the next ShowPreferences
            // overwrites all thirteen of its fields.
            Hide();
        }

        private void FormPreferences_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is turned into a hide. Other reasons, such as the
            // application exiting or Windows shutting down, are allowed to close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// A new instance holds these defaults. This includes the working object created in the
        /// field initializer and the one created after each OK.
        /// </summary>
        [Serializable()]
        public class Preferences
        {
            //general options
            public bool StartMinimizedToTray = false;
            public bool StartWithWindows = true;
            //reminders
            public bool ConfirmReminderDeletion = true;
            public bool DeleteRemindersAfterExpiry = true;
            public bool DisplayExpiredAlerts = true;
            public bool DisplayBalloonWarnings = true;
            public Font ReminderListFont = new Font("Microsoft Sans Serif", 8.25F);
            
            //alerts
            public bool AlertsAlwaysOnTop = true;
            public bool UseSchemeAsAlertBackground = true;
            public bool DisplayAlertTitleInBar = true;
            public bool EnableSounds = true;
            /// <summary>
            /// For the form's first working object, the constructor's selection of index 0
            /// overrides this default.
            /// </summary>
            public Reminders.ReminderDisplayLocationEnum AlertDisplayLocation = Reminders.ReminderDisplayLocationEnum.BottomRight;
            
            //live updates
            public bool GetLatesteBayPrices = true;
        }
    }
}

/*
 * Exercises Templates against the real templates folder. The base class gives each test the folder
 * with blank.template and afterwards deletes new files and restores the default template setting.
 * The tests cover how names are listed, how file names come from template names, what survives a
 * save and load, and how the default template persists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace VelvaBex.Tests
{
    public class TemplatesTests : TemplatesFolder
    {
        readonly Templates templates = new Templates();

        [Fact]
        public void GetNamesListsEachTemplateFileWithNullForABrokenOne()
        {
            File.WriteAllText(TemplateFile("one.template"), "<template name=\"One\" />");
            File.WriteAllText(TemplateFile("broken.template"), "<template");
            // Only .template files are listed; a file that does not parse gives a null name, and
            // other.txt is ignored.
            File.WriteAllText(TemplateFile("other.txt"), "<template name=\"Other\" />");

            List<string> names = templates.GetNames();

            Assert.Contains("Blank", names);
            Assert.Contains(null, names);
            Assert.DoesNotContain("Other", names);
            // The file lookup takes a position in the list GetNames returned.
            Assert.Equal("one.template", templates.GetFileNameFromIndex(names.IndexOf("One")));
        }

        [Fact]
        public void SaveTemplateMakesNumberedFilesFromTheNamesLettersOverwritesAnExistingNameAndTellsWhenItCannotWrite()
        {
            Reminders reminder = new Reminders { Title = "first" };
            // GetNames runs before each save, as in the main window, so names from the earlier
            // saves are listed when the next save runs.
            templates.GetNames();
            // Only the letters and digits are kept: "My Item #1" becomes MyItem1.template.
            Assert.True(templates.SaveTemplate("My Item #1", reminder, false));
            templates.GetNames();
            // A different name with the same letters finds MyItem1 taken and gets a number:
            // MyItem12.template.
            templates.SaveTemplate("My-Item 1", reminder, false);
            templates.GetNames();
            reminder.Title = "second";
            // Saving under an existing name overwrites MyItem1.template instead of making
            // MyItem13.
            templates.SaveTemplate("My Item #1", reminder, false);

            Assert.Equal("second", templates.LoadTemplate("MyItem1.template").Title);
            Assert.Equal("first", templates.LoadTemplate("MyItem12.template").Title);
            Assert.Equal("My-Item 1", Templates.GetTemplateNameFromFile("MyItem12.template"));
            Assert.False(File.Exists(TemplateFile("MyItem13.template")));

            // A folder at the target path makes the write fail; SaveTemplate reports that with
            // false.
            Directory.CreateDirectory(TemplateFile("Blocked.template"));
            bool saved = templates.SaveTemplate("Blocked", reminder, false);
            Directory.Delete(TemplateFile("Blocked.template"));
            Assert.False(saved);
        }

        [Fact]
        public void LoadTemplateGivesBackTheSavedReminderWithItsDateOnlyWhenStored()
        {
            // Every field differs from its default except AlertIsRecurring, which is expected back
            // as false.
            Reminders reminder = new Reminders
            {
                Title = "Brass lamp",
                Description = "boxed",
                AlertDateAndTime = new DateTime(2026, 12, 24, 20, 0, 0),
                AlertPlaysSoundFile = true,
                AlertHasOtherAction = true,
                RecurrenceValue = 3,
                RecurrenceType = Reminders.ReminderOccurrenceEnum.Weeks,
                WarningValue = 15,
                WarningType = Reminders.ReminderOccurrenceEnum.Hours,
                URL = "http://localhost/item",
                OtherAction = Reminders.OtherActionEnum.Restart
            };
            templates.SaveTemplate("With Date", reminder, true);
            templates.SaveTemplate("Without Date", reminder, false);

            Reminders loaded = templates.LoadTemplate("WithDate.template");
            // Round trip of every field, including the alert date, because it was stored.
            Assert.Equal(new object[] { "Brass lamp", "boxed", reminder.AlertDateAndTime, true, false, true, 3, Reminders.ReminderOccurrenceEnum.Weeks, 15, Reminders.ReminderOccurrenceEnum.Hours, "http://localhost/item", Reminders.OtherActionEnum.Restart },
                new object[] { loaded.Title, loaded.Description, loaded.AlertDateAndTime, loaded.AlertPlaysSoundFile, loaded.AlertIsRecurring, loaded.AlertHasOtherAction, loaded.RecurrenceValue, loaded.RecurrenceType, loaded.WarningValue, loaded.WarningType, loaded.URL, loaded.OtherAction });
            Reminders undated = templates.LoadTemplate("WithoutDate.template");
            Assert.Equal("Brass lamp", undated.Title);
            // Without the stored date, the alert time loads as a default DateTime.
            Assert.Equal(new DateTime(), undated.AlertDateAndTime);
            // A missing file gives a reminder with a null title, not an exception.
            Assert.Null(templates.LoadTemplate("missing.template").Title);
        }

        [Fact]
        public void DeleteTemplateRemovesTheFile()
        {
            templates.SaveTemplate("Gone", new Reminders(), false);
            List<string> names = templates.GetNames();

            templates.DeleteTemplate(templates.GetFileNameFromIndex(names.IndexOf("Gone")));

            Assert.DoesNotContain("Gone", templates.GetNames());
        }

        [Fact]
        public void TheDefaultTemplateIsKeptInSettingsAndStartsNewReminders()
        {
            // Before any default is chosen, the default is the Blank template.
            Assert.Equal("Blank", templates.DefaultTemplateName);
            templates.SaveTemplate("Auction Default", new Reminders { Title = "from default" }, false);
            List<string> names = templates.GetNames();

            templates.SetDefaultTemplate(names.IndexOf("Auction Default"));
            // Reload drops the in-memory settings and reads the saved ones, so the new Templates
            // sees only what SetDefaultTemplate persisted, as after a restart.
            Properties.Settings.Default.Reload();
            Templates restarted = new Templates();

            Assert.Equal("from default", restarted.LoadDefaultTemplate().Title);
            Assert.Equal("Auction Default", restarted.DefaultTemplateName);
        }
    }
}

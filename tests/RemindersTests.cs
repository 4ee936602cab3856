/*
 * Checks how reminders are ordered and how a warning time is derived from an alert time.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace VelvaBex.Tests
{
    public class RemindersTests
    {
        [Fact]
        public void RemindersSortByAlertTimeThenTitle()
        {
            DateTime ten = new DateTime(2026, 12, 24, 10, 0, 0);
            // "b" and "a" tie at 10:00 and are ordered by title; "c" at 9:00 comes first.
            List<Reminders> reminders = new List<Reminders>
            {
                new Reminders { Title = "b", AlertDateAndTime = ten },
                new Reminders { Title = "a", AlertDateAndTime = ten },
                new Reminders { Title = "c", AlertDateAndTime = ten.AddHours(-1) }
            };

            reminders.Sort();

            Assert.Equal(new[] { "c", "a", "b" }, reminders.ConvertAll(reminder => reminder.Title));
        }

        [Fact]
        public void WarningTimeIsTheAlertTimeLessTheWarningPeriod()
        {
            DateTime alert = new DateTime(2026, 1, 31, 20, 0, 0);

            // 20:00 less 15 minutes is 19:45.
            Assert.Equal(new DateTime(2026, 1, 31, 19, 45, 0), Reminders.GetDateTimeFromOccurrenceValueAndType(alert, false, Reminders.ReminderOccurrenceEnum.Minutes, 15));
            // Two weeks back from 31 January is 17 January.
            Assert.Equal(new DateTime(2026, 1, 17, 20, 0, 0), Reminders.GetDateTimeFromOccurrenceValueAndType(alert, false, Reminders.ReminderOccurrenceEnum.Weeks, 2));
            // With true the period is added: one month after 31 January is clamped to 28 February.
            Assert.Equal(new DateTime(2026, 2, 28, 20, 0, 0), Reminders.GetDateTimeFromOccurrenceValueAndType(alert, true, Reminders.ReminderOccurrenceEnum.Months, 1));
        }
    }
}

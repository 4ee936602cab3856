using System.Windows.Forms;
using System;

namespace VelvaBex
{
    /// <summary>
    /// Marked serializable so reminders can be saved and restored. Every field's type must stay
    /// serializable, including the nested enums.
    /// </summary>
    [Serializable]
    public class Reminders : IComparable
    {
        private int id;
        private string ebayItemId;
        private bool isActive;
        private string title;
        private string description;
        private string currentPrice;
        /// <summary>
        /// Primary sort key in CompareTo. The warning time is computed from it and is not included
        /// in the ordering.
        /// </summary>
        private DateTime alertDateTime;
        private DateTime warningDateTime;
        private bool alertDisplaysWarnings;
        private bool alertPlaysSoundFile;
        private bool alertIsRecurring;
        private bool alertRequiresConfirmation;
        private bool alertActionsOnly;
        private bool alertIgnoreExpired;
        private bool alertStartAProgram;
        private bool alertVisitAnUrl;
        private bool alertHasOtherAction;
        private int recurrenceValue;
        private ReminderOccurrenceEnum recurrenceType;
        private int warningValue;
        private ReminderOccurrenceEnum warningType;
        private string soundFileLocation;
        private string executableLocation;
        private string executableParameters;
        private string url;
        private OtherActionEnum otherAction;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// used to lookup an auction on ebay when reminder activates
        /// </summary>
        public string eBayItemId
        {
            get { return ebayItemId; }
            set { ebayItemId = value; }
        }

        /// <summary>
        /// whether the reminder is currently active or not
        /// </summary>
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        /// <summary>
        /// eBay item title
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// eBay item description
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// gets or sets the date and time when the alert is triggered
        /// </summary>
        public DateTime AlertDateAndTime
        {
            get { return alertDateTime; }
            set { alertDateTime = value; }
        }


        /// <summary>
        /// gets or sets the date and time when the warning is triggered
        /// </summary>
        public DateTime WarningDateAndTime
        {
            get { return warningDateTime; }
            set { warningDateTime = value; }
        }

        /// <summary>
        /// gets or sets the current price of the eBay item
        /// </summary>
        public string CurrentPrice
        {
            get { return currentPrice; }
            set { currentPrice = value; }
        }

        /// <summary>
        /// gets or sets whether the alert will display a warning
        /// </summary>
        public bool AlertDisplaysWarnings
        {
            get { return alertDisplaysWarnings; }
            set { alertDisplaysWarnings = value; }
        }

        /// <summary>
        /// gets or sets whether the alert will play a sound file
        /// </summary>
        public bool AlertPlaysSoundFile
        {
            get { return alertPlaysSoundFile; }
            set { alertPlaysSoundFile = value; }
        }

        /// <summary>
        /// gets or sets whether the alert will be recurring
        /// </summary>
        public bool AlertIsRecurring
        {
            get { return alertIsRecurring; }
            set { alertIsRecurring = value; }
        }

        /// <summary>
        /// gets or sets whether the alert will require a confirmation to dismiss
        /// </summary>
        public bool AlertRequiresConfirmation
        {
            get { return alertRequiresConfirmation; }
            set { alertRequiresConfirmation = value; }
        }

        /// <summary>
        /// gets or sets whether the alert will have actions only
        /// </summary>
        public bool AlertActionsOnly
        {
            get { return alertActionsOnly; }
            set { alertActionsOnly = value; }
        }

        /// <summary>
        /// gets or sets whether the alert will ignore all expired reminders
        /// </summary>
        public bool AlertIgnoreExpired
        {
            get { return alertIgnoreExpired; }
            set { alertIgnoreExpired = value; }
        }

        /// <summary>
        /// gets or sets whether the alert will start a program
        /// </summary>
        public bool AlertStartsAProgram
        {
            get { return alertStartAProgram; }
            set { alertStartAProgram = value; }
        }

        /// <summary>
        /// gets or sets whether the alert will visit an url
        /// </summary>
        public bool AlertVisitsAnUrl
        {
            get { return alertVisitAnUrl; }
            set { alertVisitAnUrl = value; }
        }

        /// <summary>
        /// gets or sets whether the alert has another action it will perform
        /// </summary>
        public bool AlertHasOtherAction
        {
            get { return alertHasOtherAction; }
            set { alertHasOtherAction = value; }
        }

        /// <summary>
        /// gets or sets the value for the recurrence occurence (monthly, yearly etc)
        /// </summary>
        public int RecurrenceValue
        {
            get { return recurrenceValue; }
            set { recurrenceValue = value; }
        }

        /// <summary>
        /// gets or sets the type of reccurrence that will be used to trigger an alert (seconds, minutes etc)
        /// </summary>
        public ReminderOccurrenceEnum RecurrenceType
        {
            get { return recurrenceType; }
            set { recurrenceType = value; }
        }

        /// <summary>
        /// gets or sets the value for the warning (how many minutes/days/hours before the actual event)
        /// </summary>
        public int WarningValue
        {
            get { return warningValue; }
            set { warningValue = value; }
        }

        /// <summary>
        /// gets or sets the value for the type of warning occurance (how many minutes/days/hours before the actual event)
        /// </summary>
        public ReminderOccurrenceEnum WarningType
        {
            get { return warningType; }
            set { warningType = value; }
        }

        /// <summary>
        /// gets or sets the location of the sound file to play
        /// </summary>
        public string SoundFileLocation
        {
            get { return soundFileLocation; }
            set { soundFileLocation = value; }
        }

        /// <summary>
        /// gets or sets the location of the executable to start
        /// </summary>
        public string ExecutableLocation
        {
            get { return executableLocation; }
            set { executableLocation = value; }
        }

        /// <summary>
        /// gets or sets the location of the executable's params
        /// </summary>
        public string ExecutableParameters
        {
            get { return executableParameters; }
            set { executableParameters = value; }
        }

        /// <summary>
        /// gets or sets the url of the site link to load
        /// </summary>
        public string URL
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// gets or sets other actions to perform e.g. shutdown pc
        /// </summary>
        public OtherActionEnum OtherAction
        {
            get { return otherAction; }
            set { otherAction = value; }
        }

        #region other

        /// <summary>
        /// Stored on each reminder and chosen only when AlertHasOtherAction is set. Members are
        /// kept by position when serialized, so new entries belong at the end.
        /// </summary>
        public enum OtherActionEnum
        {
            LogOff,
            StandBy,
            Shutdown,
            Restart,
            Terminate_Auction_Reminder,
            Toggle_Silent_Mode
        }

        /// <summary>
        /// Shared by recurrence and warning periods and ordered from smallest unit to largest.
        /// </summary>
        public enum ReminderOccurrenceEnum
        {
            Seconds,
            Minutes,
            Hours,
            Days,
            Weeks,
            Months,
            Years
        }

        /// <summary>
        /// Members are stored by position, so reordering them changes the meaning of saved values.
        /// </summary>
        [Serializable]
        public enum ReminderDisplayLocationEnum
        {
            None,
            UserSet,
            Centre,
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight,
            Screen2_Centre,
            Screen2_TopLeft,
            Screen2_TopRight,
            Screen2_BottomLeft,
            Screen2_BottomRight
        }

        /// <summary>
        /// Orders reminders by alert time, earliest first, and breaks ties by title so two
        /// reminders due at the same moment still sort in a stable, readable order. The argument
        /// must be a non-null Reminders: any other type makes the cast throw, and null makes the
        /// field access throw.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            Reminders tempReminder = (Reminders)obj;

            if (this.alertDateTime > tempReminder.alertDateTime)
                return 1;

            if (this.alertDateTime < tempReminder.alertDateTime)
                return -1;

            // Only reached when both alert times are equal. This reminder's title must not be null
            // here or the call throws; the other title may be null, and a non-null string compares
            // greater than null.
            return this.title.CompareTo(tempReminder.title);
        }

        /// <summary>
        /// returns the date and time after the occurence value has been calculated
        /// </summary>
        public static DateTime GetDateTimeFromOccurrenceValueAndType(DateTime time, bool adding, ReminderOccurrenceEnum occurrenceType, int occurrenceValue)
        {

            // Negating once up front lets every case below share the same Add calls, so
            // subtracting a warning period needs no second switch. For example, a 15 minute
            // warning on a 20:00 alert gives 19:45.
            if (!adding)
            {
                occurrenceValue = occurrenceValue * -1;
            }

            switch (occurrenceType)
            {
                // AddYears and AddMonths clamp to the last valid day of the target month, so
                // moving 31 January forward one month gives 28 or 29 February, and moving back
                // again does not restore the 31st.
                case ReminderOccurrenceEnum.Years:
                    time = time.AddYears(occurrenceValue);
                    break;
                case ReminderOccurrenceEnum.Months:
                    time = time.AddMonths(occurrenceValue);
                    break;
                // Weeks has no Add method of its own, so it becomes seven times as many days: 2
                // weeks is AddDays(14).
                case ReminderOccurrenceEnum.Weeks:
                    time = time.AddDays(7*occurrenceValue);
                    break;
                case ReminderOccurrenceEnum.Days:
                    time = time.AddDays(occurrenceValue);
                    break;
                case ReminderOccurrenceEnum.Hours:
                    time = time.AddHours(occurrenceValue);
                    break;
                case ReminderOccurrenceEnum.Minutes:
                    time = time.AddMinutes(occurrenceValue);
                    break;
                case ReminderOccurrenceEnum.Seconds:
                    time = time.AddSeconds(occurrenceValue);
                    // An enum value outside the listed cases matches no branch and the time comes
                    // back unchanged rather than throwing. Results before DateTime.MinValue or
                    // after DateTime.MaxValue make the Add methods throw
                    // ArgumentOutOfRangeException.
                    break;
            }

            return time;

        }
        #endregion
    }
}

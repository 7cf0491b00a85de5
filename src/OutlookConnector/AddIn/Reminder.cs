using System;
using System.Collections.Generic;

namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// A reminder time before an appointment, held as an interval and a unit, e.g. 2 hours. The
    /// back end stores the pair as ReminderInterval and ReminderUnits, the unit as its code in
    /// UnitNames (0 minutes, 1 hours, 2 days, 3 weeks).
    /// </summary>
    public class Reminder
    {
        internal static readonly string[] UnitNames = { "minutes", "hours", "days", "weeks" };

        /// <summary>
        /// Minutes in one of each unit, by unit code.
        /// </summary>
        internal static readonly int[] UnitMinutes = { 1, 60, 60 * 24, 60 * 24 * 7 };

        public Reminder(int displayInterval, string intervalUnits)
        {
            DisplayInterval = displayInterval;
            IntervalUnits = intervalUnits;
        }

        public int DisplayInterval { get; private set; }

        /// <summary>
        /// One of UnitNames.
        /// </summary>
        public string IntervalUnits { get; private set; }

        /// <summary>
        /// The text shown in the reminder list, e.g. "1 hour" or "15 minutes".
        /// </summary>
        public string Choice
        {
            get
            {
                return DisplayInterval == 1
                    ? string.Format("1 {0}", IntervalUnits.TrimEnd('s'))
                    : string.Format("{0} {1}", DisplayInterval, IntervalUnits);
            }
        }

        /// <summary>
        /// The list's value is the reminder itself, so the selected value can be cast back to it.
        /// </summary>
        public Reminder ChoiceValue
        {
            get { return this; }
        }

        /// <summary>
        /// The unit code of a unit name, or -1 for a name not in UnitNames.
        /// </summary>
        public int getReminderIntVal(string intervalUnits)
        {
            return Array.IndexOf(UnitNames, intervalUnits);
        }

        /// <summary>
        /// The reminder times offered when an email is saved as an appointment.
        /// </summary>
        public static List<Reminder> GetReminderCollection()
        {
            return new List<Reminder>
            {
                new Reminder(0, "minutes"),
                new Reminder(5, "minutes"),
                new Reminder(10, "minutes"),
                new Reminder(15, "minutes"),
                new Reminder(30, "minutes"),
                new Reminder(1, "hours"),
                new Reminder(2, "hours"),
                new Reminder(3, "hours"),
                new Reminder(4, "hours"),
                new Reminder(8, "hours"),
                new Reminder(12, "hours"),
                new Reminder(1, "days"),
                new Reminder(2, "days"),
                new Reminder(3, "days"),
                new Reminder(4, "days"),
                new Reminder(1, "weeks"),
                new Reminder(2, "weeks")
            };
        }

        /// <summary>
        /// Splits minutes before start into an interval in the largest unit that divides them
        /// exactly, the inverse of Utility.ReturnNoOfMinutes: 120 gives 2 with units 1 (hours), 90
        /// gives 90 with units 0 (minutes), 0 gives 0 minutes.
        /// </summary>
        public static int GetReminderInterval(int minutes, out int units)
        {
            units = 0;
            for (int code = UnitMinutes.Length - 1; code > 0; code--)
            {
                if (minutes > 0 && minutes % UnitMinutes[code] == 0)
                {
                    units = code;
                    break;
                }
            }
            return minutes / UnitMinutes[units];
        }
    }
}

/*
 * Holds a PstId with its interval type and short name, its interval values and its due dates.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RescheduleActualDetails
    {
            public string PstId { get; set; }
            public string DueDateIntervalTypeId { get; set; }
            public string IntervalTypeShortName { get; set; }
            /// <summary>
            /// Every number and date from here down is nullable, so each one stays null when it is
            /// not set.
            /// </summary>
            public Nullable<int> IntervalValue { get; set; }
            public Nullable<int> IntervalToValue { get; set; }
            public Nullable<DateTime> DueDate { get; set; }
            public Nullable<DateTime> ToDueDate { get; set; }
    }
}

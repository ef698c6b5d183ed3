using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// Work and rest hours are kept in half-hour slots: a start is taken back to the start of its
    /// slot, a completion forward to the end of its slot, and the hours are counted between them.
    /// </summary>
    public static class WorkAndRestDateCalculator
    {
        private const int SlotMinutes = 30;

        /// <summary>
        /// The start of the half-hour slot the date falls in (14:45 gives 14:30).
        /// </summary>
        public static DateTime GetStartDate(DateTime date)
        {
            var minutes = date.Minute - (date.Minute % SlotMinutes);
            return new DateTime(date.Year, date.Month, date.Day, date.Hour, minutes, 0, date.Kind);
        }

        /// <summary>
        /// The end of the half-hour slot the date falls in (14:45 gives 15:00); a date on a slot
        /// boundary stays as it is.
        /// </summary>
        public static DateTime GetCompletedDate(DateTime date)
        {
            var start = GetStartDate(date);
            var isOnBoundary = date.Minute % SlotMinutes == 0 && date.Second == 0 && date.Millisecond == 0;
            return isOnBoundary ? start : start.AddMinutes(SlotMinutes);
        }

        /// <summary>
        /// The hours from the start to the completion; none when the completion is not after the
        /// start.
        /// </summary>
        public static decimal GetTotalHours(DateTime startDate, DateTime completedDate)
        {
            return completedDate > startDate ? (decimal)(completedDate - startDate).TotalHours : 0m;
        }
    }
}

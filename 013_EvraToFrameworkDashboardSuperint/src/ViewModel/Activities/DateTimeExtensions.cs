using System;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities
{
    internal static class DateTimeExtensions
    {
        /// <summary>
        /// The midnight of the given weekday on or before the date.
        /// </summary>
        public static DateTime StartOfWeek(this DateTime date, DayOfWeek startOfWeek)
            => date.Date.AddDays(-(((int)date.DayOfWeek - (int)startOfWeek + 7) % 7));
    }
}

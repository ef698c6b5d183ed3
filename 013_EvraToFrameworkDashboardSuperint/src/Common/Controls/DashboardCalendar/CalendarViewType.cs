using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.DashboardCalendar
{
    /// <summary>
    /// Specifies the Calendar view type
    /// </summary>
    public enum CalendarViewType
    {
        /// <summary>
        /// Daily
        /// </summary>
        Daily,
        /// <summary>
        /// Weekly
        /// </summary>
        Weekly,
        /// <summary>
        /// Bi Weekly
        /// </summary>
        BiWeekly,
        /// <summary>
        /// Monthly
        /// </summary>
        Monthly
    }
}

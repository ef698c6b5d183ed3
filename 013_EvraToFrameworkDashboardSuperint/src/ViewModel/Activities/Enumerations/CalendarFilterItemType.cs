using System.Windows;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations
{
    /// <summary>
    /// Specifies type of CalendarFilterItemViewModel.
    /// </summary>
    public enum CalendarFilterItemType
    {
        /// <summary>
        /// Date type.
        /// </summary>
        Daily,

        /// <summary>
        /// Week type.
        /// </summary>
        Weekly,

        /// <summary>
        /// Month type.
        /// </summary>
        BiWeekly,

        /// <summary>
        /// Period type.
        /// </summary>
        Monthly
    }
}

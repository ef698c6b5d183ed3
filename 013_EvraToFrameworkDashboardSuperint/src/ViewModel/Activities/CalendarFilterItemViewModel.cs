/*
 * Tab item view model that also records which calendar filter the tab stands for, raising change
 * notification when that value is replaced.
 */
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities
{
    internal class CalendarFilterItemViewModel : TabItemViewModel
    {
        #region Private Members
        private CalendarFilterItemType _calendarFilterItemType;
        #endregion

        #region Public Members
        public CalendarFilterItemType CalendarFilterItemType
        {
            get
            {
                return this._calendarFilterItemType;
            }
            set
            {
                // Routed through the base Set so bindings are notified under this property's name.
                Set<CalendarFilterItemType>(ref this._calendarFilterItemType, value, nameof(CalendarFilterItemType));
            }
        }
        #endregion
    }
}

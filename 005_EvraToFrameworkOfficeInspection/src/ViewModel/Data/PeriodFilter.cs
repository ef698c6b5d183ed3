/*
 * Provides a Period value holding an optional start and end, and a PeriodFilter that shows preset
 * date ranges as a "Period" drop-down inside a "Filter" menu group. Choosing a preset runs a
 * command that works out the range from the current local time and passes a new Period to the
 * callback given to the constructor. The menu is built once in the constructor, and each command
 * is created on first access and then reused.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    /// <summary>
    /// Both bounds are nullable, although PeriodFilter always fills both.
    /// </summary>
    public class Period
    {
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public Period(DateTime? fromDate, DateTime? toDate)
        {
            this.FromDate = fromDate;
            this.ToDate = toDate;
        }
    }

    public class PeriodFilter : BaseViewModel
    {

        private Action<Period> _filterAction;

        private MenuItemGroup _filter;
        public MenuItemGroup Filter { get { return _filter; } }

        public PeriodFilter(Action<Period> filterAction)
        {
            _filterAction = filterAction;
            SetupPeriodFilter();
        }

        /// <summary>
        /// Wraps the range in a Period and sends it to the callback. With no callback, choosing a
        /// preset has no effect.
        /// </summary>
        private void Filtered(DateTime fromDate, DateTime toDate)
        {
            if (_filterAction != null)
            {
                var period = new Period(fromDate, toDate);
                _filterAction.Invoke(period);
            }
        }

        private RelayCommand _setLastThreeMonthsDate;
        public RelayCommand SetLastThreeMonthDates
        {
            get
            {
                return _setLastThreeMonthsDate ?? (_setLastThreeMonthsDate = new RelayCommand(() =>
                {
                    // AddMonths keeps the time of day, and when the target month is shorter it
                    // clamps the day: from a 31st, three months back lands on that month's last
                    // day.
                    Filtered(DateTime.Now.AddMonths(-3), DateTime.Now);
                }));
            }
        }

        private RelayCommand _setLastSixMonthsDate;
        public RelayCommand SetLastSixMonthsDate
        {
            get
            {
                return _setLastSixMonthsDate ?? (_setLastSixMonthsDate = new RelayCommand(() =>
                {
                    Filtered(DateTime.Now.AddMonths(-6), DateTime.Now);
                }));
            }
        }

        private RelayCommand _setLastTwelveMonthsDate;
        public RelayCommand SetLastTwelveMonthsDate
        {
            get
            {
                return _setLastTwelveMonthsDate ?? (_setLastTwelveMonthsDate = new RelayCommand(() =>
                {
                    // Uses AddYears, so the start is the same day and time one year earlier,
                    // clamped from a 29 February to the 28th.
                    Filtered(DateTime.Now.AddYears(-1), DateTime.Now);
                }));
            }
        }


        private RelayCommand _setYearToDate;
        public RelayCommand SetYearToDate
        {
            get
            {
                return _setYearToDate ?? (_setYearToDate = new RelayCommand(() =>
                {
                    // Starts at midnight on 1 January of the current year and ends at the current
                    // time.
                    Filtered(new DateTime(DateTime.Now.Year, 1, 1), DateTime.Now);
                }));
            }
        }

        /// <summary>
        /// Each menu entry shows its text and is bound to the matching command. All four sit in one
        /// medium-small drop-down that is added to the "Filter" group exposed by Filter.
        /// </summary>
        private void SetupPeriodFilter()
        {

            var timeSubItems = new MenuItem();
            var dateSubItems = new[]
            {
                new MenuItem("Last 3 months",            "Last 3 months", null, SetLastThreeMonthDates),
                new MenuItem("Last 6 months",            "Last 6 months", null, SetLastSixMonthsDate),
                new MenuItem("Last 12 months",            "Last 12 months", null, SetLastTwelveMonthsDate),
                new MenuItem("Year to Date",            "Year to Date", null, SetYearToDate)
            };

            var periodList = new MenuItemDropDownButton("Period", "FilterGeometry", dateSubItems)
            {
                DisplaySize = DisplaySize.MediumSmall
            };

            _filter = new MenuItemGroup("Filter");
            _filter.Items.Add(periodList);

        }
    }
}

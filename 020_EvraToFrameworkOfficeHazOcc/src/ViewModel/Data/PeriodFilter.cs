/*
 * Offers a Period drop-down and reports the chosen date range to a callback. The constructor
 * stores the callback and builds the Filter group, whose Period drop-down holds four menu items.
 * Each item is bound to a command that computes a range ending at the current local time and hands
 * it to the callback as a Period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    /// <summary>
    /// Date range handed to the filter callback. Both ends keep the time of day they were built
    /// with.
    /// </summary>
    public class Period
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

        public Period(DateTime fromDate, DateTime toDate)
        {
            FromDate = fromDate;
            ToDate = toDate;
        }
    }

    public class PeriodFilter : BaseViewModel
    {
        /// <summary>
        /// Receives each chosen Period. If it is null, the commands do nothing.
        /// </summary>
        private Action<Period> _filterAction;
        private MenuItemGroup _filter;
        private GalaSoft.MvvmLight.Command.RelayCommand _setLastThreeMonthsDate;
        private GalaSoft.MvvmLight.Command.RelayCommand _setLastSixMonthsDate;
        private GalaSoft.MvvmLight.Command.RelayCommand _setLastTwelveMonthsDate;
        private GalaSoft.MvvmLight.Command.RelayCommand _setYearToDate;

        /// <summary>
        /// Set once by the constructor through SetupPeriodFilter, so it is never null after
        /// construction.
        /// </summary>
        public MenuItemGroup Filter
        {
            get
            {
                return _filter;
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand SetLastThreeMonthDates
        {
            get
            {
                // Each command is created on first access and reused afterwards. SetupPeriodFilter
                // is the first reader.
                if (_setLastThreeMonthsDate == null)
                {
                    _setLastThreeMonthsDate = new GalaSoft.MvvmLight.Command.RelayCommand(() => 
                    {
                        // AddMonths clamps to the last valid day, so three months back from the
                        // 31st can land on the 30th or earlier. The current time of day is kept.
                        Filtered(DateTime.Now.AddMonths(-3), DateTime.Now);
                    });
                }
                return _setLastThreeMonthsDate;
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand SetLastSixMonthsDate
        {
            get
            {
                if (_setLastSixMonthsDate == null)
                {
                    _setLastSixMonthsDate = new GalaSoft.MvvmLight.Command.RelayCommand(() => 
                    {
                        Filtered(DateTime.Now.AddMonths(-6), DateTime.Now);
                    });
                }
                return _setLastSixMonthsDate;
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand SetLastTwelveMonthsDate
        {
            get
            {
                if (_setLastTwelveMonthsDate == null)
                {
                    _setLastTwelveMonthsDate = new GalaSoft.MvvmLight.Command.RelayCommand(() => 
                    {
                        // AddYears(-1) covers the same span as twelve months back. From 29
                        // February it clamps to 28 February.
                        Filtered(DateTime.Now.AddYears(-1), DateTime.Now);
                    });
                }
                return _setLastTwelveMonthsDate;
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand SetYearToDate
        {
            get
            {
                if (_setYearToDate == null)
                {
                    _setYearToDate = new GalaSoft.MvvmLight.Command.RelayCommand(() => 
                    {
                        // Starts at midnight on 1 January of the current year, so early in January
                        // the range spans only a few days.
                        Filtered(new DateTime(DateTime.Now.Year, 1 ,1), DateTime.Now);
                    });
                }
                return _setYearToDate;
            }
        }

        public PeriodFilter(Action<Period> filterAction)
        {
            _filterAction = filterAction;
            SetupPeriodFilter();
        }

        /// <summary>
        /// A Period is built only when a callback exists. DateTime.Now is read separately for each
        /// end, so ToDate is a moment later than the instant FromDate was based on.
        /// </summary>
        private void Filtered(DateTime fromDate, DateTime toDate)
        {
            if (_filterAction != null)
            {
                var p = new Period(fromDate, toDate);
                _filterAction(p);
            }
        }

        private void SetupPeriodFilter()
        {
            var menuItems = new List<MenuItem>();
            // Items are added in the order they appear in the array handed to the drop-down.
            menuItems.Add(new MenuItem("Last 3 months", "Last 3 months", null, SetLastThreeMonthDates));
            menuItems.Add(new MenuItem("Last 6 months", "Last 6 months", null, SetLastSixMonthsDate));
            menuItems.Add(new MenuItem("Last 12 months", "Last 12 months", null, SetLastTwelveMonthsDate));
            menuItems.Add(new MenuItem("Year to Date", "Year to Date", null, SetYearToDate));
            var dropDown = new MenuItemDropDownButton("Period", "FilterGeometry", menuItems.ToArray()) { DisplaySize = DisplaySize.SmallIcon};

            // Filter
            _filter = new MenuItemGroup("Filter");
            // The Filter group holds only this drop-down.
            _filter.Items.Add(dropDown);
        }
    }
}

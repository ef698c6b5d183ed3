/*
 * Holds a list of date range choices, each pairing a label with a start date, along with the
 * selected choice.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;

namespace EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels
{
    public class DateListViewModel : BaseViewModel
    {
        private List<DateOption> _dateRanges;
        public List<DateOption> DateRanges
        {
            get { return _dateRanges; }
            set { Set(ref _dateRanges, value, "DateRanges"); }
        }
        private DateOption _selectedDateRange;
        public DateOption SelectedDateRange
        {
            get { return _selectedDateRange; }
            set { Set(ref _selectedDateRange, value, "SelectedDateRange"); }
        }

        /// <summary>
        /// YTD starts on 1 January of the current year, and the other options go back three, six
        /// and twelve months from today. Nothing is awaited, so the method completes synchronously.
        /// </summary>
        public async Task LoadDateOptions()
        {
            int currentYear = DateTime.Today.Year;
            DateRanges = new List<DateOption>
            {
                new DateOption("YTD", new DateTime(currentYear,1,1)),
                new DateOption("3 Months", DateTime.Today.AddMonths(-3)),
                new DateOption("6 Month", DateTime.Today.AddMonths(-6)),
                new DateOption("12 Months", DateTime.Today.AddMonths(-12)),
            };
        }

        public override void Cleanup()
        {
            // Empties the list before dropping the reference, so any other holder of the same list
            // instance also sees it empty.
            if (DateRanges != null)
            {
                DateRanges.Clear();
                DateRanges = null;
            }
            base.Cleanup();
        }
    }
}

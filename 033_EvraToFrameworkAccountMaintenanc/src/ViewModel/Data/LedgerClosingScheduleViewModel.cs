/*
 * Holds the year picked for a ledger closing schedule and tells its owner when that choice
 * changes. SelectedYear is the bound date. A real change recalculates Year from it and invokes the
 * callback passed to the constructor. The constructor selects the current date and sets a fixed
 * earliest selectable year.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class LedgerClosingScheduleViewModel : BaseViewModel
    {
        #region Fields
        private System.Action _raiseCommandChanges;

        int _year;

        public int Year
        {
            get { return _year; }
            set { Set(() => Year, ref _year, value); }
        }

        DateTime? _selectedYear;

        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                // Set returns true only when the value actually changes, so picking the same date
                // again does not recompute or notify.
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    selectedYearChanged();
                }
            }
        }

        DateTime? _selectableYearStart;

        public DateTime? SelectableYearStart
        {
            get { return _selectableYearStart; }
            set { Set(() => SelectableYearStart, ref _selectableYearStart, value); }
        }

        #endregion Fields

        #region CTor
        public LedgerClosingScheduleViewModel(INavigationContext navigationContext, System.Action raiseCommandChanges) : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;

            // Runs after the callback is stored, so the callback already fires during
            // construction.
            SelectedYear = DateTime.Now;
            SelectableYearStart = new DateTime(2023, 01, 01);
        }
        #endregion CTor

        #region Methods

        private void selectedYearChanged()
        {
            // The date goes through ToString and DateTime.Parse before its year is read, and a
            // cleared selection gives 0.
            Year = SelectedYear.HasValue ? DateTime.Parse(SelectedYear.ToString()).Year : 0;
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
        }
        #endregion Methods

        #region Cleanup
        public override void Cleanup()
        {
            // Cleanup releases the callback so that the owner is no longer referenced.
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges = null;
            }
            base.Cleanup();
        }
        #endregion Cleanup
    }
}

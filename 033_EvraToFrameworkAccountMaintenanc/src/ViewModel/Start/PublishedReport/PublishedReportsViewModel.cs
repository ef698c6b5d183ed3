/*
 * Holds one row of the published reports view: either a month number and name with the id of its
 * stored document, or a year chosen through SelectedYear. Setting SelectedYear updates Year and
 * then calls the callback given to the full constructor. The parameterless constructor sets no
 * callback and leaves Year at 0.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PublishedReport
{
    public class PublishedReportsViewModel : BaseViewModel
    {

        #region Fields
        /// <summary>
        /// Callback run after each SelectedYear change; it is null for rows built with the
        /// parameterless constructor.
        /// </summary>
        Action _raiseCommandChanges;
        #endregion
        #region Properties
        private int _year;

        public int Year
        {
            get { return _year; }
            set
            {
                Set(() => Year, ref _year, value);
            }
        }


        private DateTime? _selectedYear;

        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    SelectedYearChanged();
                }
            }
        }

        private string _month;

        public string Month
        {
            get { return _month; }
            set
            {
                Set(() => Month, ref _month, value);
            }
        }


        private string _monthIdentifier;

        public string MonthIdentifier
        {
            get { return _monthIdentifier; }
            set
            {
                Set(() => MonthIdentifier, ref _monthIdentifier, value);
            }
        }


        /// <summary>
        /// Document id for this month; the tab view model sets it to 0 when no document was found.
        /// </summary>
        private int _documentId;

        public int DocumentId
        {
            get { return _documentId; }
            set
            {
                Set(() => DocumentId, ref _documentId, value);
            }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// The callback is stored before SelectedYear is set, so the initial assignment already
        /// sets Year to the current year and fires the callback.
        /// </summary>
        public PublishedReportsViewModel(INavigationContext navigationContext, Action raiseCommandChanges)
            : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
            SelectedYear = DateTime.Now;
        }

        public PublishedReportsViewModel()
        {

        }
        #endregion

        #region Local Methods
        /// <summary>
        /// Year takes the calendar year of SelectedYear, or 0 when SelectedYear is cleared.
        /// </summary>
        private void SelectedYearChanged()
        {
            Year = SelectedYear != null ? SelectedYear.Value.Year : 0;
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
        }
        #endregion
        #region Clean
        /// <summary>
        /// Drops the callback so this row no longer holds the delegate or its target.
        /// </summary>
        public override void Cleanup()
        {
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

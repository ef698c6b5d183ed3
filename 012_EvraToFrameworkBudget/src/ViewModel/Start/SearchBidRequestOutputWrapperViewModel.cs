/*
 * Extends a bid request search row with the state a list view needs: a KPI status colour,
 * expanded, selected and no-items flags, and two collections of budget option wrappers. Two
 * read-only strings give the created and due dates as short dates, or null when a date is missing.
 * SetIsBidRequestExpanded moves expansion and selection together, and Cleanup drops the option
 * collection before the base cleanup runs.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.Data;

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    public class SearchBidRequestOutputWrapperViewModel : SearchBidRequestOutputViewModel
    {
        #region Private Variables

        private KPI _statusColor;

        private bool _isBidRequestExpanded;

        private bool _noItemsFound;

        private bool _isBidRequestSelected;

        private SpecialisedObservableCollection<BudgetOptionDetailWrapperViewModel> _budgetOptions;

        private SpecialisedObservableCollection<BudgetOptionDetailWrapperViewModel> _budgetOptionsBackup;

        #endregion

        #region Constructors

        /// <summary>
        /// Wraps a service search result. The other constructors build rows without one, and the
        /// parameterless one also has no navigation context.
        /// </summary>
        public SearchBidRequestOutputWrapperViewModel(SearchBidRequestOutput searchBidRequestOutput, INavigationContext navigationContext)
            : base(searchBidRequestOutput, navigationContext)
        {
        }

        public SearchBidRequestOutputWrapperViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {

        }

        public SearchBidRequestOutputWrapperViewModel()
        {

        }

        #endregion

        #region Public Properties

        public KPI StatusColor
        {
            get
            {
                return this._statusColor;
            }

            set
            {
                this.Set(() => this.StatusColor, ref this._statusColor, value);
            }
        }

        public bool IsBidRequestExpanded
        {
            get
            {
                return this._isBidRequestExpanded;
            }

            set
            {
                this.Set(() => this.IsBidRequestExpanded, ref this._isBidRequestExpanded, value);
            }
        }

        public bool NoItemsFound
        {
            get
            {
                return this._noItemsFound;
            }

            set
            {
                this.Set(() => this.NoItemsFound, ref this._noItemsFound, value);
            }
        }

        public bool IsBidRequestSelected
        {
            get
            {
                return this._isBidRequestSelected;
            }

            set
            {
                this.Set(() => this.IsBidRequestSelected, ref this._isBidRequestSelected, value);
            }
        }

        public SpecialisedObservableCollection<BudgetOptionDetailWrapperViewModel> BudgetOptions
        {
            get
            {
                return this._budgetOptions;
            }

            set
            {
                this.Set(() => this.BudgetOptions, ref this._budgetOptions, value);
            }
        }

        /// <summary>
        /// Second option collection beside BudgetOptions; Cleanup clears only BudgetOptions, so
        /// this one keeps its reference.
        /// </summary>
        public SpecialisedObservableCollection<BudgetOptionDetailWrapperViewModel> BudgetOptionsBackup
        {
            get
            {
                return this._budgetOptionsBackup;
            }

            set
            {
                this.Set(() => this.BudgetOptionsBackup, ref this._budgetOptionsBackup, value);
            }
        }

        /// <summary>
        /// Uses ToShortDateString, which follows the current culture, so the text can differ from
        /// machine to machine; returns null when no created date is set.
        /// </summary>
        public string CreatedDateFilter
        {
            get
            {
                if (CreatedDate != null)
                {
                    return base.CreatedDate.Value.ToShortDateString();
                }

                return null;
            }
        }

        /// <summary>
        /// Same as CreatedDateFilter, but for the due date.
        /// </summary>
        public string DueDateFilter
        {
            get
            {
                if (this.DueDate != null)
                {
                    return base.DueDate.Value.ToShortDateString();
                }

                return null;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes both fields directly and raises both notifications on every call, even when
        /// nothing changed, so the row becomes expanded and selected, or collapsed and deselected,
        /// in one step.
        /// </summary>
        public void SetIsBidRequestExpanded(bool value)
        {
            this._isBidRequestExpanded = value;
            this.RaisePropertyChanged("IsBidRequestExpanded");
            this._isBidRequestSelected = value;
            this.RaisePropertyChanged("IsBidRequestSelected");
        }

        /// <summary>
        /// Same direct write as above, raising NoItemsFound on every call.
        /// </summary>
        public void SetNoItemsFound(bool value)
        {
            this._noItemsFound = value;
            this.RaisePropertyChanged("NoItemsFound");
        }

        #endregion Public Methods

        #region Cleanup

        /// <summary>
        /// Setting BudgetOptions to null goes through the setter, so bound views are told before
        /// base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (BudgetOptions != null)
                BudgetOptions = null;

            base.Cleanup();
        }

        #endregion
    }
}

/*
 * Backs the detail panel for one budget option. It decides from the selected budget status whether
 * adjustment cost can be edited, builds a child collection view model that holds the mapping rows,
 * and offers a refresh command that is enabled only by HasRights. Changes to HasRights or
 * IsAdjustmentCostReadOnly make the command re-check whether it can run, and ViewName is passed
 * down to the child collection. After a refresh in the operational budget view, it raises
 * RecalculateSummaryOperationCostRequested so subscribers can recompute totals. Cleanup releases
 * the child, removes every subscriber and drops the command.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    public class BudgetOptionsDetailsViewModel : BaseViewModel
    {
        #region Constructor

        public BudgetOptionsDetailsViewModel(
            INavigationContext context, string header, string budgetOptionId,
            SpecialisedObservableCollection<FooterDataTemplate> dataList, string invoiceViewId, BudgetCompletionStatus? selectedBudgetStatus) : base(context)
        {
            _selectedBudgetStatus = selectedBudgetStatus;
            // Only Registered or Contracted leaves adjustment cost editable; a null status or any
            // other status makes it read-only. No command exists yet, so the setter's command
            // refresh does nothing here.
            if (selectedBudgetStatus == BudgetCompletionStatus.Registered || selectedBudgetStatus == BudgetCompletionStatus.Contracted)
            {
                IsAdjustmentCostReadOnly = false;
            }
            else
            {
                IsAdjustmentCostReadOnly = true;
            }
            // Uses the base class's NavigationContext rather than the context parameter.
            BudgetOptionsDetailsCollection = new BudgetOptionsDetailsCollectionViewModel(
                NavigationContext,
                budgetOptionId, dataList,
                invoiceViewId);
            this.Header = header;
            
            // The sample row must be added after the collection exists, because SetData writes
            // into it.
            if (IsInDesignMode)
            {
                this.SetData();
            }
        }

        #endregion Constructor

        #region Public properties

        /// <summary>
        /// Raised only by RefreshMapping, and only after the grid refresh has finished in the
        /// operational budget view.
        /// </summary>
        public event Action RecalculateSummaryOperationCostRequested;

        public string Header
        {
            get { return this._header; }
            set { this.Set(() => this.Header, ref this._header, value); }
        }

        public BudgetOptionsDetailsCollectionViewModel BudgetOptionsDetailsCollection
        {
            get { return this._budgetOptionsDetailsCollection; }
            set { this.Set(() => this.BudgetOptionsDetailsCollection, ref this._budgetOptionsDetailsCollection, value); }
        }

        public bool HasRights
        {
            get
            {
                return this._hasRights;
            }
            set
            {
                // Set returns true only when the value actually changes, so unchanged assignments
                // skip re-querying the command.
                var changed = Set(() => HasRights, ref _hasRights, value);
                if (changed)
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public bool IsAdjustmentCostReadOnly
        {
            get
            {
                return this._isAdjustmentCostReadOnly;
            }
            set
            {
                var changed = Set(() => IsAdjustmentCostReadOnly, ref _isAdjustmentCostReadOnly, value);
                if (changed)
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public string ViewName
        {
            get { return _viewName; }
            set
            {
                var changed = Set(() => ViewName, ref _viewName, value);
                if (changed)
                {
                    // The collection is null only after Cleanup.
                    if (BudgetOptionsDetailsCollection != null)
                        BudgetOptionsDetailsCollection.ViewName = value;
                }
            }
        }

        #endregion Public properties

        public override void Cleanup()
        {
            if (BudgetOptionsDetailsCollection != null)
            {
                BudgetOptionsDetailsCollection.Cleanup();
                BudgetOptionsDetailsCollection = null;
            }
            if (RecalculateSummaryOperationCostRequested != null)
            {
                // GetInvocationList returns a snapshot, which lets each handler be removed while
                // looping over it.
                foreach (Action iFooterHandler in this.RecalculateSummaryOperationCostRequested.GetInvocationList())
                {
                    this.RecalculateSummaryOperationCostRequested -= iFooterHandler;
                }

                this.RecalculateSummaryOperationCostRequested = null;
            }
            // If the property is read later, the getter builds a new command.
            _refreshMappingCommand = null;
            base.Cleanup();
        }

        #region Mapping Details

        RelayCommand _refreshMappingCommand;

        public RelayCommand RefreshMappingCommand
        {
            // Created on first read; its CanExecute is CanRefreshMapping, which mirrors HasRights.
            get { return _refreshMappingCommand ?? (_refreshMappingCommand = new RelayCommand(RefreshMapping, CanRefreshMapping)); }
        }

        private string _header;
        private BudgetOptionsDetailsCollectionViewModel _budgetOptionsDetailsCollection;
        private bool _hasRights;
        private bool _isAdjustmentCostReadOnly;
        private string _viewName;
        private BudgetCompletionStatus? _selectedBudgetStatus;

        private void RaiseCommandChanges()
        {
            // Reads the field rather than the property so that raising the change never creates
            // the command as a side effect.
            if (_refreshMappingCommand != null)
                RefreshMappingCommand.RaiseCanExecuteChanged();
        }

        private bool CanRefreshMapping()
        {
            return this.HasRights;
        }

        private void SetData()
        {
            // Fixed sample cost for the design-time row.
            int i = 3666;
            this.BudgetOptionsDetailsCollection.Add(new AccountCodeMappingResponseViewModel()
                  {
                      OperationalAccountId = "501",
                      OperationalCost = i,
                      OperationalAccountDescription = "Wages"
                  });
        }

        /// <summary>
        /// Being async void, callers such as the command cannot await it or catch its exceptions.
        /// </summary>
        private async void RefreshMapping()
        {
            if (BudgetOptionsDetailsCollection != null)
            {
                await BudgetOptionsDetailsCollection.RefreshMappingGridAsync();
            }

            // The event fires only when ViewName equals the description text of OperationalBudget.
            // For example, a different menu view refreshes the grid without any recalculation.
            if (ViewName == EnumsHelper.GetDescription(BudgetMenuItemType.OperationalBudget))
            {
                RecalculateSummaryOperationCostRequested.Invoke();
            }
        }
        #endregion Mapping Details
    }
}

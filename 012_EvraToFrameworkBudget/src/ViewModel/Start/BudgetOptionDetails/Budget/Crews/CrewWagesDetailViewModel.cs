/*
 * Drives the crew wages detail screen of a budget option. It builds a
 * CrewWagesDetailsCollectionViewModel grid for one cost element and decides from a security key
 * and the budget completion status whether the grid can be edited. It loads the completion status,
 * header details and wage scale types from the accounts service. Cost edits in the grid raise
 * CellCostChanged, which recomputes the original and operational cost of the matching summary
 * rows. Save checks amount limits, builds a SaveBudgetCrewWages payload from grid cells and
 * summary rows, sends it, and on success rebuilds the grid through Cancel and Initialise. Cleanup
 * removes the event and messenger subscriptions made by the constructor and Initialise.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// This class contains properties that
    /// the main View can data bind to.
    /// </summary>
    public class CrewWagesDetailViewModel : BaseViewModel
    {
        #region "Fields"
        /// <summary>
        /// Written into every saved split-up row as ChhId, both for active rows and for rows sent
        /// as deleted.
        /// </summary>
        private string _chhId;
        /// <summary>
        /// Footer values keyed by account code. During save each FooterValue is parsed as a decimal
        /// and written as AssumptionCost into the summary entries with the same BudgetAccountId.
        /// </summary>
        private List<FooterDataTemplate> _assumptionFooterDataList;
        /// <summary>
        /// Taken from the start view's detail wrapper in the constructor. CanSave needs a value
        /// other than Submitted, so while this stays null the save is disabled.
        /// </summary>
        private BidRequestStatus? _bidStatus;
        private string _budgetOptionId;

        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;

        /// <summary>
        /// Derived in the BudgetHeaderDetailObj setter and compared by CanSave against the
        /// descriptions of three budget option statuses.
        /// </summary>
        private string _budgetStatus;
        /// <summary>
        /// True only while the loaded header reports BidRequestStatus.Submitted. It disables the
        /// inclusion/exclusion command.
        /// </summary>
        private bool _isBidRequestSubmitted;
        /// <summary>
        /// Reset to false by Initialise. It is sent as IsAssumpn on save, and when true
        /// SetBudgetAdditionalDetailsAsync asks the grid to rebuild its footer data.
        /// </summary>
        private bool _isCopyFromAssumption;
        /// <summary>
        /// While true, setting SelectedWage does not open the confirmation prompt.
        /// SetWagesListAsync holds it true while it picks the wage in code, so only user choices
        /// ask for confirmation.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// True when the server reports any of the three completed states for this budget and cost
        /// element. It is one input to _isStatusChecked.
        /// </summary>
        private bool _isMarkedAsCompleted;
        /// <summary>
        /// Set on every save attempt and consumed once by SetBudgetAdditionalDetailsAsync, which
        /// then clears it and forces the grid footer to refresh.
        /// </summary>
        private bool _isSaveOrCancelClicked;
        private string _parentViewId;
        /// <summary>
        /// Cost element id used to load the grid and query completion status. It is the parent view
        /// id for posting nodes, otherwise viewId, or accountId when viewId is null.
        /// </summary>
        private string _viewId;
        private string _accountId;
        /// <summary>
        /// Backing field for HasRights. It is also copied into the grid collection and into each
        /// new summary details view model.
        /// </summary>
        private bool _hasRights;
        #endregion "Fields"

        #region Public Properties
        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get
            {
                return _budgetOptionStartViewInstance;
            }
            set
            {
                // Set raises PropertyChanged only when the reference actually changes.
                Set(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value);
            }
        }

        public bool HasRights
        {
            get
            {
                return _hasRights;
            }
            set
            {
                // CanEditGrid is derived from HasRights, so bindings on it are told to re-read it
                // whenever the permission changes.
                if (Set(() => HasRights, ref _hasRights, value))
                {
                    RaisePropertyChanged(() => this.CanEditGrid);
                }
            }
        }

        private BudgetOptionDetailsViewModel _budgetAdditionalDetail;
        /// <summary>
        /// Summary panel whose BudgetOptionDetails is replaced by SetBudgetAdditionalDetailsAsync,
        /// recalculated by OnCellCostChanged and read during save to build the cost summaries.
        /// </summary>
        public BudgetOptionDetailsViewModel BudgetAdditionalDetail
        {
            get
            {
                return _budgetAdditionalDetail;
            }
            set
            {
                Set(() => BudgetAdditionalDetail, ref _budgetAdditionalDetail, value);
            }
        }

        private BudgetHeaderDetail _budgetHeaderDetailObj;

        public BudgetHeaderDetail BudgetHeaderDetailObj
        {
            get
            {
                return _budgetHeaderDetailObj;
            }
            set
            {
                // Set returns true only on an actual change, so the derived fields are updated
                // only then.
                if (Set(() => BudgetHeaderDetailObj, ref _budgetHeaderDetailObj, value))
                {
                    // A null header counts as not submitted and clears the status string. For
                    // example, a header with BidRequestStatus.Submitted disables
                    // InclusionExclusionCommand.
                    _isBidRequestSubmitted = value != null && value.BidRequestStatus == BidRequestStatus.Submitted;
                    _budgetStatus = (value != null) ? value.BudgetStatus : null;
                }
            }
        }

        private BudgetInclusionExclusionViewModel _budgetInclusionExclusion;
        /// <summary>
        /// Released in Cleanup.
        /// </summary>
        public BudgetInclusionExclusionViewModel BudgetInclusionExclusion
        {
            get
            {
                return _budgetInclusionExclusion;
            }
            set
            {
                Set(() => BudgetInclusionExclusion, ref _budgetInclusionExclusion, value);
            }
        }

        private CrewWagesDetailsCollectionViewModel _crewWagesDetailsCollection;

        /// <summary>
        /// Grid rows and dynamic columns for the crew wages. It is replaced on each Initialise, and
        /// most calculations and the save payload read from it.
        /// </summary>
        public CrewWagesDetailsCollectionViewModel CrewWagesDetailsCollection
        {
            get
            {
                return _crewWagesDetailsCollection;
            }
            set
            {
                Set(() => CrewWagesDetailsCollection, ref _crewWagesDetailsCollection, value);
            }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedWage;

        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedWage
        {
            get
            {
                return _selectedWage;
            }
            set
            {
                // The prompt is shown only when the value really changes, is not null, and the
                // change does not come from SetWagesListAsync.
                if (Set(() => SelectedWage, ref _selectedWage, value))
                {
                    if (!_isInitialLoad && SelectedWage != null)
                    {
                        // The dialog answers through a callback. Only an explicit true starts the
                        // wage change, and a cancelled prompt leaves the new selection in place.
                        VMService.DialogService.Confirm(string.Format("Are you sure you want to update the cost based on {0}? This will update the Additional bonus cost accordingly.", SelectedWage.Description), (isConfirm) =>
                        {
                            if (isConfirm == true)
                            {
                                // The returned task is discarded, so the dialog callback does not
                                // wait for it.
                                _ = SelectedWageChangedAsync();
                            }
                        });
                    }
                }
            }
        }

        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _wagesList;

        /// <summary>
        /// Wage scale types for the budget year, filled by SetWagesListAsync only when the service
        /// returns at least one entry.
        /// </summary>
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> WagesList
        {
            get
            {
                return _wagesList;
            }
            set
            {
                Set(() => WagesList, ref _wagesList, value);
            }
        }

        private BudgetCrewWagesWrapperViewModel _selectedItem;

        /// <summary>
        /// Row of the single selected grid cell, or null when none or several cells are selected.
        /// </summary>
        public BudgetCrewWagesWrapperViewModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
                // Remark availability depends on the selection, so the command's can-execute state
                // is re-checked after each change.
                SetCanAddComments();
            }
        }

        private object _selectedColumn;

        public object SelectedColumn
        {
            get
            {
                return _selectedColumn;
            }
            set
            {
                Set(() => SelectedColumn, ref _selectedColumn, value);
                // Same re-check as for SelectedItem, since either selection can change whether
                // remarks apply.
                SetCanAddComments();
            }
        }

        /// <summary>
        /// True when the budget is in a completed state, either from the status passed in or from
        /// the server. It blocks grid editing, saving, adding new lines and the overtime and
        /// inclusion commands.
        /// </summary>
        private bool _isStatusChecked;
        /// <summary>
        /// True only when the constructor receives posting code 'P'. It is passed to the grid
        /// collection.
        /// </summary>
        private bool _isPostingNode;
        private char _posting;
        /// <summary>
        /// Optional parent tab that gets this view model's Save, CanSave and Cancel as delegates
        /// and has its own commands refreshed in RaiseCommandChanges.
        /// </summary>
        private readonly BudgetTabViewModel _budgetTabViewModel;
        /// <summary>
        /// Completion status supplied by the caller. It still counts after the server status is
        /// fetched, so either source can lock the screen.
        /// </summary>
        private BudgetCompletionStatus? _selectedBudgetStatus;

        /// <summary>
        /// Editable only with permission and while the budget is not in a completed state.
        /// </summary>
        public bool CanEditGrid
        {
            get
            {
                return HasRights && !_isStatusChecked;
            }
        }

        private string _crewWagesDetailsHeader;

        /// <summary>
        /// Header text shown above the grid, set once from the constructor argument.
        /// </summary>
        public string CrewWagesDetailsHeader
        {
            get
            {
                return _crewWagesDetailsHeader;
            }
            set
            {
                Set(() => CrewWagesDetailsHeader, ref _crewWagesDetailsHeader, value);
            }
        }
        #endregion "Public Properties"

        /// <summary>
        /// Re-entry guard for Save. It is set during the awaited save and reset in its finally
        /// block.
        /// </summary>
        private bool _isExcecuting;
        private RelayCommand<object> _selectedCellsChangedCommand;
        private RelayCommand _cancelCommand;
        public RelayCommand<object> SelectedCellsChangedCommand
        {
            get
            {
                // Commands are created lazily on first read, which is why RaiseCommandChanges and
                // Cleanup deal with null backing fields.
                return _selectedCellsChangedCommand ??
                    (_selectedCellsChangedCommand = new RelayCommand<object>(SelectedCellsChanged));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private RelayCommand _copyFromAssumptionCommand;

        public RelayCommand CopyDataFromAssumptionCommand
        {
            get
            {
                // Created with a can-execute predicate that always allows copying.
                return _copyFromAssumptionCommand ??
                    (_copyFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption));
            }
        }

        private RelayCommand _inclusionExclusionCommand;

        public RelayCommand InclusionExclusionCommand
        {
            get
            {
                return _inclusionExclusionCommand ??
                    (_inclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion));
            }
        }

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // RelayCommand takes a plain action, so the lambda starts Save without the command
                // waiting for it. Overlapping clicks are stopped by _isExcecuting inside Save.
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }

        private RelayCommand _updateOTOverlapCommand;

        public RelayCommand UpdateOTOverlapCommand
        {
            get
            {
                // Enabled only while the budget is not in a completed state.
                return _updateOTOverlapCommand ?? (_updateOTOverlapCommand = new RelayCommand(UpdateOTOverlap, CanUpdateOTOverlap));
            }
        }

        private RelayCommand _addRemarksCommand;

        public RelayCommand AddRemarksCommand
        {
            get
            {
                // Can-execute is re-evaluated whenever SelectedItem or SelectedColumn changes.
                return _addRemarksCommand ?? (_addRemarksCommand = new RelayCommand(AddRemarks, CanAddRemarks));
            }
        }

        /// <summary>
        /// All setup happens here. It stores ids, wires the optional tab, resolves the cost element
        /// id and the initial lock, reads permissions, registers for messages, then builds the grid
        /// and starts the status requests. Initialise depends on _viewId, HasRights and
        /// _isStatusChecked, so it must run after they are set.
        /// </summary>
        public CrewWagesDetailViewModel(INavigationContext context, string budgetOptionId, string viewId, string parentViewId, string chhId, BudgetOptionStartViewModel budgetOptionStartViewInstance, string accountId, char posting, BudgetCompletionStatus? budgetStatus, string headerText, BudgetTabViewModel budgetTabViewModel = null) : base(context)
        {
            _budgetOptionId = budgetOptionId;
            _parentViewId = parentViewId;
            _posting = posting;
            _budgetTabViewModel = budgetTabViewModel;
            CrewWagesDetailsHeader = headerText;
            // The parent tab's own save and cancel buttons run this view model's logic through
            // these delegates.
            if (_budgetTabViewModel != null)
            {
                _budgetTabViewModel.SaveAction = Save;
                _budgetTabViewModel.CanSaveAction = CanSave;
                _budgetTabViewModel.CancelAction = Cancel;
            }
            // Posting nodes load by the parent view id. For example, posting 'P' with parentViewId
            // "X" sets _viewId to "X" and ignores viewId and accountId.
            if (_posting == 'P')
            {
                _viewId = parentViewId;
                _isPostingNode = true;
            }
            else
            {
                // Without an explicit view id, the account id identifies the cost element.
                if (viewId == null)
                {
                    _viewId = accountId;
                }
                else
                {
                    _viewId = viewId;
                }
            }
            _selectedBudgetStatus = budgetStatus;

            // Any of the three completed states makes the screen read-only from the start, before
            // the server status arrives.
            if (_selectedBudgetStatus.HasValue && (_selectedBudgetStatus == BudgetCompletionStatus.Complete ||
                                                  _selectedBudgetStatus == BudgetCompletionStatus.ContinueToMaintain ||
                                                  _selectedBudgetStatus == BudgetCompletionStatus.BudgetComplete))
            {
                _isStatusChecked = true;
            }
            else
            {
                _isStatusChecked = false;
            }
            _accountId = accountId;
            _chhId = chhId;
            // One of two fixed security keys is chosen depending on whether the start view's bid
            // request type is Requisition. Without a start view the second key is used.
            string securityGrid = (budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BidRequestType == DataServices.Shared.Enumerations.Accounts.BudgetBidRequestType.Requisition) ? "2733B12A-5FAF-4254-AA8E-94979ACF8CE0" : "A2A1510F-2DD1-4B33-97F3-0B3E08E53DC6";
            // HasRights is set through its property, so CanEditGrid bindings are notified.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget", securityGrid).Permission;
            if (budgetOptionStartViewInstance != null)
            {
                // The start view is stored first, then asked to update its cost element state and
                // re-evaluate its commands.
                BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
                BudgetOptionStartViewInstance.OnCostElementItemChange(null);
                BudgetOptionStartViewInstance.RaiseCommandChanges();
            }
            // The bid status is copied only when a context and a detail wrapper exist. Otherwise
            // it stays null and CanSave stays false.
            if (context != null && budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
            {
                _bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }

            // Both handlers are removed again in Cleanup with the same message types and
            // delegates.
            Messenger.Default.Register<EvraTo.Framework.Common.Messaging.EntityChangedMessage<UpdateOverTimeHoursOrOverlapViewModel>>(this, RefreshWagesOvertimeHoursAndOverlap);
            Messenger.Default.Register<EvraTo.Framework.Common.Messaging.EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshWagesInclusionExclusion);
            if (NavigationContext != null)
            {
                // The token includes the navigation context id, so only messages for this
                // navigation trigger a status refresh. Cleanup unregisters with the same token.
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }
            // Builds the grid first. UpdateBudgetStatus then starts the status and header requests
            // without waiting for them.
            Initialise();
            UpdateBudgetStatus();
        }
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            // The string payload is not used. Any matching message re-fetches completion status
            // and header details.
            UpdateBudgetStatus();
        }
        /// <summary>
        /// Clears the selection first, so anything but exactly one selected cell on a VGridView
        /// leaves SelectedItem null. The item is kept only if it is a
        /// BudgetCrewWagesWrapperViewModel.
        /// </summary>
        public void SelectedCellsChanged(object sender)
        {
            SelectedItem = null;
            if (sender is VGridView)
            {
                VGridView grid = sender as VGridView;
                if (grid != null)
                {
                    var currentCell = grid.CurrentCellInfo;
                    if (currentCell != null)
                    {
                        if (grid.SelectedCells.Count() == 1)
                        {
                            SelectedItem = currentCell.Item as BudgetCrewWagesWrapperViewModel;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Used by the constructor and by Cancel. It resets copy state, disposes the old grid
        /// collection and summary data, then builds and refreshes a new collection for the current
        /// cost element.
        /// </summary>
        private void Initialise()
        {
            if (NavigationContext != null)
            {
                // Removing before adding keeps one handler attached no matter how often Initialise
                // runs.
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }
            _isCopyFromAssumption = false;
            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
            }
            if (CrewWagesDetailsCollection != null)
            {
                // The old collection is cleaned up before it is dropped, so repeated Initialise
                // calls do not keep earlier grids alive through this property.
                CrewWagesDetailsCollection.Cleanup();
                CrewWagesDetailsCollection = null;
            }
            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.CleanupData();
            }
            // UpdateBudgetAdditionalDetails is handed to the collection as a callback, which is
            // how the summary panel and wage list get rebuilt from this class.
            CrewWagesDetailsCollection = new CrewWagesDetailsCollectionViewModel(NavigationContext, _budgetOptionId, _viewId,
                 UpdateBudgetAdditionalDetails, _accountId, _isPostingNode);
            CrewWagesDetailsCollection.CellCostChanged += OnCellCostChanged;
            // Permission and add-line state are copied before Refresh so the new grid starts with
            // the right editability.
            CrewWagesDetailsCollection.HasRights = HasRights;
            CrewWagesDetailsCollection.IsAddNewLineItemEnabled = !_isStatusChecked;
            CrewWagesDetailsCollection.Refresh();
        }


        /// <summary>
        /// Recomputes the summary rows from the whole grid, so the row argument is not needed and
        /// may be null. Each summary row whose account matches a dynamic column gets the sum of
        /// that account's column costs over all grid rows. Overtime hours and overtime columns are
        /// left out, and each cost is scaled by the row's overlap percentage unless the column
        /// applies after overlap. The total is then multiplied by the grid's Month value.
        /// </summary>
        private void OnCellCostChanged(BudgetCrewWagesWrapperViewModel selectedRowItem)
        {
            // Without a loaded summary panel and its row collection there is nothing to
            // recalculate.
            if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
            {
                decimal budgetNumberOfMonth = (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.ObjCrewWages != null) ? CrewWagesDetailsCollection.ObjCrewWages.BudgetMonth : 0;
                BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(row =>
                {
                    // Summary rows with no account id, or with no dynamic column for their
                    // account, keep their existing amounts.
                    if (!string.IsNullOrWhiteSpace(row.BudgetAccountId) && CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.DynamicColumnList != null && CrewWagesDetailsCollection.DynamicColumnList.Any(col => col.Entity.AccountId == row.BudgetAccountId))
                    {

                    // Ids of the overtime hours and overtime columns. Their cells are skipped in
                    // the total below.
                    List<string> overtimeColIds = new List<string>();
                    if (CrewWagesDetailsCollection.DynamicColumnList.FirstOrDefault(col => col.Entity.CtsCode == CostSplitupCode.OVERTIMEHOURS)
                        != null)
                    {
                        overtimeColIds.Add(CrewWagesDetailsCollection.DynamicColumnList.FirstOrDefault(col => col.Entity.CtsCode == CostSplitupCode.OVERTIMEHOURS).ID);
                    }
                    if (CrewWagesDetailsCollection.DynamicColumnList.FirstOrDefault(col => col.Entity.CtsCode == CostSplitupCode.OVERTIME)
                        != null)
                    {
                        overtimeColIds.Add(CrewWagesDetailsCollection.DynamicColumnList.FirstOrDefault(col => col.Entity.CtsCode == CostSplitupCode.OVERTIME)
                            .ID);
                    }
                    // Every row's overlap percentage is read from the column whose CostSplitupId
                    // is OVERLAP. First throws when no such column exists, and the indexer below
                    // needs each row to hold that key.
                    string columnIdForPercentrage = CrewWagesDetailsCollection.DynamicColumnList.First(col => col.Entity.CostSplitupId == "OVERLAP").ID;
                    List<IDataColumn<CrewWagesDetails>> listWageysi = CrewWagesDetailsCollection.DynamicColumnList.Where(col => col.Entity.AccountId == row.BudgetAccountId).ToList();
                    decimal total = 0;
                    listWageysi.ForEach(col =>
                    {
                        // Only rows that hold a cell for the column count. Excluded overtime
                        // columns add nothing for every row.
                        total += CrewWagesDetailsCollection.Where(wgRow => wgRow.CrewWages.ContainsKey(col.ID) && !overtimeColIds.Contains(col.ID)).Select(wgRow =>
                        {
                            decimal amount = wgRow.CrewWages[col.ID].Cost.GetValueOrDefault();
                            if (!col.Entity.CtsIsAfterOverlapPercentage)
                            {
                                decimal overlapPercentage = wgRow.CrewWages[columnIdForPercentrage].Cost.GetValueOrDefault();
                                // Example: cost 1000 with an overlap of 10 gives 1000 × (0.10 + 1)
                                // = 1100. A column marked as after overlap keeps its 1000.
                                amount = amount * ((overlapPercentage / 100) + 1);
                            }
                            return amount;
                        }).Sum();
                    });
                    // Example: column totals of 1100 and 500 give 1600. With Month 12 the original
                    // amount is 19200.00, rounded to two decimals.
                    row.OriginalAmount = Math.Round((total * CrewWagesDetailsCollection.Month), 2);
                    // Operational cost is the original amount plus any manual adjustment, with
                    // nulls read as 0. For example, 19200 plus an adjustment of -200 gives 19000.
                    row.OperationalCost = row.OriginalAmount.GetValueOrDefault() + row.AdjustmentCost.GetValueOrDefault();
                    }
                });

            }
        }
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            // Save and Cancel depend on NavigationContext.IsDirty, so every dirty-state change
            // refreshes all command states.
            RaiseCommandChanges();
        }

        private void UpdateBudgetStatus()
        {
            // Both requests share the current token and run at the same time. The combined task is
            // not awaited here, so each request updates state whenever it finishes.
            var token = GetCurrentCancellationToken();
            Task.WhenAll(SetBudgetCompletionStatusAsync(token), SetBudgetHeaderDetailsAsync(token));
        }

        /// <summary>
        /// Asks the server for the Crew completion status of this budget and cost element, then
        /// recomputes the lock. A cancelled request leaves the response null, so only the caller's
        /// status can lock the screen in that case.
        /// </summary>
        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            BudgetCompletionStatusResquest resquest = new BudgetCompletionStatusResquest()
            {
                BudgetId = _budgetOptionId,
                BudgetCostElemetId = this._viewId,
                NodeType = BudgetNodeType.ChartAccount,
                MenuItemType = BudgetMenuItemType.Crew,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };
            IList<BudgetCompletionStatusResponse> response = null;
            // Busy counting is paired with RemoveIsBusy in finally, so the indicator drops even
            // when the request is cancelled or throws.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(resquest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Any returned entry in a completed state marks the element complete, even if other
            // entries are not.
            this._isMarkedAsCompleted = response != null && response.Any(status => status.BdgCompletionStatus == BudgetCompletionStatus.BudgetComplete || status.BdgCompletionStatus == BudgetCompletionStatus.ContinueToMaintain || status.BdgCompletionStatus == BudgetCompletionStatus.Complete);
            // Example: the server reports nothing complete but the caller passed
            // ContinueToMaintain, so _isStatusChecked stays true.
            _isStatusChecked = _isMarkedAsCompleted || _selectedBudgetStatus == BudgetCompletionStatus.Complete || _selectedBudgetStatus == BudgetCompletionStatus.ContinueToMaintain || _selectedBudgetStatus == BudgetCompletionStatus.BudgetComplete;
            if (CrewWagesDetailsCollection != null)
            {
                // Adding grid lines follows the lock.
                CrewWagesDetailsCollection.IsAddNewLineItemEnabled = !_isStatusChecked;
            }
            // Notifies bindings on CanEditGrid and refreshes every command so the new lock shows
            // at once.
            RaisePropertyChanged(() => this.CanEditGrid);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reloads the budget header. Clearing it first goes through the setter, so the submitted
        /// flag and status string are reset while the request runs, and they stay reset if it is
        /// cancelled.
        /// </summary>
        private async Task SetBudgetHeaderDetailsAsync(CancellationToken token)
        {
            BudgetHeaderDetailObj = null;
            AddIsBusy();
            try
            {
                BudgetHeaderDetailObj = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetOptionId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void UpdateBudgetAdditionalDetails()
        {
            // Starts the async rebuild without waiting, because the grid collection calls this as
            // a plain callback.
            _ = SetBudgetAdditionalDetailsAsync();
        }
        /// <summary>
        /// Rebuilds the summary panel from the grid when it has rows. It creates one footer entry
        /// per dynamic column, creates a new details view model titled with the chart header
        /// description, and hooks its recalculation request. The wage scale list is reloaded in
        /// every case, even for an empty grid.
        /// </summary>
        private async Task SetBudgetAdditionalDetailsAsync()
        {
            if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.Any())
            {
                // One footer entry is made per dynamic column, so columns that share an account
                // produce entries with the same account code.
                SpecialisedObservableCollection<FooterDataTemplate> footerList = new SpecialisedObservableCollection<FooterDataTemplate>(CrewWagesDetailsCollection.DynamicColumnList.Select(col => new FooterDataTemplate
                {
                    AccountCode = col.Entity.AccountId
                }).ToList());
                if (BudgetAdditionalDetail != null)
                {
                    // Without a loaded header the title is an empty string. The caller's
                    // completion status and the current permission go to the new panel.
                    BudgetAdditionalDetail.BudgetOptionDetails = new BudgetOptionsDetailsViewModel(NavigationContext, (BudgetHeaderDetailObj != null) ? BudgetHeaderDetailObj.ChartHeaderDescription : string.Empty, _budgetOptionId, footerList, null, _selectedBudgetStatus)
                    {
                        HasRights = HasRights
                    };
                    BudgetAdditionalDetail.BudgetOptionDetails.ViewName = BudgetMenuItemType.Crew.GetDescription();
                    // Each new details view model is subscribed here, and Cleanup unsubscribes the
                    // one that is current at that time.
                    BudgetAdditionalDetail.BudgetOptionDetails.RecalculateSummaryOperationCostRequested +=
                        OnRecalculateSummaryOperationCostRequested;
                }
                // After copying from the assumption or a save, the grid rebuilds its footer data.
                // The save flag is cleared so this happens only once per save.
                if (_isCopyFromAssumption || _isSaveOrCancelClicked)
                {
                    _isSaveOrCancelClicked = false;
                    CrewWagesDetailsCollection.SetFooterData(true);
                }
                if (CrewWagesDetailsCollection != null)
                {
                    CrewWagesDetailsCollection.IsAddNewLineItemEnabled = !_isStatusChecked;
                }
            }
            // Marks the load phase so the wage picked during the reload does not prompt the user.
            _isInitialLoad = true;
            await SetWagesListAsync();
        }

        private void OnRecalculateSummaryOperationCostRequested()
        {
            // Null is passed because OnCellCostChanged recomputes every summary row from the whole
            // grid.
            OnCellCostChanged(null);
        }


        private Task SetCopyFromAssumptionAsync()
        {
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Loads the wage scale types for the grid's budget year, filtered by the stored wage scale
        /// type id. A blank id is sent as null. It then selects the stored type, or the first entry
        /// when none is stored. If the stored id is missing from the list, SelectedWage becomes
        /// null.
        /// </summary>
        private async Task SetWagesListAsync()
        {
            _isInitialLoad = true;
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> wagesList = null;
            AddIsBusy();
            try
            {
                if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.ObjCrewWages != null)
                {
                    // Nothing is requested until the grid has loaded its crew wages object, and
                    // wagesList stays null otherwise.
                    wagesList = await VMService.DataService.AccountsServiceCoreAPI.GetWagesScaleTypes(CrewWagesDetailsCollection.ObjCrewWages.BudgetYear, !string.IsNullOrWhiteSpace(CrewWagesDetailsCollection.ObjCrewWages.WageScaleTypeId) ? CrewWagesDetailsCollection.ObjCrewWages.WageScaleTypeId : null, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // An empty or null result leaves the previous WagesList and SelectedWage unchanged.
            if (wagesList != null && wagesList.Any())
            {
                WagesList = wagesList;
                if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.ObjCrewWages != null)
                {
                    SelectedWage = (CrewWagesDetailsCollection.ObjCrewWages.WageScaleTypeId == null) ? WagesList.FirstOrDefault() : WagesList.FirstOrDefault(x => x.Identifier == CrewWagesDetailsCollection.ObjCrewWages.WageScaleTypeId);
                }
                else
                {
                    SelectedWage = WagesList.FirstOrDefault();
                }
            }
            // The flag is cleared only after the selection is set, so later user changes are
            // confirmed again.
            _isInitialLoad = false;
        }

        /// <summary>
        /// Re-evaluates can-execute for the commands already created, including the parent tab's
        /// Save and Cancel. Commands not yet read from their properties are skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_budgetTabViewModel != null)
            {
                if (_budgetTabViewModel.SaveCommand != null)
                {
                    _budgetTabViewModel.SaveCommand.RaiseCanExecuteChanged();
                }
                if (_budgetTabViewModel.CancelCommand != null)
                {
                    _budgetTabViewModel.CancelCommand.RaiseCanExecuteChanged();
                }
            }
            if (_updateOTOverlapCommand != null)
            {
                _updateOTOverlapCommand.RaiseCanExecuteChanged();
            }
            if (_inclusionExclusionCommand != null)
            {
                _inclusionExclusionCommand.RaiseCanExecuteChanged();
            }
            if (_addRemarksCommand != null)
            {
                _addRemarksCommand.RaiseCanExecuteChanged();
            }
        }
        private void RefreshWagesInclusionExclusion(EvraTo.Framework.Common.Messaging.EntityChangedMessage<BudgetInclusionExclusionViewModel> budgetInclusionExclusionViewModel)
        {
        }
        private void RefreshWagesOvertimeHoursAndOverlap(EvraTo.Framework.Common.Messaging.EntityChangedMessage<UpdateOverTimeHoursOrOverlapViewModel> updateOverTimeHoursOrOverlapViewModel)
        {
        }

        private Task SelectedWageChangedAsync()
        {
            return Task.FromResult<object>(null);
        }

        private SaveBudgetCrewWages SetCrewCostDetailForSave_OLD()
        {
            SaveBudgetCrewWages wageDetailsForFinalSave = new SaveBudgetCrewWages();
            return wageDetailsForFinalSave;
        }

        /// <summary>
        /// Builds the save payload from the grid. Dirty cells of ordinary cost columns become
        /// active split-up rows. Deleted cells become inactive rows. Each grid row's overlap cell
        /// becomes an overtime wages record, and the matching overtime hours are copied onto it.
        /// Budget id, dates and summaries are added later by SaveAsync.
        /// </summary>
        private SaveBudgetCrewWages SetCrewCostDetailForSave()
        {
            SaveBudgetCrewWages wageDetailsForFinalSave = new SaveBudgetCrewWages()
            {
                CrwWgsSplitUps = new List<SaveCrewWagesDetails>(),
                OvrTimeWgs = new List<SaveOvertimeWages>()
            };
            // Overlap, overtime total and overtime hours columns are not cost split-ups. They are
            // left out here and, where used, sent through OvrTimeWgs instead.
            List<string> listOfOverlapSplitIds = new List<string>()
            {
                "OVERLAP",
                "OVERLAP_AFTER",
                "OVERLAP_BEFORE",
                "OVERTIME_TOTAL"
            };
            List<IDataColumn<CrewWagesDetails>> costSplitupIdAsList = CrewWagesDetailsCollection.DynamicColumnList.Where(x => !listOfOverlapSplitIds.Contains(x.Entity.CostSplitupId) && x.Entity != null && x.Entity.CtsCode != CostSplitupCode.OVERTIMEHOURS).ToList();
            // Only cells flagged IsDirty are sent. Unchanged cells are not part of the active
            // split-up list.
            List<CrewWagesDetails> listOfCols = costSplitupIdAsList.SelectMany(col => CrewWagesDetailsCollection.Where(wages => wages.CrewWages != null && wages.CrewWages.ContainsKey(col.ID) && wages.CrewWages[col.ID].IsDirty)
                    .Select(wages => wages.CrewWages[col.ID].Entity)
                    .ToList()).ToList();
            if (listOfCols != null && listOfCols.Any())
            {
                if (costSplitupIdAsList != null && costSplitupIdAsList.Any())
                {
                    foreach (var col in costSplitupIdAsList)
                    {
                        // The after-overlap flag is copied from the column definition onto each
                        // changed entity with the same account id and split-up description, so the
                        // server gets the column's current setting.
                        listOfCols.Where(x => x.AccountId == col.Entity.AccountId && x.ChartTemplateSplitupDesc == col.Entity.ChartTemplateSplitupDesc).ToList()
                            .ForEach(i => i.CtsIsAfterOverlapPercentage = col.Entity.CtsIsAfterOverlapPercentage);
                    }
                }
                // Each changed entity is mapped to SaveCrewWagesDetails and stamped with the
                // current ChhId and IsActive true.
                wageDetailsForFinalSave.CrwWgsSplitUps.AddRange(listOfCols.Select(wg => wg.MappedTo<SaveCrewWagesDetails>().Modify<SaveCrewWagesDetails>(det =>
                {
                    det.ChhId = _chhId;
                    det.IsActive = true;
                })));
            }
            //Deleted Wages
            List<CrewWagesDetails> listOfDeletedCols = CrewWagesDetailsCollection.SelectMany(wages => wages.CrewWages.Where(wg => wg.IsDeleted && wg.Entity != null && wg.Entity.CtsCode != CostSplitupCode.OVERTIMEHOURS).Select(wg => wg.Entity)).ToList();
            // Cells marked IsDeleted, except overtime hours, are sent with IsActive false so the
            // server can deactivate them.
            if (listOfDeletedCols != null && listOfDeletedCols.Any())
            {
                wageDetailsForFinalSave.CrwWgsSplitUps.AddRange(listOfDeletedCols.Select(wg => wg.MappedTo<SaveCrewWagesDetails>().Modify<SaveCrewWagesDetails>(det =>
                            {
                                det.ChhId = _chhId;
                                det.IsActive = false;
                            })));
            }
            // Prepare overtime hours
            if (CrewWagesDetailsCollection.DynamicColumnList.Any(col => col.Entity.CostSplitupId == "OVERLAP"))
            {
                // Overtime records are built only when an OVERLAP column exists. Every grid row
                // holding that cell adds one record, whether or not it changed.
                string overlapColumnId = CrewWagesDetailsCollection.DynamicColumnList.First(col => col.Entity.CostSplitupId == "OVERLAP").ID;
                List<CrewWagesDetails> listOfOverLaps = CrewWagesDetailsCollection.Where(wages => wages.CrewWages != null && wages.CrewWages.ContainsKey(overlapColumnId))
                                                                .Select(wages => wages.CrewWages[overlapColumnId].Entity).ToList();
                if (listOfOverLaps != null && listOfOverLaps.Any())
                {
                    listOfOverLaps.ForEach(ovr => wageDetailsForFinalSave.OvrTimeWgs.Add(ovr.MappedTo<SaveOvertimeWages>()));
                }
                if (CrewWagesDetailsCollection.DynamicColumnList.Any(col => col.Entity.CtsCode == CostSplitupCode.OVERTIMEHOURS))
                {
                    // Overtime hours are not sent as records of their own. They fill OvrtimeHrs on
                    // the overlap record with the same crew complement id.
                    string overtimeHoursId = CrewWagesDetailsCollection.DynamicColumnList.First(col => col.Entity.CtsCode == CostSplitupCode.OVERTIMEHOURS).ID;
                    List<CrewWagesDetails> listOfovertimeHours = CrewWagesDetailsCollection.Where(wages => wages.CrewWages != null && wages.CrewWages.ContainsKey(overtimeHoursId))
                                                                                             .Select(wages => wages.CrewWages[overtimeHoursId].Entity).ToList();
                    if (listOfovertimeHours != null && listOfovertimeHours.Any())
                    {
                        foreach (var col in listOfovertimeHours)
                        {
                            if (wageDetailsForFinalSave.OvrTimeWgs.Any(x => x.BccId == col.BudgetCrewComplementId))
                            {
                                // When several records share a BccId, only the first one gets the
                                // hours.
                                wageDetailsForFinalSave.OvrTimeWgs.FirstOrDefault(x => x.BccId == col.BudgetCrewComplementId).OvrtimeHrs = col.Cost;
                            }
                        }
                    }
                }

            }
            return wageDetailsForFinalSave;
        }
        private void SetCanAddComments()
        {
            // Called from the selection setters. It does nothing until AddRemarksCommand has been
            // read once.
            if (_addRemarksCommand != null)
            {
                _addRemarksCommand.RaiseCanExecuteChanged();
            }
        }

        private void AddRemarks()
        {
            RemarkChanged();
        }
        private void RemarkChanged()
        {

        }
        private bool CanAddRemarks()
        {
            return false && CanEditGrid;
        }

        /// <summary>
        /// Clears the dirty flag and rebuilds the grid from the server through Initialise,
        /// discarding unsaved edits. A successful save also ends here.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            Initialise();
        }

        /// <summary>
        /// Runs one save at a time and returns at once while another is in progress. Both this view
        /// model and the grid show busy during the save, and the finally block resets the guard and
        /// both busy counters even if SaveAsync throws.
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            CrewWagesDetailsCollection.AddIsBusy();
            try
            {
                _isExcecuting = true;
                await SaveAsync();
            }
            finally
            {
                _isExcecuting = false;
                CrewWagesDetailsCollection.RemoveIsBusy();
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Validates the grid, builds and sends the payload, refreshes the start view, and on
        /// success reloads the grid. A warning returns early, before the dirty flag is cleared and
        /// before the refresh message is sent.
        /// </summary>
        private async Task SaveAsync()
        {
            // A fresh token is made for this save and used for the save request and the follow-up
            // start view refreshes.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            _isSaveOrCancelClicked = true;
            bool result = false;
            // Without loaded crew wages data nothing is sent, and the dirty flag is cleared below.
            if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.ObjCrewWages != null && CrewWagesDetailsCollection.ObjCrewWages.CrewWagesSplitUpDetail != null)
            {
                // Row totals and annual totals may not exceed 99,999,999,999,999.99. Either
                // overflow stops the save with a warning.
                if (CrewWagesDetailsCollection.Any(x => x.SummaryTotalAmount > 99999999999999.99m))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The Total value exceeds the maximum allowed limit.");
                    return;
                }
                if (CrewWagesDetailsCollection.Any(x => x.SummaryTotalAnnual > 99999999999999.99m))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The Total value exceeds the maximum allowed limit.");
                    return;
                }
                if (CrewWagesDetailsCollection.DynamicColumnList != null)
                {
                    EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView.IDataColumn<EvraTo.Contracts.Custom.Budget.CrewWagesDetails> invalidColumn = CrewWagesDetailsCollection.DynamicColumnList.FirstOrDefault(col =>
                    {
                        // Per-cell limit: columns without an account id allow up to
                        // 99,999,999,999,999.99, and account columns only up to 9,999,999,999.99.
                        // For example, 10,000,000,000.00 in an account column names that column in
                        // the warning.
                        var maxLimit = string.IsNullOrEmpty(col.Entity.AccountId) ? 99999999999999.99m : 9999999999.99m;
                        return CrewWagesDetailsCollection.Any(row => row.CrewWages != null && row.CrewWages.ContainsKey(col.ID) && row.CrewWages[col.ID] != null && row.CrewWages[col.ID].Cost > maxLimit);
                    });
                    if (invalidColumn != null)
                    {
                        // The warning uses the first failing column's split-up description, or an
                        // empty name when its entity is null.
                        string columnName = (invalidColumn.Entity != null) ? invalidColumn.Entity.ChartTemplateSplitupDesc : string.Empty;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("{0} exceeds the maximum allowed cost.", columnName));
                        return;
                    }
                }

                SaveBudgetCrewWages wageDetailsForFinalSave = SetCrewCostDetailForSave();
                wageDetailsForFinalSave.BudId = _budgetOptionId;
                wageDetailsForFinalSave.BudMonth = CrewWagesDetailsCollection.ObjCrewWages.BudgetMonth;
                wageDetailsForFinalSave.BudYear = CrewWagesDetailsCollection.ObjCrewWages.BudgetYear;
                wageDetailsForFinalSave.IsAssumpn = _isCopyFromAssumption;
                // With no wage selected, the wage scale type id is sent as null.
                wageDetailsForFinalSave.WgScaleTypId = (SelectedWage != null) ? SelectedWage.Identifier : null;

                // Both summary lists are rebuilt from scratch on each save, so they mirror the
                // summary rows as they are now.
                CrewWagesDetailsCollection.ObjCrewWages.OperationalCost = new List<AccountCodeMappingResponse>();
                CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost = new List<AccountCodeMappingResponse>();
                if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any())
                {
                    BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(x => {
                        CrewWagesDetailsCollection.ObjCrewWages.OperationalCost.Add(new EvraTo.Contracts.Custom.Budget.AccountCodeMappingResponse
                        {
                            BudgetAccountId = x.BudgetAccountId,
                            OperationalCost = x.OperationalCost,
                            ChartHeaderId = x.ChartHeaderId,
                            BudgetChartHeaderId=x.BudgetChartHeaderId,
                            BudgetOptionId=x.BudgetOptionId,
                            InvoiceType=x.InvoiceType,
                            MappingAccountId=x.MappingAccountId,
                            OperationalAccountId=x.OperationalAccountId,
                            BudgetAccountDescription=x.BudgetAccountDescription,
                            OperationalAccountDescription=x.OperationalAccountDescription,
                            AssumptionCost=x.AssumptionCost,
                            AdjustmentCost=x.AdjustmentCost
                        });
                        // The budget summary entry carries only the account, operational and
                        // adjustment cost. Its assumption cost is filled from the footer data
                        // below.
                        CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost.Add(new EvraTo.Contracts.Custom.Budget.AccountCodeMappingResponse
                        {
                            BudgetAccountId = x.BudgetAccountId,
                            OperationalCost = x.OperationalCost,
                            AdjustmentCost = x.AdjustmentCost,
                        });
                    });
                }
                if (_assumptionFooterDataList != null)
                {
                    _assumptionFooterDataList.ForEach(x => { 
                       decimal outResult = 0;
                        // TryParse leaves 0 on failure. For example, "1250.50" gives 1250.50 and
                        // "abc" gives 0.
                        decimal.TryParse(x.FooterValue, out outResult);
                        if (CrewWagesDetailsCollection.ObjCrewWages.OperationalCost.Any(y => y.BudgetAccountId == x.AccountCode))
                        {
                            // Only the first operational entry for the account is updated, while
                            // every budget summary entry for it gets the value.
                            CrewWagesDetailsCollection.ObjCrewWages.OperationalCost.First(y => y.BudgetAccountId == x.AccountCode).AssumptionCost = outResult;
                        }
                        if(CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost.Any(y => y.BudgetAccountId == x.AccountCode))
                        {
                            CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost.Where(y => y.BudgetAccountId == x.AccountCode).ToList().ForEach(z => z.AssumptionCost = outResult);
                        }
                    });
                }

                wageDetailsForFinalSave.OperationSummary = CrewWagesDetailsCollection.ObjCrewWages.OperationalCost;
                wageDetailsForFinalSave.BudSummary = CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost;
                wageDetailsForFinalSave.IsCostDiff = CrewWagesDetailsCollection.ObjCrewWages.HasCostDifference;
                try
                {
                    // If the request is cancelled, result stays false, so the screen stays dirty
                    // and no success message appears.
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetCrewWages(wageDetailsForFinalSave, token);
                }

                catch (OperationCanceledException)
                {
                }
                finally
                {
                }
                if (BudgetOptionStartViewInstance != null)
                {
                    // The start view's header and status are refreshed after every completed
                    // attempt, successful or not, with the same token.
                    await Task.WhenAll(BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(token), BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(_budgetOptionId, token));
                }
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                    // On success the grid is reloaded and the dirty flag cleared through Cancel,
                    // then the command states are refreshed.
                    Cancel();
                    RaiseCommandChanges();
                }
                // Re-applied because the status lock may have changed during the save.
                CrewWagesDetailsCollection.IsAddNewLineItemEnabled = !_isStatusChecked;
            }
            // The dirty flag is cleared after a successful save, or when there is no loaded wage
            // data. Failed saves and limit warnings keep the screen dirty.
            if (result || CrewWagesDetailsCollection == null || CrewWagesDetailsCollection.ObjCrewWages == null || CrewWagesDetailsCollection.ObjCrewWages.CrewWagesSplitUpDetail == null)
            {
                NavigationContext.ClearIsDirty();
            }
            // Sent every time SaveAsync reaches its end, including failed saves, so other budget
            // views refresh their data.
            Messenger.Default.Send<RefreshSource>(RefreshSource.Budget);
        }
        /// <summary>
        /// Saving needs all of these: no completion lock, unsaved changes, a known bid status other
        /// than Submitted, and a budget status description other than bid assessment, closing
        /// process or complete. For example, a dirty screen whose header status equals the
        /// BidAssessment description stays disabled.
        /// </summary>
        private bool CanSave()
        {
            return !_isStatusChecked && NavigationContext != null && NavigationContext.IsDirty && _bidStatus.HasValue && _bidStatus.Value != BidRequestStatus.Submitted && !Equals(_budgetStatus, BudgetOptionStatus.BidAssessment.GetDescription()) && !Equals(_budgetStatus, BudgetOptionStatus.BudgetClosingProcess.GetDescription()) && !Equals(_budgetStatus, BudgetOptionStatus.BudgetComplete.GetDescription());
        }

        private void CopyFromAssumption()
        {
            // Copying runs only after explicit confirmation. A dismissed dialog yields a value
            // other than true and does nothing.
            VMService.DialogService.Confirm("Do you want to copy assumption data?", (isConfirm) =>
            {
                if (isConfirm == true)
                {
                    _ = SetCopyFromAssumptionAsync();
                }
            });
        }

        private bool CanCopyFromAssumption()
        {
            return true;
        }

        private void InclusionExclusion()
        {
        }

        private bool CanExecuteInclusionExclusion()
        {
            // Blocked when the budget is in a completed state or the loaded header reports a
            // submitted bid request.
            return !_isStatusChecked && !_isBidRequestSubmitted;
        }

        private void UpdateOTOverlap()
        {
            // Opens the overtime hours or overlap screen in the same navigation context for this
            // budget option.
            VMService.ModuleNavigationService.Budget.NavigateUpdateOvertimeHoursOrOverlap(NavigationContext, _budgetOptionId);
        }

        private bool CanUpdateOTOverlap()
        {
            // Depends only on the completion lock, not on HasRights.
            return !_isStatusChecked;
        }

        /// <summary>
        /// Releases everything the constructor and Initialise set up. It drops the lazy commands,
        /// detaches the dirty-changed, recalculation and cell cost handlers, cleans up the child
        /// view models, and unregisters the messenger handlers with the same types and token.
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _selectedCellsChangedCommand = null;
            _addRemarksCommand = null;
            _bidStatus = null;
            _saveCommand = null;
            _cancelCommand = null;
            _copyFromAssumptionCommand = null;
            _updateOTOverlapCommand = null;
            _inclusionExclusionCommand = null;
            _selectedWage = null;
            _selectedItem = null;
            _selectedColumn = null;
            // Cleared through the property so the submitted flag and status string are reset too.
            BudgetHeaderDetailObj = null;
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }
            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
                _assumptionFooterDataList = null;
            }
            if (BudgetOptionStartViewInstance != null)
            {
                BudgetOptionStartViewInstance = null;
            }
            if (_budgetAdditionalDetail != null)
            {
                if (_budgetAdditionalDetail.BudgetOptionDetails != null)
                {
                    // Only the current summary details instance is detached, since that is the one
                    // the field still holds.
                    _budgetAdditionalDetail.BudgetOptionDetails.RecalculateSummaryOperationCostRequested -= OnRecalculateSummaryOperationCostRequested;
                }
                _budgetAdditionalDetail.Cleanup();
                _budgetAdditionalDetail = null;
            }
            if (_budgetInclusionExclusion != null)
            {
                _budgetInclusionExclusion.Cleanup();
                _budgetInclusionExclusion = null;
            }
            if (_crewWagesDetailsCollection != null)
            {
                // The handler is removed before the collection is cleaned up, so a later cost
                // change cannot reach this disposed view model.
                CrewWagesDetailsCollection.CellCostChanged -= OnCellCostChanged;
                _crewWagesDetailsCollection.Cleanup();
                _crewWagesDetailsCollection = null;
            }
            if (_wagesList != null)
            {
                _wagesList.Clear();
                _wagesList = null;
            }
            Messenger.Default.Unregister<EvraTo.Framework.Common.Messaging.EntityChangedMessage<UpdateOverTimeHoursOrOverlapViewModel>>(this, RefreshWagesOvertimeHoursAndOverlap);
            Messenger.Default.Unregister<EvraTo.Framework.Common.Messaging.EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshWagesInclusionExclusion);

            if (NavigationContext != null)
            {
                // Uses the same token string as the registration, built from the navigation
                // context id.
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }
            base.Cleanup();
        }
    }
}

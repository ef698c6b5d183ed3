/*
 * Backs a crew travel cost grid for one budget cost element. It builds a
 * CrewTravelDetailsCollectionViewModel for the budget and view ids, loads it, and after each load
 * creates a BudgetOptionsDetailsViewModel from the grid's footer totals to hold per-account
 * operational costs. Whether the grid can be edited depends on the user's permission and a
 * completion status from the server; whether it can be saved also depends on bid and budget
 * status. Saving copies grid cells into the collection's split-up records, adds operational and
 * assumption costs per account, sends them to the accounts service and then reloads through
 * Cancel. Inclusion/exclusion results and side-item refreshes arrive through the messenger, and
 * changes in dirty state or selection re-evaluate the commands' CanExecute.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Holds the grid collection, the operational-cost panel and the command set. Cleanup has to be
    /// called to remove the messenger registrations and event handlers added in the constructor and
    /// in Initialise.
    /// </summary>
    class CrewTravelDetailsViewModel_old : BaseViewModel, IMenuCommandInterface
    {
        #region Constructor
        /// <summary>
        /// Set to 1 once an inclusion/exclusion result for the crew header has been applied, and it
        /// stays 1 for the life of the instance. While it is 1, CopyFromAssumption keeps the
        /// current rows instead of clearing them first.
        /// </summary>
        private int countFlags = 0;
        /// <summary>
        /// Design-time constructor. It uses a design navigation context with empty budget and view
        /// ids, no rights and a non-posting node, and it creates no commands or messenger
        /// registrations.
        /// </summary>
        public CrewTravelDetailsViewModel_old()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            _budgetId = "";
            _viewId = "";
            if (CrewTravelDetailsCollection != null)
            {
                CrewTravelDetailsCollection.Cleanup();
                CrewTravelDetailsCollection.CleanupItems();
                CrewTravelDetailsCollection = null;
            }

            CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), _budgetId, _viewId, HasRights, null, isFixedInv: null, _isPostingNode);
            // Wired so that edits inside the grid re-evaluate the save and cancel commands.
            CrewTravelDetailsCollection.SaveCancelStatusChagned = RaiseCommandChanges;
        }

        /// <summary>
        /// A posting value of 'P' marks a posting node, whose data is loaded and saved under
        /// parentViewId instead of viewId.
        /// </summary>
        public CrewTravelDetailsViewModel_old(INavigationContext context, string budgetId, string viewId, string parentViewId, BudgetOptionStartViewModel budgetOptionStartViewInstance, char posting) : base(context)
        {
            // Inclusion/exclusion changes are broadcast to all listeners;
            // RefreshTravelInclusionExclusion keeps only those for the crew header.
            Messenger.Default.Register<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshTravelInclusionExclusion);
            if (NavigationContext != null)
            {
                // The token carries the navigation context ID, so only refresh requests for this
                // context reach this instance. Without a context, no registration is made.
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }
            // Which security key is looked up depends on whether the bid request is BUDGET8. Its
            // Permission becomes HasRights, which gates CanEditGrid.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget", (budgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.BUDGET8) ? "BB3F2D8E-BF9F-4C9A-809E-B11AB458FAC9" : "601435F2-4F13-47C5-BD78-2A60BD4B5778").Permission;
            BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
            BudgetOptionStartViewInstance.OnCostElementItemChange(null);
            BudgetOptionStartViewInstance.RaiseCommandChanges();
            _budgetId = budgetId;
            _parentViewId = parentViewId;
            _posting = posting;
            _viewId = viewId;
            // Example: posting 'P' with parentViewId "A" and viewId "B" loads and saves under "A".
            // The backing field of IsPostingNode is written directly, so no property change is
            // raised.
            if (_posting == 'P')
            {
                _viewId = parentViewId;
                _isPostingNode = true;
            }
            if (CrewTravelDetailsCollection != null)
            {
                CrewTravelDetailsCollection.Cleanup();
                CrewTravelDetailsCollection.CleanupItems();
                CrewTravelDetailsCollection = null;
            }
            CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(context, _budgetId, _viewId, HasRights, null, isFixedInv: null, _isPostingNode);
            CrewTravelDetailsCollection.SaveCancelStatusChagned = RaiseCommandChanges;
            // Created eagerly, unlike Save and Cancel, so RaiseCommandChanges can refresh them
            // once the data and status arrive. Cleanup sets them all to null.
            AddAccountItemCommand = new RelayCommand(AddItem, CanAddItem);

            CopyDataFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption);
            CopyPreviousBudgetCommand = new RelayCommand(CopyFromPrevious, CanCopyFromPrevious);
            CopyActualCommand = new RelayCommand(CopyActual, CanCopyActual);
            UpdateOTOverlapCommand = new RelayCommand(UpdateOTOverlap, CanUpdateOTOverlap);
            InclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion);
            AddRemarksCommand = new RelayCommand(AddRemarks, CanAddRemarks);
            // Initialise loads the grid. UpdateBudgetStatus starts the completion-status and
            // header requests without awaiting them, so _bidStatus below is set while those
            // requests may still be running.
            Initialise();
            UpdateBudgetStatus();
            // If the start view has no detail wrapper, _bidStatus stays null, and CanSave is then
            // false for the rest of this instance's life.
            if (context != null && budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
            {
                _bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }
        }

        /// <summary>
        /// Refresh signal for this navigation context; it reloads only the budget status, not the
        /// grid.
        /// </summary>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            UpdateBudgetStatus();
        }

        /// <summary>
        /// Bound through SelectedCellsChangedCommand. The selection is cleared first, so anything
        /// other than exactly one selected cell in a VGridView leaves SelectedCrewItem null, and
        /// AddRemarks is then disabled.
        /// </summary>
        public void SelectedCellsChanged(object sender)
        {
            SelectedCrewItem = null;
            if (sender is VGridView)
            {
                var gridview = (sender as VGridView);
                if (gridview != null)
                {
                    var curCell = gridview.CurrentCellInfo;
                    if (curCell != null)
                    {
                        var selectedItems = gridview.SelectedCells;
                        if (selectedItems.Count() == 1)
                        {
                            // Only single cell selected.
                            SelectedCrewItem = curCell.Item as CrewTravelSplitUpWrapperViewModel;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both requests share the current cancellation token and run at the same time. Callers do
        /// not wait, so the completion and status fields are updated later.
        /// </summary>
        private async void UpdateBudgetStatus()
        {
            var token = GetCurrentCancellationToken();
            await Task.WhenAll(
                GetBudgetCompletionStatus(token),
                GetBudgetHeaderDetails(token)
                );
        }

        #endregion Constructor

        /// <summary>
        /// Rebuilds the grid and reloads it from the server, discarding local edits; it is called
        /// by the constructor and by Cancel. The dirty handler is removed before being added, so
        /// repeated calls leave one subscription.
        /// </summary>
        public void Initialise()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            // Reset so that the next save is not sent as a copy from assumption.
            _isCopyFromAssumption = false;
            if (CrewTravelDetailsCollection != null)
            {
                CrewTravelDetailsCollection.Cleanup();
                CrewTravelDetailsCollection.CleanupItems();
                CrewTravelDetailsCollection = null;
            }

            CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(NavigationContext, _budgetId, _viewId, HasRights, null, isFixedInv: null, _isPostingNode);
            // RefreshCompleted drives GetBudgetAdditionalDetails, which builds the
            // operational-cost panel once footer totals exist.
            CrewTravelDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
            CrewTravelDetailsCollection.SaveCancelStatusChagned = RaiseCommandChanges;

            // Dirty flags are cleared before loading so that a freshly loaded grid does not enable
            // Save.
            CrewTravelDetailsCollection.ClearIsDirty();
            CrewTravelDetailsCollection.NavigationContext.ClearIsDirty();
            AddIsBusy();
            try
            {
                // Only cancellation is swallowed here, and the finally block always releases the
                // busy counter taken above.
                CrewTravelDetailsCollection.Refresh();
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Any change in dirty state re-evaluates every command's CanExecute; this is how an edit
        /// enables Save.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs after each grid refresh and after inclusion/exclusion changes, and acts only when
        /// the grid has both rows and footer totals. The panel is created once and then reused, and
        /// its own RefreshCompleted also calls back into this method.
        /// </summary>
        private void GetBudgetAdditionalDetails()
        {
                if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any() && CrewTravelDetailsCollection.TotalFooterList != null && CrewTravelDetailsCollection.TotalFooterList.Any())
            {
                if (BudgetAdditionalDetail == null)
                {
                    // The chart header description comes from the start view, or is empty when
                    // there is none. The footer totals seed the panel's per-account rows.
                    BudgetAdditionalDetail = new BudgetOptionsDetailsViewModel(NavigationContext, BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty, _budgetId, CrewTravelDetailsCollection.TotalFooterList, null, null);
                    BudgetAdditionalDetail.ViewName = EnumsHelper.GetDescription(BudgetMenuItemType.Crew);
                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null)
                    {
                        BudgetAdditionalDetail.HasRights = HasRights;
                        BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
                    }
                }
                // After a copy from assumption or a save/cancel, the footer data is recalculated.
                // The save/cancel flag is reset so this happens once; the copy flag stays set
                // until the next Initialise.
                if (_isCopyFromAssumption || _isSaveOrCancelClicked)
                {
                    _isSaveOrCancelClicked = false;
                    CrewTravelDetailsCollection.SetFooterData(true);
                }
            }

        }
        /// <summary>
        /// Re-evaluates CanExecute for all nine commands. Each one is null-checked because Save and
        /// Cancel are created lazily and Cleanup sets every command to null.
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
            if (AddRemarksCommand != null)
            {
                AddRemarksCommand.RaiseCanExecuteChanged();
            }
            if (InclusionExclusionCommand != null)
            {
                InclusionExclusionCommand.RaiseCanExecuteChanged();
            }
            if (UpdateOTOverlapCommand != null)
            {
                UpdateOTOverlapCommand.RaiseCanExecuteChanged();
            }
            if (CopyActualCommand != null)
            {
                CopyActualCommand.RaiseCanExecuteChanged();
            }
            if (CopyPreviousBudgetCommand != null)
            {
                CopyPreviousBudgetCommand.RaiseCanExecuteChanged();
            }
            if (CopyDataFromAssumptionCommand != null)
            {
                CopyDataFromAssumptionCommand.RaiseCanExecuteChanged();
            }
            if (AddAccountItemCommand != null)
            {
                AddAccountItemCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Retrieves the completion status of the crew section and updates the edit state.
        /// </summary>
        /// <param name="token"></param>
        public async Task GetBudgetCompletionStatus(CancellationToken token)
        {
            // The busy counter is raised before the call and released in finally, so a cancelled
            // request also clears the busy state.
            AddIsBusy();
            // Requests the crew menu item at cost-element level, filtered by both account code and
            // cost element id. The id is _viewId, which is the parent id for posting nodes.
            var request = new BudgetCompletionStatusResquest()
            {
                BudgetId = _budgetId,
                BudgetCostElemetId = _viewId,
                NodeType = BudgetNodeType.CostElement,
                MenuItemType = BudgetMenuItemType.Crew,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };
            // Stays null if the request is cancelled, which counts as not completed.
            List<BudgetCompletionStatusResponse> response = null;
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A single Completed, Approved or Submitted entry locks the grid. For example, two
            // entries with one of them Submitted set the flag, while an empty or null response
            // clears it.
            _isMarkedAsCompleted = response != null && response.Any(status =>
                status.BdgCompletionStatus == BudgetCompletionStatus.Completed
                || status.BdgCompletionStatus == BudgetCompletionStatus.Approved
                || status.BdgCompletionStatus == BudgetCompletionStatus.Submitted);
            RaiseCommandChanges();
            // CanEditGrid depends on this flag and has no setter, so its change is raised by hand.
            RaisePropertyChanged(() => CanEditGrid);
        }
        #region public property


        /// <summary>
        /// Created on first use; the command parameter is the grid, which is passed on to
        /// SelectedCellsChanged.
        /// </summary>
        private RelayCommand<object> _selectedCellsChangedCommand;

        public RelayCommand<object> SelectedCellsChangedCommand
        {
            get
            {
                return _selectedCellsChangedCommand
                   ?? (_selectedCellsChangedCommand = new RelayCommand<object>(SelectedCellsChanged));
            }
        }

        /// <summary>
        /// Created on first access; CanSave decides whether it is enabled.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _saveCommand = null;
        /// <summary>
        /// Cancel has no CanExecute, so the command is always enabled.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        public RelayCommand AddAccountItemCommand { get; set; }
        public RelayCommand CopyDataFromAssumptionCommand { get; set; }
        public RelayCommand CopyPreviousBudgetCommand { get; set; }
        public RelayCommand CopyActualCommand { get; set; }
        public RelayCommand UpdateOTOverlapCommand { get; set; }
        public RelayCommand InclusionExclusionCommand { get; set; }
        public RelayCommand AddRemarksCommand { get; set; }

        private RelayCommand _cancelCommand = null;
        private string _budgetId;
        /// <summary>
        /// Cost element id used for loading and saving; for posting nodes it is replaced by the
        /// parent view id.
        /// </summary>
        private string _viewId;
        /// <summary>
        /// Budget status description from the header detail. CanSave compares it with enum
        /// descriptions, so a null value keeps Save disabled.
        /// </summary>
        private string _budgetStatus;
        /// <summary>
        /// Passed to the collection when copying from assumption, and cleaned up in Cleanup.
        /// </summary>
        private BudgetInclusionExclusionViewModel _budgetInclusionExclusion;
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

        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;
        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get
            {
                return _budgetOptionStartViewInstance;
            }
            set
            {
                Set(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value);
            }
        }

        private CrewTravelDetailsCollectionViewModel _crewTravelDetailsCollection;
        public CrewTravelDetailsCollectionViewModel CrewTravelDetailsCollection
        {
            get
            {
                return _crewTravelDetailsCollection;
            }
            set
            {
                Set(() => CrewTravelDetailsCollection, ref _crewTravelDetailsCollection, value);
            }
        }
        private bool _isBidRequestSubmitted = false;
        /// <summary>
        /// To retrieve Mark as completed status
        /// </summary>
        private bool _isMarkedAsCompleted = false;
        private string _parentViewId;
        private BudgetOptionsDetailsViewModel _budgetAdditionalDetail;
        public BudgetOptionsDetailsViewModel BudgetAdditionalDetail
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

        /// <summary>
        /// Bid request status captured once, at construction; null keeps Save disabled.
        /// </summary>
        private BidRequestStatus? _bidStatus;

        /// <summary>
        /// Footer totals captured right after a copy from assumption. Save parses them into
        /// AssumptionCost on the matching account rows, and Cancel and Cleanup clear them.
        /// </summary>
        private List<FooterDataTemplate> _assumptionFooterDataList = new List<FooterDataTemplate>();
        private bool _isCopyFromAssumption = false;
        private bool _isSaveOrCancelClicked = false;
        /// <summary>
        /// The grid column the user picked. Every assignment, including setting it back to null,
        /// re-evaluates AddRemarks.
        /// </summary>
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
                SetCanAddComments();
            }
        }
        /// <summary>
        /// Re-evaluates AddRemarks only when the value actually changes, unlike SelectedColumn.
        /// </summary>
        private CrewTravelSplitUpWrapperViewModel _selectedCrewItem;
        public CrewTravelSplitUpWrapperViewModel SelectedCrewItem
        {
            get
            {
                return _selectedCrewItem;
            }
            set
            {
                if (Set(() => SelectedCrewItem, ref _selectedCrewItem, value))
                {
                    SetCanAddComments();
                }
            }
        }

        private bool _hasRights;
        public bool HasRights
        {
            get { return _hasRights; }
            set
            {
                // Rights feed CanEditGrid, so a change in rights is raised for that property too.
                if (Set(() => HasRights, ref _hasRights, value))
                {
                    RaisePropertyChanged(() => CanEditGrid);
                }
            }
        }

        /// <summary>
        /// Editing needs the permission and no Completed, Approved or Submitted status. The same
        /// condition gates inclusion/exclusion, copy from assumption and remarks.
        /// </summary>
        public bool CanEditGrid
        {
            get { return HasRights && !_isMarkedAsCompleted; }
        }

        private bool _isPostingNode = false;
        public bool IsPostingNode
        {
            get { return _isPostingNode; }
            set
            {
                Set(() => IsPostingNode, ref _isPostingNode, value);
            }
        }

        /// <summary>
        /// Raw posting flag from the constructor; only 'P' has any effect.
        /// </summary>
        private char _posting;
        #endregion public property

        #region IMenuCommandInterface

        #endregion IMenuCommandInterface
        #region CommandSomething
        /// <summary>
        /// Opens the remarks popup of the selected cell's column.
        /// </summary>
        private void AddRemarks()
        {
            RemarkChanged();
        }

        private void SetCanAddComments()
        {
            if (AddRemarksCommand != null)
            {
                AddRemarksCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Closes every remarks popup in the grid, then opens the one on the selected row whose
        /// header matches the picked grid column. The header object's type is not known statically,
        /// so its Text property is read by reflection; a header without Text leaves all popups
        /// closed. Clearing SelectedColumn afterwards disables AddRemarks until another column is
        /// picked.
        /// </summary>
        private void RemarkChanged()
        {
            if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any())
            {
                CrewTravelDetailsCollection.ToList().ForEach(x => x.Columns.ToList().ForEach(y => y.IsOpen = false));
            }

            if (SelectedColumn != null && SelectedCrewItem != null && SelectedCrewItem.Columns != null)
            {
                if (SelectedColumn is VGridViewGenericColumn)
                {
                    var visualColumn = SelectedColumn as VGridViewGenericColumn;
                    if (visualColumn != null)
                    {
                        var header = visualColumn.Header;
                        if (header != null)
                        {
                            var headerText = header.GetType().GetProperty("Text");
                            if (headerText != null)
                            {
                                var headerTextValue = headerText.GetValue(header) as string;
                                // Takes the first row column with the same header text. For
                                // example, a grid header "Airfare" opens the selected row's
                                // "Airfare" column, but only if that column has an identifier.
                                var column = SelectedCrewItem.Columns.Where(x => x.Header.Equals(headerTextValue)).ToList().FirstOrDefault();
                                if (column != null && !string.IsNullOrWhiteSpace(column.Identifier))
                                {
                                    column.IsOpen = true;
                                }
                            }
                            // Clean value, even if set failed.
                            SelectedColumn = null;
                        }
                    }
                }
                else if (SelectedColumn is VGridViewNumericColumn)
                {
                    // Clean when invalid column is selected.
                    SelectedColumn = null;
                }
            }
        }

        /// <summary>
        /// Repeats the matching done in RemarkChanged, so the command is enabled only when running
        /// it would open a popup and the grid is editable.
        /// </summary>
        private bool CanAddRemarks()
        {
            var can = false;
            if (SelectedColumn != null)
            {
                var visualColumn = SelectedColumn as VGridViewGenericColumn;
                if (visualColumn != null && SelectedCrewItem != null && SelectedCrewItem.Columns != null)
                {
                    var header = visualColumn.Header;
                    if (header != null)
                    {
                        var headerText = header.GetType().GetProperty("Text");
                        if (headerText != null)
                        {
                            var headerTextValue = headerText.GetValue(header) as string;
                            var column = SelectedCrewItem.Columns.Where(x => x.Header.Equals(headerTextValue)).ToList().FirstOrDefault();
                            if (column != null && !string.IsNullOrWhiteSpace(column.Identifier))
                            {
                                can = true;
                            }
                        }
                    }
                }
            }
            return can && CanEditGrid;
        }

        /// <summary>
        /// Discards local edits. It drops the operational-cost panel, reloads the grid through
        /// Initialise (which also resets the copy flag), clears dirty state and forgets the
        /// assumption footer totals. Save also calls it after a successful save to reload the saved
        /// data.
        /// </summary>
        private void Cancel()
        {
            // The panel is built again by GetBudgetAdditionalDetails once the reload completes.
            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }

            if (CrewTravelDetailsCollection != null)
            {
                Initialise();
            }

            if (NavigationContext != null)
            {
                // Repeats ClearIsDirty until IsDirty reads false, so Save is disabled after the
                // reset.
                while (NavigationContext.IsDirty)
                    NavigationContext.ClearIsDirty();
                ClearIsDirty();
            }
            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
            }
        }

        /// <summary>
        /// Saves the crew travel costs together with one operational cost row per account. Cancel
        /// then runs unless the save service reported failure, and the grid is reloaded from the server.
        /// </summary>
        private async void Save()
        {
            // Nothing is saved for an empty grid.
            if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any())
            {
                var masterChartCost = Convert.ToInt64(CrewTravelDetailsCollection.TotalCrewTravelCost);
                long operationalChartCost = 0;
                if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null)
                {
                    operationalChartCost = Convert.ToInt64(BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Sum(x => x.OperationalCost).Value);
                }

                // The save runs under a new cancellation token, which is also used to refresh the
                // start view's header.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // The collection's split-up records are the source of the save payload. Without
                // them nothing is sent, Cancel does not run and no refresh message is sent.
                if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.crewTravelFixedInvoiceCostDetail != null)
                {
                    var saveFailed = false;
                    AddIsBusy();
                    try
                    {
                        // Copies the grid's cell values into the matching split-up records.
                        CrewTravelFixedInvoiceCostDetail crewTravelFixedInvoiceCostDetail = GetTravelInvoiceCost();
                        crewTravelFixedInvoiceCostDetail.OperationalCost = new List<AccountCodeMappingResponse>();
                        if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Any())
                        {
                            // Footer values from the last copy from assumption are parsed as
                            // decimals and stored as AssumptionCost on the first panel row with
                            // the same account code; a value that cannot be parsed becomes 0. For
                            // example, a footer value "1500" for an account present in the panel
                            // sets that row's AssumptionCost to 1500.
                            _assumptionFooterDataList.ForEach(x =>
                            {
                                if (BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Any(y => y.BudgetAccountId == x.AccountCode))
                                {
                                    var assumption = 0M;
                                    decimal.TryParse(x.FooterValue, out assumption);
                                    BudgetAdditionalDetail.BudgetOptionsDetailsCollection.First(y => y.BudgetAccountId == x.AccountCode).AssumptionCost = assumption;
                                }
                            });
                            // One operational cost row is sent for each panel row, carrying its
                            // account mapping and the assumption cost set above.
                            BudgetAdditionalDetail.BudgetOptionsDetailsCollection.ToList().ForEach(x =>
                            {
                                crewTravelFixedInvoiceCostDetail.OperationalCost.Add(new AccountCodeMappingResponse()
                                {
                                    BudgetAccountId = x.BudgetAccountId,
                                    OperationalCost = x.OperationalCost,
                                    ChartHeaderId = x.ChartHeaderId,
                                    BudgetChartHeaderId = x.BudgetChartHeaderId,
                                    BudgetOptionId = x.BudgetOptionId,
                                    InvoiceType = x.InvoiceType,
                                    MappingAccountId = x.MappingAccountId,
                                    OperationalAccountId = x.OperationalAccountId,
                                    BudgetAccountDescription = x.BudgetAccountDescription,
                                    OperationalAccountDescription = x.OperationalAccountDescription,
                                    AssumptionCost = x.AssumptionCost
                                });
                            });
                        }

                        // HasCostDifference is set only when the panel reports a Difference. It is
                        // true when that difference, converted to a whole number, is not zero, so
                        // a difference that rounds to zero counts as none.
                        if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Difference.HasValue)
                        {
                            if (crewTravelFixedInvoiceCostDetail != null)
                            {
                                crewTravelFixedInvoiceCostDetail.HasCostDifference = Convert.ToInt64(BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Difference) != 0;
                            }
                        }
                        // The start view's header is refreshed whether or not the save succeeded.
                        bool result = await VMService.DataService.AccountsServiceCoreAPI.SaveCrewTravelFixedInvoiceCost(crewTravelFixedInvoiceCostDetail, cancelToken);
                        if (BudgetOptionStartViewInstance != null)
                        {
                            await BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken);
                        }
                        if (result)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Normal, "Changes saved successfully.");
                        }
                        else
                        {
                            saveFailed = true;
                            VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                        }
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Runs after the finally block; a save reported as failed keeps the edits so
                    // they can be retried, and a non-cancellation exception skips it.
                    if (!saveFailed)
                    {
                        Cancel();
                    }
                    // Sent whenever the save reaches this point, including after a failed or
                    // cancelled save.
                    Messenger.Default.Send<Enumerations.RefreshSource>(Enumerations.RefreshSource.Budget);

                }
            }
        }

        /// <summary>
        /// Save needs unsaved changes, no completion lock, a known bid status other than Submitted,
        /// and a known budget status that is not approved by office, approved by relief vessel or
        /// submitted. For example, a dirty grid whose bid status is Submitted stays disabled even
        /// with full rights.
        /// </summary>
        private bool CanSave()
        {
            return
            (NavigationContext != null && NavigationContext.IsDirty && !_isMarkedAsCompleted &&
            _bidStatus != null && _bidStatus.HasValue &&
            (!_bidStatus.Value.Equals(BidRequestStatus.Submitted)
            && _budgetStatus != null && !_budgetStatus.Equals(EnumsHelper.GetDescription(BudgetOptionStatus.ApprovedByOffice))
            && !_budgetStatus.Equals(EnumsHelper.GetDescription(BudgetOptionStatus.ApprovedByReliefVessel))
            && !_budgetStatus.Equals(EnumsHelper.GetDescription(BudgetOptionStatus.Submitted))
            ));
        }

        /// <summary>
        /// Builds the save payload by matching every row and column against the collection's
        /// split-up records. A record matches a row on rank, nationality and contract length, and
        /// matches a column when its upper-cased account code equals the column's group name and
        /// its upper-cased description equals the column header. The matched records are updated in
        /// place and added to the payload, not copied.
        /// </summary>
        private CrewTravelFixedInvoiceCostDetail GetTravelInvoiceCost()
        {
            var TravelInvoiceCostDetail = new CrewTravelFixedInvoiceCostDetail();
            TravelInvoiceCostDetail.BudgetOptionId = _budgetId;
            TravelInvoiceCostDetail.IsCopyFromAssumption = _isCopyFromAssumption;
            TravelInvoiceCostDetail.IsFixedOrNonFixedInvoice = false;
            TravelInvoiceCostDetail.ViewId = _viewId;
            TravelInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp = new List<CrewTravelFixedInvoiceCostSplitUp>();
            foreach (var item in CrewTravelDetailsCollection)
            {
                foreach (var column in item.Columns)
                {
                    foreach (var detailItem in CrewTravelDetailsCollection.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp)
                    {
                        if (item.RankDescription.Equals(detailItem.RankDescription) && item.Nationality.Equals(detailItem.Nationality) && item.ContractLength == detailItem.ContractLength)
                        {
                            if (detailItem.AccountCodeId.ToUpper().Equals(column.HeaderGroupName) && detailItem.SplitUpDescription.ToUpper().Equals(column.Header))
                            {
                                // A hidden column, or one whose IsColumnVisible is null, saves a
                                // cost of 0 with IsTemplateIncluded false.
                                detailItem.Cost = ((column.IsColumnVisible == null || !column.IsColumnVisible.Value) ? 0 : column.CostValue);
                                detailItem.IsTemplateIncluded = column.IsColumnVisible.GetValueOrDefault();
                                detailItem.Remarks = column.Remarks;

                                TravelInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.Add(detailItem);
                            }
                        }
                    }
                }
            }
            return TravelInvoiceCostDetail;
        }

        /// <summary>
        /// Gets the header details of the budget from the database
        /// </summary>
        /// <param name="token"></param>
        private async Task GetBudgetHeaderDetails(CancellationToken token)
        {
            // Only a non-null response updates the status fields; a cancelled request keeps the
            // previous values.
            BudgetHeaderDetail budgetDetail = null;
            try
            {
                budgetDetail = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetId, token);
            }
            catch (OperationCanceledException) { }
            if (budgetDetail != null)
            {
                _isBidRequestSubmitted = budgetDetail.BidRequestStatus != null &&
                        budgetDetail.BidRequestStatus == BidRequestStatus.Submitted;
                // _budgetStatus drives CanSave, but commands are not re-evaluated here; they pick
                // up the new value at the next RaiseCommandChanges.
                _budgetStatus = budgetDetail.BudgetStatus;
            }
        }
        /// <summary>
        /// Applies an inclusion/exclusion result for the crew header to the grid. Every column is
        /// first made visible, then each one is shown or hidden by a case-insensitive match of its
        /// header against the template descriptions, and the same visibility is copied to the
        /// collection's ColumnList; a column with no matching template is hidden. The view is
        /// marked dirty so the change has to be saved.
        /// </summary>
        private void RefreshTravelInclusionExclusion(EntityChangedMessage<BudgetInclusionExclusionViewModel> budgetInclusionExclusionViewModel)
        {
            if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && budgetInclusionExclusionViewModel.Entity.Header == EnumsHelper.GetDescription(BudgetMenuItemType.Crew))
            {
                countFlags = 1;
                var isRefreshed = false;
                AddIsBusy();
                AddIsDirty();
                if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any())
                {
                    if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy != null)
                    {
                        // Only child templates are compared; top-level template descriptions are
                        // ignored.
                        var displayHierarchies = budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy.SelectMany(x => x.ChildBudgetTemplateHierarchy).ToList();
                        CrewTravelDetailsCollection.ToList().SelectMany(x => x.Columns).ToList().ForEach(y => y.IsColumnVisible = true);
                        foreach (CrewTravelSplitUpWrapperViewModel crewItem in CrewTravelDetailsCollection)
                        {
                            foreach (var column in crewItem.Columns)
                            {
                                var existingHierarchy = displayHierarchies.Where(x => x.TemplateDescription.ToLower() == column.Header.ToLower()).FirstOrDefault();
                                if (existingHierarchy != null)
                                {
                                    if (existingHierarchy.IsTemplateIncluded)
                                    {
                                        column.IsColumnVisible = true;
                                        // The row's IsTemplateIncluded is overwritten for every
                                        // column, so it ends up matching the last column processed
                                        // in that row.
                                        crewItem.IsTemplateIncluded = true;
                                        CrewTravelDetailsCollection.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = true);
                                    }
                                    else
                                    {
                                        column.IsColumnVisible = false;
                                        crewItem.IsTemplateIncluded = false;
                                        CrewTravelDetailsCollection.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = false);
                                    }
                                }
                                else
                                {
                                    column.IsColumnVisible = false;
                                    crewItem.IsTemplateIncluded = false;
                                    CrewTravelDetailsCollection.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = false);
                                }
                            }
                        }
                        CrewTravelDetailsCollection.SetFooterData(true);
                        RaisePropertyChanged(() => CrewTravelDetailsCollection.ColumnList);
                        // Set only when the grid has rows and the message carries hierarchies.
                        // Otherwise no confirmation is shown and CloseAfterSave is not called.
                        isRefreshed = true;
                        GetBudgetAdditionalDetails();
                    }
                }
                // Busy is released whether or not anything was applied, but the dirty flag added
                // above stays set.
                RemoveIsBusy();
                if (isRefreshed)
                {
                    budgetInclusionExclusionViewModel.Entity.ClearIsDirty();
                    VMService.DialogService.AlertOnUI(MessageType.Normal, "Inclusion/Exclusion updated successfully.");
                    if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any())
                    {
                        CrewTravelDetailsCollection.SetFooterData(true);
                    }
                    budgetInclusionExclusionViewModel.Entity.CloseAfterSave();
                }
            }
        }
        #endregion CommandSomething



        private bool CanAddItem()
        {
            return false;
        }

        private void AddItem()
        {

        }

        /// <summary>
        /// Copying from assumption needs the same conditions as editing the grid.
        /// </summary>
        private bool CanCopyFromAssumption()
        {
            return CanEditGrid;
        }
        /// <summary>
        /// After confirmation, it clears the grid (or creates one if it is missing) unless an
        /// inclusion/exclusion result has been applied. It then loads assumption data and marks the
        /// next save as a copy from assumption.
        /// </summary>
        private void CopyFromAssumption()
        {
            VMService.DialogService.Confirm("Do you want to copy assumption data?", (obj) =>
            {
                // The answer is a nullable bool; only an explicit yes goes ahead.
                if (obj.HasValue && obj.Value)
                {
                    if (countFlags != 1)
                    {
                        if (CrewTravelDetailsCollection != null)
                        {
                            CrewTravelDetailsCollection.CleanupItems();
                            CrewTravelDetailsCollection.Clear();
                            CrewTravelDetailsCollection.ClearIsDirty();
                            if (CrewTravelDetailsCollection.NavigationContext != null)
                            {
                                CrewTravelDetailsCollection.NavigationContext.ClearIsDirty();
                            }
                        }
                        else
                        {
                            CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(NavigationContext, _budgetId, _viewId, HasRights, null, isFixedInv: null, _isPostingNode);
                            CrewTravelDetailsCollection.SaveCancelStatusChagned = RaiseCommandChanges;
                            CrewTravelDetailsCollection.ClearIsDirty();
                            if (CrewTravelDetailsCollection.NavigationContext != null)
                            {
                                CrewTravelDetailsCollection.NavigationContext.ClearIsDirty();
                            }
                            
                        }
                    }


                    GetCopyFromAssumption();
                    // GetCopyFromAssumption returns at its first await, so this flag is already
                    // true while the assumption data is still loading.
                    _isCopyFromAssumption = true;

                }
            });
        }

        /// <summary>
        /// Loads assumption values into the grid and passes the resulting footer totals to the
        /// operational-cost panel; the same totals are kept for Save. The view is marked dirty
        /// first so that Save is enabled.
        /// </summary>
        private async void GetCopyFromAssumption()
        {
            if (CrewTravelDetailsCollection == null)
            {
                CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(NavigationContext, _budgetId, _viewId, HasRights, null, isFixedInv: null, _isPostingNode);
                CrewTravelDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
                CrewTravelDetailsCollection.SaveCancelStatusChagned = RaiseCommandChanges;
            }
            AddIsDirty();
            CrewTravelDetailsCollection.Clear();
            await CrewTravelDetailsCollection.GetCrewFromAssumptionDetails(BudgetInclusionExclusion, NavigationContext.ID);
            if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && CrewTravelDetailsCollection != null)

            {
                // The panel refresh is started but not awaited, so the footer list below is
                // captured while the panel may still be updating.
                var task = BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshAfterCopyAsync(CrewTravelDetailsCollection.TotalFooterList);
            }
            if (_assumptionFooterDataList == null)
            {
                _assumptionFooterDataList = new List<FooterDataTemplate>();
            }
            // The list is replaced rather than appended to, so only the latest copy's totals are
            // saved.
            _assumptionFooterDataList.Clear();
            _assumptionFooterDataList.AddRange(CrewTravelDetailsCollection.TotalFooterList);
        }

        private bool CanCopyFromPrevious()
        {
            return false;
        }
        private void CopyFromPrevious()
        {

        }

        private bool CanCopyActual()
        {
            return false;
        }
        private void CopyActual()
        {

        }

        private bool CanUpdateOTOverlap()
        {
            return false;
        }
        private void UpdateOTOverlap()
        {

        }

        private bool CanExecuteInclusionExclusion()
        {
            return CanEditGrid;
        }
        /// <summary>
        /// Opens the inclusion/exclusion view with one template entry per named grid column,
        /// together with its current visibility; columns with blank headers are left out. The
        /// result comes back through the messenger to RefreshTravelInclusionExclusion.
        /// </summary>
        private void InclusionExclusion()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("BudgetId", _budgetId);
            parameters.Add("SelectedBudgetMenuItemType", _viewId);
            var hierarchyList = new List<EvraTo.Contracts.Custom.Budget.BudgetTemplateHierarchy>();
            hierarchyList.AddRange(CrewTravelDetailsCollection.ColumnList.ToList().Where(y => !string.IsNullOrWhiteSpace(y.Header)).Select(x => new EvraTo.Contracts.Custom.Budget.BudgetTemplateHierarchy() { TemplateId = x.Identifier, TemplateDescription = x.Header, IsTemplateIncluded = x.IsColumnVisible.GetValueOrDefault() }));
            parameters.Add("BudgetTemplateHierarchyInclusionExclusion", hierarchyList);
            // Tells the inclusion/exclusion view whether this is a BUDGET8 bid, the same test used
            // to pick the security key.
            parameters.Add("IsBudget8", BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.BUDGET8);
            VMService.ModuleNavigationService.Budget.NavigateBudgetInclusionExclusion(NavigationContext, parameters);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Cleanup of the crew travel view model
        /// </summary>
        public override void Cleanup()
        {
            // Undoes the registrations made in the constructor and in Initialise, then sets the
            // commands to null so RaiseCommandChanges skips them. It cleans up the collection, the
            // inclusion/exclusion model and the panel; the start view is only released, not
            // cleaned up.
            Messenger.Default.Unregister<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshTravelInclusionExclusion);
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;

            }
            _saveCommand = null;
            _cancelCommand = null;
            AddAccountItemCommand = null;
            CopyDataFromAssumptionCommand = null;
            CopyPreviousBudgetCommand = null;
            CopyActualCommand = null;
            UpdateOTOverlapCommand = null;
            InclusionExclusionCommand = null;
            AddRemarksCommand = null;
            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
                _assumptionFooterDataList = null;
            }
            if (CrewTravelDetailsCollection != null)
            {
                // Detached before cleanup so that a late refresh of the collection no longer calls
                // GetBudgetAdditionalDetails on this view.
                CrewTravelDetailsCollection.RefreshCompleted -= GetBudgetAdditionalDetails;
                CrewTravelDetailsCollection.Cleanup();
                CrewTravelDetailsCollection = null;
            }
            if (_budgetInclusionExclusion != null)
            {
                _budgetInclusionExclusion.Cleanup();
                _budgetInclusionExclusion = null;

            }
            if (BudgetOptionStartViewInstance != null)
            {
                BudgetOptionStartViewInstance = null;
            }
            if (_bidStatus != null)
            {
                _bidStatus = null;
            }
            if (_budgetAdditionalDetail != null)
            {
                _budgetAdditionalDetail.Cleanup();
                _budgetAdditionalDetail = null;
            }
            _selectedCellsChangedCommand = null;
            base.Cleanup();
        }

    }
}

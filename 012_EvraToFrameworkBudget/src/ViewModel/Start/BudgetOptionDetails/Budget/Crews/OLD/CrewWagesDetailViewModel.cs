/*
 * Drives an editable grid of crew wage costs for one budget option and saves the edits back
 * through the accounts service. The constructor checks rights, registers message handlers and
 * calls Initialise, which builds a fresh CrewWagesDetailsCollectionViewModel; UpdateBudgetStatus
 * then loads completion status and header detail, and these settle whether the grid can be edited
 * and saved. When the collection reports back, SetBudgetAdditionalDetailsAsync creates the
 * additional-detail view and SetWagesListAsync fills the wage-scale list. A confirmed wage-scale
 * change recalculates each row's additional bonus, and messages from the overtime/overlap and
 * inclusion/exclusion dialogs rewrite column values and visibility. Save gathers the changed
 * split-up entries and the cost summaries, posts them, and then reinitialises through Cancel.
 */
#region NamespaceReferences
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data.OLD;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource.Controls;
using BudgetCrewWagesWrapperViewModel = EvraTo.Framework.Budget.ViewModel.Start.Data.OLD.BudgetCrewWagesWrapperViewModel;
#endregion

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews.OLD
{
    /// <summary>
    /// Relies on its base for change notification through Set, the busy counter
    /// (AddIsBusy/RemoveIsBusy/ClearIsBusy), dirty marking and the current cancellation token.
    /// Cleanup is what unregisters the messenger handlers and the IsDirtyChanged subscription taken
    /// here.
    /// </summary>
    public class CrewWagesDetailViewModel : BaseViewModel
    {
        #region Properties
        /// <summary>
        /// Snapshot of the footer totals taken right after a copy from assumption data. Save uses
        /// each footer value as the AssumptionCost of the operational and summary rows whose
        /// account id matches. Initialise clears it, so a cancel or a reload drops the snapshot.
        /// </summary>
        private List<FooterDataTemplate> _assumptionFooterDataList;

        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;
        /// <summary>
        /// Parent start view. The constructor notifies it on attach, and Save asks it to reload its
        /// header details after posting.
        /// </summary>
        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get { return _budgetOptionStartViewInstance; }
            set { Set(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value); }
        }

        /// <summary>
        /// Captured once in the constructor from the parent's detail wrapper. CanSave needs a value
        /// that is not Accepted, so Save stays disabled while this is null.
        /// </summary>
        private BidRequestStatus? _bidStatus;
        private string _budgetOptionId;
        /// <summary>
        /// CanSave compares it with the descriptions of Complete, Approved and Submitted. A null
        /// status passes all three checks.
        /// </summary>
        private string _budgetStatus; // Track budget status
        /// <summary>
        /// True only when the loaded header detail reports Accepted. It disables the
        /// inclusion/exclusion command.
        /// </summary>
        private bool _isBidRequestSubmitted;
        /// <summary>
        /// Set after a confirmed copy from assumption and cleared by Initialise. While true,
        /// SetCrewCostDetailForSave treats every matched split-up entry as modified, and Save sends
        /// it as IsAssumpn.
        /// </summary>
        private bool _isCopyFromAssumption;
        /// <summary>
        /// While true, the SelectedWage setter skips the confirmation dialog and
        /// SelectedWageChangedAsync does nothing. This lets SetWagesListAsync preselect a wage
        /// scale without recalculating any bonus.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Filled by SetBudgetCompletionStatusAsync. When true it disables grid editing, Save,
        /// inclusion/exclusion, overtime/overlap and remarks.
        /// </summary>
        private bool _isMarkedAsCompleted;
        /// <summary>
        /// Set only by Save. The next SetBudgetAdditionalDetailsAsync call with a populated grid
        /// resets it and recomputes the footer data.
        /// </summary>
        private bool _isSaveOrCancelClicked;

        private string _parentViewId;
        /// <summary>
        /// Sent as BudgetCostElemetId in the completion-status request, passed to the collection,
        /// and passed as SelectedBudgetMenuItemType to the inclusion/exclusion navigation.
        /// </summary>
        private string _viewId;
        private bool _hasRights;
        /// <summary>
        /// Set in the constructor from the security key, then copied into the collection and the
        /// additional-detail view when those are created. Later changes to this property only
        /// re-raise CanEditGrid and are not pushed into those objects.
        /// </summary>
        public bool HasRights
        {
            get { return _hasRights; }
            set
            {
                // Set returns true only on an actual change, so CanEditGrid is re-raised only when
                // the value flips.
                if (Set(() => HasRights, ref _hasRights, value))
                {
                    RaisePropertyChanged(() => CanEditGrid);
                }
            }
        }

        private BudgetOptionsDetailsViewModel _budgetAdditionalDetail;
        /// <summary>
        /// Created lazily by SetBudgetAdditionalDetailsAsync once the grid has rows and footer
        /// totals. Initialise and Cleanup dispose of it and drop it.
        /// </summary>
        public BudgetOptionsDetailsViewModel BudgetAdditionalDetail
        {
            get { return _budgetAdditionalDetail; }
            set { Set(() => BudgetAdditionalDetail, ref _budgetAdditionalDetail, value); }
        }

        private BudgetHeaderDetail _budgetHeaderDetailObj;
        public BudgetHeaderDetail BudgetHeaderDetailObj
        {
            get { return _budgetHeaderDetailObj; }
            set
            {
                // Both cached values are derived only when the header object changes. A null
                // header gives false and a null status.
                if (Set(() => BudgetHeaderDetailObj, ref _budgetHeaderDetailObj, value))
                {
                    _isBidRequestSubmitted = value != null && value.BidRequestStatus == BidRequestStatus.Accepted; // Set _isBidRequestSubmitted
                    _budgetStatus = value?.BudgetStatus;  // Store budget status
                }
            }
        }

        private BudgetInclusionExclusionViewModel _budgetInclusionExclusion;
        /// <summary>
        /// Passed to GetWagesFromAssumptionDetails when copying assumption data, and cleaned up in
        /// Cleanup.
        /// </summary>
        public BudgetInclusionExclusionViewModel BudgetInclusionExclusion
        {
            get { return _budgetInclusionExclusion; }
            set { Set(() => BudgetInclusionExclusion, ref _budgetInclusionExclusion, value); }
        }

        private CrewWagesDetailsCollectionViewModel _crewWagesDetailsCollection;
        /// <summary>
        /// Enumerable of row wrappers. It also carries ObjCrewWages (the loaded split-up details
        /// and budget period), ColumnList and TotalFooterList, which the methods here read and
        /// write. Initialise replaces it with a new instance each time.
        /// </summary>
        public CrewWagesDetailsCollectionViewModel CrewWagesDetailsCollection
        {
            get { return _crewWagesDetailsCollection; }
            set { Set(() => CrewWagesDetailsCollection, ref _crewWagesDetailsCollection, value); }
        }

        private Lookup _selectedWage;
        public Lookup SelectedWage
        {
            get { return _selectedWage; }
            set
            {
                // The value is stored before any confirmation. If the user declines the dialog,
                // the new wage scale stays selected, but the bonus costs are not recalculated.
                if (Set(() => SelectedWage, ref _selectedWage, value))
                {
                    // Programmatic selections during the wage-list load and null values skip the
                    // dialog.
                    if (!_isInitialLoad && SelectedWage != null)
                    {
                        VMService.DialogService.Confirm(string.Format("Are you sure you want to update the cost based on {0}? This will update the Additional bonus cost accordingly.", SelectedWage.Description), isConfirm =>
                        {
                            if (isConfirm.GetValueOrDefault())
                            {
                                // Started without awaiting inside the callback, so the setter
                                // returns before the bonus recalculation finishes.
                                _ = SelectedWageChangedAsync();
                            }
                        });
                    }
                }
            }
        }

        private List<Lookup> _wagesList;
        public List<Lookup> WagesList
        {
            get { return _wagesList; }
            set { Set(() => WagesList, ref _wagesList, value); }
        }

        private BudgetCrewWagesWrapperViewModel _selectedItem;
        /// <summary>
        /// Row wrapper under the single selected grid cell, or null. Together with SelectedColumn
        /// it decides whether a remark can be opened.
        /// </summary>
        public BudgetCrewWagesWrapperViewModel SelectedItem
        {
            get { return _selectedItem; }
            set 
            { 
                // SetCanAddComments runs on every assignment, even when the value is unchanged, so
                // remark availability is re-evaluated each time.
                Set(() => SelectedItem, ref _selectedItem, value);
                SetCanAddComments();
            }
        }

        private object _selectedColumn;
        /// <summary>
        /// Holds whatever column object the grid supplies. RemarkChanged and CanAddRemarks act only
        /// when it is a VGridViewGenericColumn or a VGridViewNumericColumn.
        /// </summary>
        public object SelectedColumn
        {
            get { return _selectedColumn; }
            set 
            { 
                Set(() => SelectedColumn, ref _selectedColumn, value);
                SetCanAddComments();
            }
        }

        /// <summary>
        /// Re-raised whenever HasRights changes or the completion status is refetched, the two
        /// inputs it depends on.
        /// </summary>
        public bool CanEditGrid
        {
            get
            {
                return HasRights && !_isMarkedAsCompleted;
            }
        }
        #endregion

        #region Commands

        private RelayCommand<object> _selectedCellsChangedCommand;
        public RelayCommand<object> SelectedCellsChangedCommand
        {
            get
            {
                // Each command is created on first access. RaiseCommandChanges checks for null, so
                // commands that were never bound are skipped.
                return _selectedCellsChangedCommand ?? (_selectedCellsChangedCommand
                    = new RelayCommand<object>(SelectedCellsChanged));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand
                    = new RelayCommand(Cancel));
            }
        }

        private RelayCommand _copyFromAssumptionCommand;
        public RelayCommand CopyDataFromAssumptionCommand
        {
            get
            {
                // Its can-execute always returns true, and RaiseCommandChanges does not refresh
                // it.
                return _copyFromAssumptionCommand ?? (_copyFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption));
            }
        }

        private RelayCommand _inclusionExclusionCommand;
        public RelayCommand InclusionExclusionCommand
        {
            get
            {
                return _inclusionExclusionCommand ?? (_inclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand
                    = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _updateOTOverlapCommand;
        public RelayCommand UpdateOTOverlapCommand
        {
            get
            {
                // Enabled only while the budget is not marked completed.
                return _updateOTOverlapCommand ?? (_updateOTOverlapCommand = new RelayCommand(UpdateOTOverlap, CanUpdateOTOverlap));
            }
        }

        private RelayCommand _addRemarksCommand;
        public RelayCommand AddRemarksCommand
        {
            get
            {
                // Can-execute is re-evaluated whenever SelectedItem or SelectedColumn is assigned,
                // through SetCanAddComments.
                return _addRemarksCommand ?? (_addRemarksCommand
                    = new RelayCommand(AddRemarks, CanAddRemarks));
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The order of steps matters. HasRights must be known before Initialise, because
        /// Initialise copies it into the new collection. The message handlers are registered before
        /// the first load starts, and UpdateBudgetStatus runs last to fetch completion and header
        /// state for the command checks.
        /// </summary>
        public CrewWagesDetailViewModel(INavigationContext context, string budgetOptionId, string viewId, string parentViewId, BudgetOptionStartViewModel budgetOptionStartViewInstance) : base(context)
        {
            _budgetOptionId = budgetOptionId;
            _parentViewId = parentViewId;
            _viewId = viewId;

            string securityKey;

            // Determine the security key based on BidRequestType.
            if (budgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Budget2)
            {
                securityKey = "2733B12A-5FAF-4254-AA8E-94979ACF8CE0";
            }
            else
            {
                securityKey = "A2A1510F-2DD1-4B33-97F3-0B3E08E53DC6";
            }

            // Check for user permissions using the security key.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget", securityKey).Permission;

            if (budgetOptionStartViewInstance != null)
            {
                BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
                // Notifies the parent through OnCostElementItemChange with a null argument, then
                // has it re-evaluate its own commands now that this detail view is attached.
                BudgetOptionStartViewInstance.OnCostElementItemChange(null);
                BudgetOptionStartViewInstance.RaiseCommandChanges();
            }


            // Without the parent's detail wrapper, _bidStatus stays null and Save can never be
            // enabled for this instance.
            if (context != null && budgetOptionStartViewInstance is not null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj is not null)
            {
                _bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }

            // Both handlers receive every message of their type sent through the default
            // messenger. RefreshWagesInclusionExclusion additionally filters on the Revenue
            // header, while the overtime handler applies every message it receives. Cleanup
            // unregisters both.
            Messenger.Default.Register<EntityChangedMessage<UpdateOverTimeHoursOrOverlapViewModel>>(this, RefreshWagesOvertimeHoursAndOverlap);
            Messenger.Default.Register<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshWagesInclusionExclusion);

            if (NavigationContext != null)
            {
                // The token includes NavigationContext.ID, so only refresh requests addressed to
                // this navigation context reach this instance. Cleanup unregisters with the same
                // token.
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }

            // Initialise builds the grid first. UpdateBudgetStatus then loads the flags that gate
            // editing and saving, and these can finish after the grid appears.
            Initialise();
            UpdateBudgetStatus();
        }

        // Refresh budget status when items are refreshed
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            // The string payload is ignored. Every message refetches completion status and header
            // detail.
            UpdateBudgetStatus();
        }

        /// <summary>
        /// SelectedItem is cleared first, so selecting several cells, or having no current cell,
        /// leaves it null and disables remarks. Only a single selected cell sets it to that cell's
        /// row wrapper.
        /// </summary>
        public void SelectedCellsChanged(object sender)
        {
            SelectedItem = null;
            if (sender is VGridView)
            {
                VGridView grid = sender as VGridView;
                if (grid != null)
                {
                    GridViewCellInfo cell = grid.CurrentCellInfo;
                    if (cell != null)
                    {
                        // Exactly one selected cell is required, so a range selection never picks
                        // a row.
                        if (grid.SelectedCells.Count() == 1)
                        {
                            SelectedItem = cell.Item as BudgetCrewWagesWrapperViewModel;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Rebuilds the grid state from scratch. It is called by the constructor and by Cancel,
        /// which Save also calls after a successful post. It resets the copy-from-assumption mode,
        /// discards the additional-detail view and the assumption snapshot, and creates and
        /// refreshes a new collection.
        /// </summary>
        private void Initialise()
        {
            if (NavigationContext != null)
            {
                // Removing the handler before adding it keeps exactly one subscription, even
                // though Initialise runs again on every cancel or successful save.
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }

            _isCopyFromAssumption = false;

            if (BudgetAdditionalDetail != null)
            {
                // Cleaned up and nulled so SetBudgetAdditionalDetailsAsync creates a new instance
                // from the reloaded totals.
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }
            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
            }

            if (CrewWagesDetailsCollection != null)
            {
                CrewWagesDetailsCollection.Cleanup();
                CrewWagesDetailsCollection = null;
            }

            // The collection receives UpdateBudgetAdditionalDetails as a callback, which is how
            // the additional-detail view and the wage list get built after a load.
            CrewWagesDetailsCollection = new CrewWagesDetailsCollectionViewModel(NavigationContext, _budgetOptionId, _viewId, UpdateBudgetAdditionalDetails);
            // Rights are assigned before Refresh so the collection has them when it loads.
            CrewWagesDetailsCollection.HasRights = HasRights;
            CrewWagesDetailsCollection.Refresh();
        }

        /// <summary>
        /// Dirty changes re-evaluate the commands, chiefly Save, which requires
        /// NavigationContext.IsDirty.
        /// </summary>
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Both requests share the current cancellation token and start together. The combined task
        /// is not awaited, so this method returns at once and each async method updates its own
        /// state when its call completes.
        /// </summary>
        private void UpdateBudgetStatus()
        {
            CancellationToken token = GetCurrentCancellationToken();

            Task.WhenAll(SetBudgetCompletionStatusAsync(token),
                         SetBudgetHeaderDetailsAsync(token));
        }

        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            // Asks for the parent-node completion status of the Revenue menu item. It is filtered
            // by both account code and this view's cost element id.
            BudgetCompletionStatusResquest resquest = new()
            {
                BudgetId = _budgetOptionId,
                BudgetCostElemetId = _viewId,
                NodeType = BudgetNodeType.ParentNode,
                MenuItemType = BudgetMenuItemType.Revenue,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };

            List<BudgetCompletionStatusResponse> response = null;

            // Paired with RemoveIsBusy in finally, so the busy counter is balanced even when the
            // call is cancelled.
            AddIsBusy();

            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(resquest, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A null response, for example after cancellation, or an empty response gives false. A
            // single status of MarkAsNotCompleted, NotApplicable or NotPreferred is enough to make
            // it true; for example, a list holding one NotApplicable entry and other statuses
            // gives true.
            _isMarkedAsCompleted = response != null && response.Any(status => status.BdgCompletionStatus == BudgetCompletionStatus.MarkAsNotCompleted || status.BdgCompletionStatus == BudgetCompletionStatus.NotApplicable || status.BdgCompletionStatus == BudgetCompletionStatus.NotPreferred);

            RaisePropertyChanged(() => CanEditGrid);

            // The save, cancel, overtime, inclusion/exclusion and remarks checks all read
            // _isMarkedAsCompleted, so they are re-evaluated here.
            RaiseCommandChanges();
        }

        private async Task SetBudgetHeaderDetailsAsync(CancellationToken token)
        {
            // Clearing the header through the setter, when it held a value, resets
            // _isBidRequestSubmitted to false and _budgetStatus to null while the new header
            // loads.
            BudgetHeaderDetailObj = null;

            AddIsBusy();

            try
            {
                // On cancellation the header stays null, which leaves inclusion/exclusion enabled
                // and the budget-status checks in CanSave passing.
                BudgetHeaderDetailObj = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetOptionId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Synchronous wrapper that starts the async method without awaiting it. This is the shape
        /// needed both for the collection callback and for the RefreshCompleted event.
        /// </summary>
        private void UpdateBudgetAdditionalDetails()
        {
            _ = SetBudgetAdditionalDetailsAsync();
        }

        private async Task SetBudgetAdditionalDetailsAsync()
        {
            // Nothing is created until the grid has at least one row and at least one footer
            // total. The wage list is still loaded either way.
            if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.Any() && CrewWagesDetailsCollection.TotalFooterList != null && CrewWagesDetailsCollection.TotalFooterList.Any())
            {
                if (BudgetAdditionalDetail == null)
                {
                    // The chart header description is used when the header detail has already
                    // loaded; otherwise an empty string is passed.
                    BudgetAdditionalDetail = new BudgetOptionsDetailsViewModel(NavigationContext, BudgetHeaderDetailObj != null ? BudgetHeaderDetailObj.ChartHeaderDescription : string.Empty, _budgetOptionId, CrewWagesDetailsCollection.TotalFooterList, null, null);
                    BudgetAdditionalDetail.ViewName = EnumsHelper.GetDescription(BudgetMenuItemType.Revenue);
                    if (BudgetAdditionalDetail is not null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection is not null)
                    {
                        BudgetAdditionalDetail.HasRights = HasRights;
                        // Every later refresh of the additional-detail collection calls back into
                        // this method. The instance is already set by then, so those calls only
                        // refresh footers when flagged and reload the wage list.
                        BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshCompleted += UpdateBudgetAdditionalDetails;
                    }
                }

                // After a copy from assumption or a save, the footer data is recomputed. The save
                // flag is consumed here, while the copy flag stays set until Initialise.
                if (_isCopyFromAssumption || _isSaveOrCancelClicked)
                {
                    _isSaveOrCancelClicked = false;
                    CrewWagesDetailsCollection.SetFooterData(true);
                }
            }

            // Suppresses the wage confirmation before the load. SetWagesListAsync sets this again
            // and clears it when it finishes.
            _isInitialLoad = true;

            await SetWagesListAsync();
        }

        /// <summary>
        /// Order matters here. First the grid is filled from assumption data for the selected wage
        /// scale. Then the additional-detail view is refreshed with the new totals, the totals are
        /// snapshotted for Save, and only then is copy mode switched on.
        /// </summary>
        private async Task SetCopyFromAssumptionAsync()
        {
            if (SelectedWage != null)
            {
                // With no wage scale selected, the grid is not refilled, but the later steps still
                // run on the current totals and copy mode is still set.
                CrewWagesDetailsCollection.GetWagesFromAssumptionDetails(BudgetInclusionExclusion, NavigationContext.ID, SelectedWage.Identifier);
            }

            if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && CrewWagesDetailsCollection != null)
            {
                await BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshAfterCopyAsync(CrewWagesDetailsCollection.TotalFooterList);
            }

            if (_assumptionFooterDataList == null)
            {
                _assumptionFooterDataList = new List<FooterDataTemplate>();
            }
            // Cleared before refilling, so repeated copies do not accumulate footer rows.
            _assumptionFooterDataList.Clear();
            if (CrewWagesDetailsCollection.TotalFooterList != null)
            {
                _assumptionFooterDataList.AddRange(CrewWagesDetailsCollection.TotalFooterList);
            }

            _isCopyFromAssumption = true;

            RaiseCommandChanges();

        }

        /// <summary>
        /// Loads the wage scales for the budget year, narrowed to the grid's current wage scale
        /// type when it has one, and preselects an entry. _isInitialLoad stays true for the whole
        /// method so this preselection never triggers the confirmation or a recalculation.
        /// </summary>
        private async Task SetWagesListAsync()
        {
            _isInitialLoad = true;

            List<Lookup> wagesList = null;

            AddIsBusy();

            try
            {
                if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.ObjCrewWages != null)
                {
                    // A blank or whitespace WageScaleTypeId is sent as null. The call is skipped
                    // entirely when the collection or its data is missing.
                    wagesList = await VMService.DataService.AccountsServiceCoreAPI.GetWagesScaleTypes(CrewWagesDetailsCollection.ObjCrewWages.BudgetYear, !string.IsNullOrWhiteSpace(CrewWagesDetailsCollection.ObjCrewWages.WageScaleTypeId) ? CrewWagesDetailsCollection.ObjCrewWages.WageScaleTypeId : null, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result, including one caused by cancellation, leaves the previous
            // WagesList and SelectedWage unchanged.
            if (wagesList != null && wagesList.Any())
            {
                WagesList = wagesList;

                if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.ObjCrewWages != null)
                {
                    // When the stored type id is null, the first entry is chosen. When it is set
                    // but matches no entry's Identifier, FirstOrDefault returns null and
                    // SelectedWage becomes null.
                    SelectedWage = CrewWagesDetailsCollection.ObjCrewWages.WageScaleTypeId == null ? WagesList.FirstOrDefault() : WagesList.FirstOrDefault(x => x.Identifier == CrewWagesDetailsCollection.ObjCrewWages.WageScaleTypeId);
                }
                else
                {
                    SelectedWage = WagesList.FirstOrDefault();
                }
            }

            // Cleared only after the selection is made, so the setter saw the initial-load state.
            _isInitialLoad = false;
        }

        /// <summary>
        /// Refreshes the can-execute state of save, cancel, overtime/overlap, inclusion/exclusion
        /// and remarks, and only those that have already been created.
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

        /// <summary>
        /// Applies the inclusion/exclusion dialog's result to column visibility. Only messages
        /// whose header equals the Revenue description are handled, and only when the grid has rows
        /// and the entity carries a template hierarchy. On success the dialog is cleared, the user
        /// is told, the footers are recomputed, and the dialog is closed.
        /// </summary>
        private void RefreshWagesInclusionExclusion(EntityChangedMessage<BudgetInclusionExclusionViewModel> budgetInclusionExclusionViewModel)
        {
            if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && budgetInclusionExclusionViewModel.Entity.Header == EnumsHelper.GetDescription(BudgetMenuItemType.Revenue))
            {
                // Becomes true only when the visibility pass actually ran. Otherwise no alert is
                // shown and the dialog is left open.
                bool Isdesituation = false;
                if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.Any())
                {
                    if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy != null)
                    {
                        // Flattens the children of each top-level hierarchy node. Only these
                        // second-level entries are matched against column headers.
                        List<BudgetTemplateHierarchyViewModel> templateColumns = budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy.SelectMany(x => x.ChildBudgetTemplateHierarchy).ToList();

                        // Reseting columns to default state
                        CrewWagesDetailsCollection.ToList().SelectMany(x => x.Columns).ToList().ForEach(y =>
                        {
                            // Value-changed actions are suppressed while visibility is reset and
                            // reapplied, and are switched back on once every row is processed.
                            // Every column first becomes visible, so only explicit exclusions hide
                            // anything.
                            y.SuppressApplyValueChangedAction = true;
                            y.IsColumnVisible = true;
                        });

                        foreach (BudgetCrewWagesWrapperViewModel item in CrewWagesDetailsCollection)
                        {

                            foreach (BudgetCostsGenericColumn column in item.Columns)
                            {
                                // The header match ignores case. A template with a null
                                // description compares as an empty string, while a column with a
                                // null header compares as null, so a column with a null header
                                // never matches a template.
                                BudgetTemplateHierarchyViewModel templateItem = templateColumns.FirstOrDefault(x => (x.TemplateDescription != null ? x.TemplateDescription.ToLower() : "") == (column.Header != null ? column.Header.ToLower() : null));
                                    if (templateItem != null)
                                    {
                                        if (templateItem.IsTemplateIncluded)
                                        {
                                            // An included template shows this column and every
                                            // ColumnList entry with the same header. StandbyCrew
                                            // and SailingCrew columns also show the other of the
                                            // pair and TOTAL OVERTIME, both in the row and in
                                            // ColumnList.
                                            column.IsColumnVisible = true;
                                            // Making all similar columns visible based on header
                                            CrewWagesDetailsCollection.ColumnList.Where(x => (x.Header != null ? x.Header.ToLower() : "") == (column.Header != null ? column.Header.ToLower() : null)).ToList().ForEach(y => y.IsColumnVisible = true);
                                            if (column.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew) || column.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.StandbyCrew))
                                            {
                                                item.Columns.Where(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew) || x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.StandbyCrew) || x.ShortCode == "TOTAL OVERTIME").ToList().ForEach(y => y.IsColumnVisible = true);
                                                CrewWagesDetailsCollection.ColumnList.Where(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew) || x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.StandbyCrew) || x.ShortCode == "TOTAL OVERTIME").ToList().ForEach(y => y.IsColumnVisible = true);
                                            }
                                        }
                                        else
                                        {
                                            // The exclusion branch mirrors the inclusion branch
                                            // and hides the same sets of columns.
                                            column.IsColumnVisible = false;
                                            // Making all similar columns hidden based on header
                                            CrewWagesDetailsCollection.ColumnList.Where(x => (x.Header != null ? x.Header.ToLower() : "") == (column.Header != null ? column.Header.ToLower() : null)).ToList().ForEach(y => y.IsColumnVisible = false);
                                            if (column.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew) || column.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.StandbyCrew))
                                            {
                                                item.Columns.Where(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew) || x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.StandbyCrew) || x.ShortCode == "TOTAL OVERTIME").ToList().ForEach(y => y.IsColumnVisible = false);
                                                CrewWagesDetailsCollection.ColumnList.Where(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew) || x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.StandbyCrew) || x.ShortCode == "TOTAL OVERTIME").ToList().ForEach(y => y.IsColumnVisible = false);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A column with no template entry is hidden, unless its
                                        // code is SailingCrew, AdditionalCateringCrew, TOTAL
                                        // OVERTIME or one of the two TOTAL overlap codes.
                                        // StandbyCrew is not in that list, so an unmatched
                                        // StandbyCrew column is hidden.
                                        if (column.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.SailingCrew) && column.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.AdditionalCateringCrew) && column.ShortCode != "TOTAL OVERTIME" && column.ShortCode != "TOTAL (EX. OVERLAP)" && column.ShortCode != "TOTAL (INC. OVERLAP)") // This condition is to exclude non applicable columns
                                        {
                                            column.IsColumnVisible = false;
                                            // Making all similar columns hidden based on header
                                            CrewWagesDetailsCollection.ColumnList.Where(x => (x.Header != null ? x.Header.ToLower() : "") == (column.Header != null ? column.Header.ToLower() : null)).ToList().ForEach(y => y.IsColumnVisible = false);
                                        }
                                        else if (column.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew))
                                        {
                                            // An unmatched SailingCrew column follows the included
                                            // flag of the template described as "overtime rate".
                                            // Same-header columns and TOTAL OVERTIME in ColumnList
                                            // follow the same flag. Without such a template, its
                                            // visibility is left as reset.
                                            BudgetTemplateHierarchyViewModel overtimeRateItem = templateColumns.FirstOrDefault(x => x.TemplateDescription.ToLower().Equals("overtime rate"));
                                            if (overtimeRateItem != null)
                                            {
                                                bool IsRateColumnVisible = overtimeRateItem.IsTemplateIncluded;
                                                column.IsColumnVisible = IsRateColumnVisible;
                                                // Making all similar columns follow the rate column visibility based on header
                                                CrewWagesDetailsCollection.ColumnList.Where(x => (x.Header != null ? x.Header.ToLower() : "") == (column.Header != null ? column.Header.ToLower() : null) || x.ShortCode == "TOTAL OVERTIME").ToList().ForEach(y => y.IsColumnVisible = IsRateColumnVisible);
                                            }

                                        }
                                    }
                            }
                        }

                        CrewWagesDetailsCollection.ToList().SelectMany(x => x.Columns).ToList().ForEach(y =>
                        {
                            y.SuppressApplyValueChangedAction = false;
                        });
                        // ColumnList is announced as changed so the grid re-reads column
                        // visibility after the bulk update.
                        RaisePropertyChanged(() => CrewWagesDetailsCollection.ColumnList);
                        Isdesituation = true;
                    }
                }
                if (Isdesituation == true)
                {
                    budgetInclusionExclusionViewModel.Entity.ClearIsDirty();

                    base.VMService.DialogService.AlertOnUI(MessageType.Information, "Inclusion/Exclusion updated successfully.");

                    
                    if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.Any())
                    {
                        // Footers are recomputed because hidden columns no longer count toward the
                        // totals.
                        CrewWagesDetailsCollection.SetFooterData(true);
                    }
                    budgetInclusionExclusionViewModel.Entity.CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Writes the values from the overtime/overlap dialog into matching split-up columns of
        /// every row. The SailingCrew column receives overtime hours and the AdditionalCateringCrew
        /// column receives overlap percentages; entries are matched by code, rank, nationality and
        /// seniority year. It reports success whenever the grid has rows, and then marks this view
        /// dirty so Save becomes available.
        /// </summary>
        private void RefreshWagesOvertimeHoursAndOverlap(EntityChangedMessage<UpdateOverTimeHoursOrOverlapViewModel> updateOverTimeHoursOrOverlapViewModel)
        {
            bool Isdesituation = false;
            AddIsBusy();
            if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.Any())
            {
                if (updateOverTimeHoursOrOverlapViewModel != null && updateOverTimeHoursOrOverlapViewModel.Entity != null && updateOverTimeHoursOrOverlapViewModel.Entity.BudgetOvertimeAndOverlapDetail != null)
                {
                    foreach (BudgetCrewWagesWrapperViewModel budgetWrapperItem in CrewWagesDetailsCollection)
                    {

                        // Only these two column codes take dialog values. Every other column is
                        // left unchanged.
                        IEnumerable<BudgetCostsGenericColumn> columns = budgetWrapperItem.Columns.Where(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew) || x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.AdditionalCateringCrew));
                        foreach (BudgetCostsGenericColumn column in columns)
                        {
                            // Update the column value based on Crew detail selection.
                            foreach (CrewWagesDetails item in CrewWagesDetailsCollection.ObjCrewWages.CrewWagesSplitUpDetail.Where(x => x.CtsCode.HasValue && (column.ShortCode == EnumsHelper.GetDescription(x.CtsCode.GetValueOrDefault()) && x.RankId == budgetWrapperItem.RankId && x.NationalityId == budgetWrapperItem.NationalityId && x.SenorityYear == budgetWrapperItem.SenorityYear)))
                            {
                                // Catering crew receive AdditionalCateringHours and other
                                // non-officers receive AdditionalRatingHours. Officers who are not
                                // catering crew keep their current value. A null dialog value
                                // becomes 0.
                                if (column.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew))
                                {
                                    if (item.IsCateringCrew)
                                    {
                                        column.CostValue = updateOverTimeHoursOrOverlapViewModel.Entity.BudgetOvertimeAndOverlapDetail.AdditionalCateringHours.GetValueOrDefault();
                                    }
                                    else if (!item.IsCateringCrew && !item.IsOfficer)
                                    {
                                        column.CostValue = updateOverTimeHoursOrOverlapViewModel.Entity.BudgetOvertimeAndOverlapDetail.AdditionalRatingHours.GetValueOrDefault();
                                    }
                                }
                                else if (column.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.AdditionalCateringCrew))
                                {
                                    // Officers receive OverlapPercentageOfficers and everyone else
                                    // receives OverlapPercentageRatings. A null dialog value
                                    // becomes 0.
                                    if (item.IsOfficer)
                                    {
                                        column.CostValue = updateOverTimeHoursOrOverlapViewModel.Entity.BudgetOvertimeAndOverlapDetail.OverlapPercentageOfficers.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        column.CostValue = updateOverTimeHoursOrOverlapViewModel.Entity.BudgetOvertimeAndOverlapDetail.OverlapPercentageRatings.GetValueOrDefault();
                                    }
                                }
                            }
                        }
                    }
                }

                // Set whenever the grid has rows, even if the message or its detail was null and
                // nothing was written.
                Isdesituation = true;
            }
            RemoveIsBusy();
            if (Isdesituation == true)
            {
                updateOverTimeHoursOrOverlapViewModel.Entity.ClearIsDirty();

                base.VMService.DialogService.AlertOnUI(MessageType.Information, "Overtime hours and overlap percentage updated successfully.");

                updateOverTimeHoursOrOverlapViewModel.Entity.CloseAfterSave();
                // Marks the context dirty so CanSave can pass and the new values can be saved.
                AddIsDirty();
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "A problem occurred while updating overtime hours and overlap percentage.");
            }
        }

        /// <summary>
        /// Recalculates the additional bonus of each row for the newly selected wage scale. The
        /// bonus is whatever the scale's assumption cost for that crew complement leaves over the
        /// row's other applicable visible costs, never below zero.
        /// </summary>
        private async Task SelectedWageChangedAsync()
        {
            if (CrewWagesDetailsCollection is not null && !_isInitialLoad && SelectedWage != null)
            {
                // The busy indicator is raised on the collection rather than on this view, and is
                // always removed in finally.
                CrewWagesDetailsCollection.AddIsBusy();

                List<WageScaleTypeAssumptionResponse> wageScaleTypeAssumptionDataList = null;


                try
                {
                    wageScaleTypeAssumptionDataList = await VMService.DataService.AccountsServiceCoreAPI.GetWageScaleTypeAssumptionData(new WageScaleTypeAssumptionRequest { BudgetOptionID = _budgetOptionId, WageGroupId = CrewWagesDetailsCollection.ObjCrewWages != null ? CrewWagesDetailsCollection.ObjCrewWages.WageGroupId : null, WageScaleTypeId = SelectedWage.Identifier }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    CrewWagesDetailsCollection.RemoveIsBusy();
                }

                if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.Any())
                {
                    foreach (BudgetCrewWagesWrapperViewModel item in CrewWagesDetailsCollection)
                    {
                        // Rows without an AdditionBonus column are skipped.
                        if (item.Columns.Any(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.AdditionBonus)))
                        {
                            decimal totalSum = 0;
                            // The sum covers only columns that are visible, applicable to the
                            // nationality and to CBA, not flagged for exclusion, and not the bonus
                            // itself. A column whose visibility is null is left out.
                            foreach (BudgetCostsGenericColumn col in item.Columns.Where(x => !x.CTSExcludeInAdditionalBonusCalculation && x.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.AdditionBonus) && x.IsColumnVisible == true && x.IsNationalityApplicable && x.IsSplitupApplicableForCba))
                            {
                                totalSum += col.CostValue;
                            }
                            if (wageScaleTypeAssumptionDataList != null && wageScaleTypeAssumptionDataList.Any(x => x.CrewComplementId == item.BudgetCrewComplementId))
                            {
                                decimal amount = wageScaleTypeAssumptionDataList.FirstOrDefault(x => x.CrewComplementId == item.BudgetCrewComplementId).WageAssumptionCost.GetValueOrDefault();
                                // Worked example: an assumption cost of 5000 against other costs
                                // of 4200 sets the bonus to 800. Other costs of 5200 set it to 0,
                                // and a null assumption cost counts as 0.
                                item.Columns.FirstOrDefault(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.AdditionBonus)).CostValue = ((amount > totalSum) ? (amount - totalSum) : 0);
                            }
                            else
                            {
                                // No assumption entry for this crew complement, or a cancelled
                                // fetch that left the list null, zeroes the bonus.
                                item.Columns.FirstOrDefault(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.AdditionBonus)).CostValue = 0;
                            }
                        }
                    }
                }

                RaiseCommandChanges();

            }
        }

        /// <summary>
        /// Copies grid values into the loaded split-up entries that match each row and column, and
        /// collects the entries that changed. The result splits them into ordinary split-ups and
        /// SailingCrew overtime records. The entries in ObjCrewWages are modified in place.
        /// </summary>
        private SaveBudgetCrewWages SetCrewCostDetailForSave()
        {
            SaveBudgetCrewWages budgetSaveInvoice = new();

            List<CrewWagesDetails> modifiedSailingEntries = new List<CrewWagesDetails>();

            foreach (BudgetCrewWagesWrapperViewModel budgetWrapperItem in CrewWagesDetailsCollection)
            {

                // Per row, the AdditionalCateringCrew column holds the overlap percentage,
                // SailingCrew the overtime hours and StandbyCrew the overtime rate. A missing
                // column leaves the matching field untouched.
                BudgetCostsGenericColumn overlapPercetage = budgetWrapperItem.Columns.FirstOrDefault(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.AdditionalCateringCrew));
                BudgetCostsGenericColumn overtimeHours = budgetWrapperItem.Columns.FirstOrDefault(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew));
                BudgetCostsGenericColumn overtimeRate = budgetWrapperItem.Columns.FirstOrDefault(x => x.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.StandbyCrew));
                // True when this complement's stored AdditionalCateringCrew cost differs from the
                // grid value; a null stored cost counts as 0, and so does a missing column. For
                // example, stored 10 against a grid value of 12 gives true.
                bool isOverlapPercentageUpdateRequired = CrewWagesDetailsCollection.ObjCrewWages.CrewWagesSplitUpDetail.Any(x => x.BudgetCrewComplementId.Equals(budgetWrapperItem.BudgetCrewComplementId) && (x.CtsCode == CostSplitupCode.AdditionalCateringCrew && x.Cost.GetValueOrDefault() != (overlapPercetage != null ? overlapPercetage.CostValue : 0)));

                foreach (BudgetCostsGenericColumn column in budgetWrapperItem.Columns)
                {

                    // Update the column value based on Crew detail selection.
                    foreach (CrewWagesDetails item in CrewWagesDetailsCollection.ObjCrewWages.CrewWagesSplitUpDetail.Where(x => x.BudgetCrewComplementId == budgetWrapperItem.BudgetCrewComplementId && x.RankId == budgetWrapperItem.RankId && x.NationalityId == budgetWrapperItem.NationalityId && x.SenorityYear == budgetWrapperItem.SenorityYear && ((!string.IsNullOrWhiteSpace(column.Identifier) && !string.IsNullOrWhiteSpace(x.CostSplitupId) && column.Identifier == x.CostSplitupId && column.HeaderGroupName == x.AccountId?.ToUpper()) || (x.CtsCode.HasValue && column.ShortCode == EnumsHelper.GetDescription(x.CtsCode.GetValueOrDefault())))))
                    {
                        // An entry matches a column when crew complement, rank, nationality and
                        // seniority year agree. In addition, either the non-blank ids must be
                        // equal with the header group equal to the upper-cased account id, or the
                        // entry's CtsCode description must equal the column's short code.
                        if (column is not null && item is not null)
                        {
                            bool itemModifed = false;

                            // The cost is copied when the column is dirty, the values differ, or
                            // copy mode is on. A hidden column is saved as 0, and a column whose
                            // visibility is null counts as visible.
                            if (column.IsDirty || column.CostValue != item.Cost || _isCopyFromAssumption)
                            {
                                item.Cost = column.IsColumnVisible.GetValueOrDefault(true) ? column.CostValue : 0;
                                itemModifed = true;
                            }

                            // Remarks follow the same rule, and a hidden column saves null
                            // remarks.
                            if (column.IsDirty || column.Remarks != item.CcoRemarks)
                            {
                                item.CcoRemarks = column.IsColumnVisible.GetValueOrDefault(true) ? column.Remarks : null;
                                itemModifed = true;
                            }

                            // Inclusion follows the column's visibility, and any earlier change
                            // also re-applies cost and inclusion. An entry touched by one step is
                            // therefore saved with consistent cost and inclusion.
                            if (column.IsColumnVisible.GetValueOrDefault(true) != item.IsTemplateIncluded || _isCopyFromAssumption || itemModifed)
                            {
                                item.Cost = column.IsColumnVisible.GetValueOrDefault(true) ? column.CostValue : 0;
                                item.IsTemplateIncluded = column.IsColumnVisible.GetValueOrDefault(true);
                                itemModifed = true;
                            }

                            if ((isOverlapPercentageUpdateRequired || _isCopyFromAssumption) || itemModifed)
                            {
                                // Only StandbyCrew and SailingCrew entries carry the row's overlap
                                // percentage, overtime hours and overtime rate. A change in the
                                // overlap percentage alone is enough to mark them modified.
                                if (column.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.StandbyCrew) || column.ShortCode == EnumsHelper.GetDescription(CostSplitupCode.SailingCrew))
                                {
                                    if (overlapPercetage != null)
                                    {
                                        item.OverlapPercentage = overlapPercetage.CostValue;
                                    }
                                    if (overtimeHours != null)
                                    {
                                        item.OvertimeHours = overtimeHours.CostValue;
                                    }
                                    if (overtimeRate != null)
                                    {
                                        item.OvertimeRate = overtimeRate.CostValue;
                                    }
                                    itemModifed = true;
                                }
                            }

                            // AdditionalCateringCrew entries are never collected. Their values
                            // travel only as OverlapPercentage on the overtime entries.
                            if ((itemModifed || _isCopyFromAssumption) && item.CtsCode != CostSplitupCode.AdditionalCateringCrew)
                            {
                                modifiedSailingEntries.Add(item);
                            }
                        }
                    }
                }
            }

            // SailingCrew entries are also left out here. For example, a modified StandbyCrew
            // entry is sent as a split-up, while a modified SailingCrew entry is sent only in
            // OvrTimeWgs.
            budgetSaveInvoice.CrwWgsSplitUps = modifiedSailingEntries
                .Where(x => x.CtsCode != CostSplitupCode.AdditionalCateringCrew && x.CtsCode != CostSplitupCode.SailingCrew)
                .Select(x => new SaveCrewWagesDetails
                {
                    BccId = x.BudgetCrewComplementId,
                    BudAssumpnCost = x.BudgetAssumptionCost,
                    CcoId = x.CrewCostId,
                    Cost = x.Cost,
                    CtsId = x.CostSplitupId,
                    IsCbaTrue = x.IsSplitupApplicableForCba,
                    IsCtsIncluded = x.IsTemplateIncluded,
                    Remarks = x.CcoRemarks,
                    ContractLen = x.ContractLength
                }).ToList();

            // Each SailingCrew entry becomes an overtime record with its overlap percentage and
            // overtime hours. The overtime rate is not part of this record.
            budgetSaveInvoice.OvrTimeWgs = modifiedSailingEntries
                .Where(x => x.CtsCode == CostSplitupCode.SailingCrew)
                .Select(x => new SaveOvertimeWages
                {
                    BccId = x.BudgetCrewComplementId,
                    CcoId = x.CrewCostId,
                    OvrlpPercentage = x.OverlapPercentage,
                    OvrtimeHrs = x.OvertimeHours,
                    ContractLen = x.ContractLength
                }).ToList();

            return budgetSaveInvoice;
        }

        /// <summary>
        /// Only re-evaluates whether the remarks command can run.
        /// </summary>
        private void SetCanAddComments()
        {
            if (_addRemarksCommand != null)
            {
                _addRemarksCommand.RaiseCanExecuteChanged();
            }
        }

        private void AddRemarks()
        {
            RemarkChanged();
        }

        /// <summary>
        /// Opens the remark editor of the cost column under the current selection. Every other
        /// editor is closed first, so at most one stays open, and the selected column is cleared
        /// once it has been handled.
        /// </summary>
        private void RemarkChanged()
        {
            if (CrewWagesDetailsCollection != null)
            {
                CrewWagesDetailsCollection.ToList().ForEach(x =>
                {
                    // Every column of every row is closed first, even when no new editor ends up
                    // opening.
                    x.Columns.ToList().ForEach(y => y.IsOpen = false);
                });
            }

            if (SelectedColumn != null && CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.Any() && SelectedItem != null)
            {
                if (SelectedColumn is VGridViewGenericColumn)
                {
                    // Cost columns
                    VGridViewGenericColumn column = SelectedColumn as VGridViewGenericColumn;

                    if (column != null && column.Header != null && SelectedItem != null && SelectedItem.Columns != null)
                    {
                        // The header is an object whose type is read by reflection for a Text
                        // property. A header without one opens nothing, but the selected column is
                        // still cleared.
                        PropertyInfo property = column.Header.GetType().GetProperty("Text");

                        if (property != null)
                        {
                            string headertext = property.GetValue(column.Header) as string;
                            // The header text must match exactly, including case. The first
                            // matching column of the selected row is used.
                            BudgetCostsGenericColumn budgetCostsGenericColumn = SelectedItem.Columns.Where(x => (x.Header.Equals(headertext))).ToList().FirstOrDefault();
                            // Only columns with a non-blank Identifier, which are the cost
                            // split-up columns, open a remark editor.
                            if (budgetCostsGenericColumn != null && !string.IsNullOrWhiteSpace(budgetCostsGenericColumn.Identifier))
                            {
                                budgetCostsGenericColumn.IsOpen = true;
                            }
                        }
                        // Clearing the selection goes through the setter, which re-evaluates the
                        // command and so disables it until another column is selected.
                        SelectedColumn = null;
                    }
                }
                else if (SelectedColumn is VGridViewNumericColumn)
                {
                    // Extra columns ex: Overtime hours, Overtime Rate
                    SelectedColumn = null;
                }
            }
        }

        /// <summary>
        /// Repeats the lookup used by RemarkChanged, so the command is enabled exactly when a cost
        /// column with an Identifier would open. CanEditGrid must also hold.
        /// </summary>
        private bool CanAddRemarks()
        {
            bool allowRemarks = false;

            if (SelectedColumn != null)
            {
                if (SelectedColumn is VGridViewGenericColumn)
                {
                    // Cost columns
                    VGridViewGenericColumn column = SelectedColumn as VGridViewGenericColumn;

                    if (column != null && column.Header != null && SelectedItem != null && SelectedItem.Columns != null)
                    {
                        PropertyInfo property = column.Header.GetType().GetProperty("Text");

                        if (property != null)
                        {
                            string headertext = property.GetValue(column.Header) as string;
                            BudgetCostsGenericColumn budgetCostsGenericColumn = SelectedItem.Columns.Where(x => (x.Header.Equals(headertext))).ToList().FirstOrDefault();
                            if (budgetCostsGenericColumn != null && !string.IsNullOrWhiteSpace(budgetCostsGenericColumn.Identifier))
                            {
                                allowRemarks = true;
                            }
                        }
                    }
                }
            }
            return allowRemarks && CanEditGrid;
        }

        /// <summary>
        /// Releases what this instance holds: the commands, cached selections, child view models
        /// and lists. It removes the IsDirtyChanged handler and unregisters all three messenger
        /// subscriptions with the same handlers and token used to register them. The header goes
        /// through its setter, so its cached flags are reset too.
        /// </summary>
        public override void Cleanup()
        {
            // Nullify all relay command to help prevent memory leaks.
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
            if (BudgetOptionStartViewInstance is not null)
            {
                BudgetOptionStartViewInstance = null;
            }
            if (_budgetAdditionalDetail != null)
            {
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
                _crewWagesDetailsCollection.Cleanup();
                _crewWagesDetailsCollection = null;
            }

            if (_wagesList != null)
            {
                _wagesList.Clear();
                _wagesList = null;
            }

            // The handler must be passed along with the type so only these registrations are
            // removed.
            Messenger.Default.Unregister<EntityChangedMessage<UpdateOverTimeHoursOrOverlapViewModel>>(this, RefreshWagesOvertimeHoursAndOverlap);
            Messenger.Default.Unregister<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshWagesInclusionExclusion);
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }

            base.Cleanup();
        }

        /// <summary>
        /// Discards unsaved edits by clearing the dirty flag and rebuilding the grid from the
        /// server through Initialise. Completion status and header detail are not refetched.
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
        /// Builds the save request, posts it, and on success reports, broadcasts a budget-option
        /// update and reinitialises. It then clears dirty and busy state and broadcasts a budget
        /// refresh. Being async void, callers cannot await it or observe its exceptions.
        /// </summary>
        private async void Save()
        {
            CrewWagesDetailsCollection.AddIsBusy();

            // A new cancellation token replaces the current one and serves both the save call and
            // the parent's header reload.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Tells the next SetBudgetAdditionalDetailsAsync call to recompute the footers.
            _isSaveOrCancelClicked = true;

            bool result = false;

            // Without loaded split-up details nothing is posted. Busy flags are still cleared and
            // the refresh message is still sent.
            if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.ObjCrewWages != null && CrewWagesDetailsCollection.ObjCrewWages.CrewWagesSplitUpDetail != null)
            {
                SaveBudgetCrewWages budgetSaveInvoice = SetCrewCostDetailForSave();
                budgetSaveInvoice.BudId = _budgetOptionId;
                budgetSaveInvoice.BudMonth = CrewWagesDetailsCollection.ObjCrewWages.BudgetMonth;
                budgetSaveInvoice.BudYear = CrewWagesDetailsCollection.ObjCrewWages.BudgetYear;
                // Copy mode tells the service that the values came from assumption data.
                budgetSaveInvoice.IsAssumpn = _isCopyFromAssumption;
                budgetSaveInvoice.WgScaleTypId = SelectedWage != null ? SelectedWage.Identifier : null;

                // Clear the dtlist inorder to set current changes
                CrewWagesDetailsCollection.ObjCrewWages.OperationalCost = new List<AccountCodeMappingResponse>();
                // Both summary lists are rebuilt from scratch, so earlier contents never leak into
                // this request.
                CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost = new List<AccountCodeMappingResponse>();

                // Adds one operational cost row per additional-detail row, carrying its accounts,
                // costs and assumption cost.
                if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Any())
                {
                    BudgetAdditionalDetail.BudgetOptionsDetailsCollection.ToList().ForEach(x =>
                    {
                        CrewWagesDetailsCollection.ObjCrewWages.OperationalCost.Add(new AccountCodeMappingResponse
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

                if (CrewWagesDetailsCollection.TotalFooterList != null && CrewWagesDetailsCollection.TotalFooterList.Any())
                {
                    decimal outDecimal = 0;
                    // A footer value that does not parse as a decimal saves a null cost. For
                    // example, text that parses to 120 saves 120, while non-numeric text saves
                    // null.
                    CrewWagesDetailsCollection.TotalFooterList.ToList().ForEach(x => CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost.Add(new AccountCodeMappingResponse()
                    {
                        BudgetAccountId = x.AccountCode,
                        OperationalCost = Decimal.TryParse(x.FooterValue, out outDecimal) == false ? null : Convert.ToDecimal(x.FooterValue)
                    }));
                }

                if (_assumptionFooterDataList != null)
                {
                    // Assumption footers override AssumptionCost, and an unparseable value becomes
                    // 0. Only the first operational row with the account is updated, but every
                    // summary row with that account is.
                    _assumptionFooterDataList.ForEach(x =>
                    {
                        decimal outResult = 0;
                        _ = Decimal.TryParse(x.FooterValue, out outResult);

                        if (CrewWagesDetailsCollection.ObjCrewWages.OperationalCost.Any(y => y.BudgetAccountId == x.AccountCode))
                        {
                            CrewWagesDetailsCollection.ObjCrewWages.OperationalCost.First(y => y.BudgetAccountId == x.AccountCode).AssumptionCost = outResult;
                        }
                        if (CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost.Any(y => y.BudgetAccountId == x.AccountCode))
                        {
                            CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost.Where(y => y.BudgetAccountId == x.AccountCode).ToList().ForEach(z => z.AssumptionCost = outResult);
                        }
                    });
                }

                if (CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.ObjCrewWages != null && BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Difference != null)
                {
                    // The floor of the difference decides the flag. For example, 0.75 floors to 0
                    // and gives false, -0.25 floors to -1 and gives true, and 3.2 gives true.
                    CrewWagesDetailsCollection.ObjCrewWages.HasCostDifference = Math.Floor((decimal)BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Difference) != 0 ? true : false;
                }

                budgetSaveInvoice.OperationSummary = CrewWagesDetailsCollection.ObjCrewWages.OperationalCost;
                budgetSaveInvoice.BudSummary = CrewWagesDetailsCollection.ObjCrewWages.BudgetSummaryCost;
                budgetSaveInvoice.IsCostDiff = CrewWagesDetailsCollection.ObjCrewWages.HasCostDifference;

                try
                {
                    // On cancellation, result stays false and the request counts as not saved.
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetCrewWages(budgetSaveInvoice, token);
                }
                catch (OperationCanceledException)
                { }

                finally
                {
                    // Busy state on the collection, the context and this view is fully cleared
                    // rather than decremented, whatever the outcome.
                    CrewWagesDetailsCollection.ClearIsBusy();
                    NavigationContext.ClearIsBusy();
                    ClearIsBusy();
                }

                if (BudgetOptionStartViewInstance is not null)
                {
                    // The parent reloads its header details whether or not the save succeeded.
                    await BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(token);
                }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Changes saved successfully.");
                    // Notifies listeners with an empty request tagged as Updated and carrying this
                    // view's ID.
                    Messenger.Default.Send(new EntityChangedMessage<CreateBudgetOptionRequest>(new CreateBudgetOptionRequest(), ChangeTypes.Updated, ID));

                    // Cancel clears the dirty flag and rebuilds the grid from the saved data,
                    // which also leaves copy mode.
                    Cancel();
                    RaiseCommandChanges();
                }
            }

            // The dirty flag is cleared only when the save succeeded, so a failed save keeps the
            // edits pending.
            if (result)
            {
                NavigationContext.ClearIsDirty();
            }
            if (CrewWagesDetailsCollection != null)
            {
                CrewWagesDetailsCollection.ClearIsBusy();
            }
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsBusy();
            }
            ClearIsBusy();
            // Sent after every save attempt, successful or not.
            Messenger.Default.Send(Enumerations.RefreshSource.Budget);
        }

        /// <summary>
        /// For example, a dirty context with a bid status other than Accepted, and a budget status
        /// equal to the Submitted description, still returns false. A null _budgetStatus passes the
        /// last three checks.
        /// </summary>
        private bool CanSave()
        {
            // 1. Disable if budget is marked as completed
            // 2. Enable only if NavigationContext is dirty
            // 3. Enable only if a Bid Request status is present and it is not Accepted
            // 4. Disable if budget status is Complete, Approved, or Submitted
            return !_isMarkedAsCompleted &&  NavigationContext != null && NavigationContext.IsDirty && _bidStatus.HasValue && _bidStatus.Value != BidRequestStatus.Accepted && !Equals(_budgetStatus, EnumsHelper.GetDescription(BudgetOptionStatus.Complete)) && !Equals(_budgetStatus, EnumsHelper.GetDescription(BudgetOptionStatus.Approved)) && !Equals(_budgetStatus, EnumsHelper.GetDescription(BudgetOptionStatus.Submitted));
        }

        /// <summary>
        /// Copying starts only after the user confirms, and it runs without being awaited.
        /// </summary>
        private void CopyFromAssumption()
        {
            base.VMService.DialogService.Confirm("Do you want to copy assumption data?", isConfirm =>
            {
                if (isConfirm.GetValueOrDefault())
                {
                    _ = SetCopyFromAssumptionAsync();
                }
            });
        }

        private bool CanCopyFromAssumption()
        {
            return true;
        }

        /// <summary>
        /// Opens the inclusion/exclusion dialog with the budget id, this view's id, and one entry
        /// per column with its id, header and current visibility. It also passes whether the
        /// collection was copied from assumptions and whether the bid request type is Budget2.
        /// </summary>
        private void InclusionExclusion()
        {
            Dictionary<string, dynamic> parameters = new Dictionary<string, dynamic>
            {
                { "BudgetId", _budgetOptionId },
                { "SelectedBudgetMenuItemType", _viewId }
            };
            List<BudgetTemplateHierarchy> budgetTemplateHierarchy = new List<BudgetTemplateHierarchy>();
            // Columns with a blank header, the three TOTAL codes, and the AdditionalCateringCrew
            // and SailingCrew columns are left out. A column whose visibility is null is sent as
            // excluded.
            IEnumerable<BudgetTemplateHierarchy> budgetTemplateHierarchyList = CrewWagesDetailsCollection != null && CrewWagesDetailsCollection.ColumnList != null ? CrewWagesDetailsCollection.ColumnList.Where(y => !string.IsNullOrWhiteSpace(y.Header) && y.ShortCode != "TOTAL OVERTIME"
            && y.ShortCode != "TOTAL (EX. OVERLAP)" && y.ShortCode != "TOTAL (INC. OVERLAP)"
            && y.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.AdditionalCateringCrew) && y.ShortCode != EnumsHelper.GetDescription(CostSplitupCode.SailingCrew))
                .Select(x => new BudgetTemplateHierarchy() { TemplateId = x.Identifier, TemplateDescription = x.Header, IsTemplateIncluded = x.IsColumnVisible.GetValueOrDefault() }) : null;
            if (budgetTemplateHierarchyList != null)
            {
                budgetTemplateHierarchy.AddRange(budgetTemplateHierarchyList);
            }
            parameters.Add("BudgetTemplateHierarchyInclusionExclusion", budgetTemplateHierarchy);
            parameters.Add("BudgetIsCopyFromAssumptions", CrewWagesDetailsCollection != null ? CrewWagesDetailsCollection.IsCopyFromAssumtions : false);
            // Passed under the key IsBudget8; it is true only for Budget2 bid requests.
            parameters.Add("IsBudget8", BudgetOptionStartViewInstance is not null && BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Budget2);

            VMService.ModuleNavigationService.Budget.NavigateBudgetInclusionExclusion(NavigationContext, parameters);

            RaiseCommandChanges();
        }

        private bool CanExecuteInclusionExclusion()
        {
            // Disabled when the budget is marked completed or the loaded header reports an
            // accepted bid request.
            return !_isMarkedAsCompleted && !_isBidRequestSubmitted;
        }

        private void UpdateOTOverlap()
        {
            // Opens the overtime hours and overlap dialog for this budget option.
            VMService.ModuleNavigationService.Budget.NavigateUpdateOvertimeHoursOrOverlap(NavigationContext, _budgetOptionId);
        }

        private bool CanUpdateOTOverlap()
        {
            // The only condition is that the budget is not marked completed; rights are not
            // checked here.
            return !_isMarkedAsCompleted;
        }
        #endregion
    }
}

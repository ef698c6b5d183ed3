/*
 * Backs an editable grid of crew travel cost split-ups for one budget cost element, and keeps the
 * footer rows in BudgetAdditionalDetail in step with the grid's costs. The constructor registers
 * messenger handlers, works out rights and the view id, starts the status fetches, and calls
 * Initialise, which rebuilds CrewTravelDetailsCollection and refreshes it; the collection's
 * RefreshCompleted then builds the footer rows. Save checks the cost limits, gathers dirty and
 * deleted cells plus the footer rows into one request, posts it, and then reloads through Cancel.
 * Command enablement depends on _bidStatus and _budgetStatus, which arrive asynchronously, and on
 * the navigation context's dirty flag, and RaiseCommandChanges re-evaluates every command when
 * these change. Cleanup unregisters the handlers and drops the commands and child view models.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// It contains all specific member for budget crew travel splitup
    /// </summary>
    public class CrewTravelDetailsViewModel : BaseViewModel, IMenuCommandInterface
    {
        /// <summary>
        /// Created on first access by SelectedCellsChangedCommand and set back to null in Cleanup.
        /// </summary>
        private RelayCommand<object> _selectedCellsChangedCommand;
        /// <summary>
        /// Backing fields for the lazily built Save and Cancel commands; they stay null until the
        /// getter first runs, so RaiseCommandChanges checks each one for null.
        /// </summary>
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Budget option id sent with every service request and passed to every collection and
        /// footer view model this class builds.
        /// </summary>
        string _budgetId;
        /// <summary>
        /// Cost element id for the grid: the parent view id for a posting node, otherwise viewId,
        /// or accountId when viewId is null; inclusion/exclusion messages are matched against it.
        /// </summary>
        string _viewId;
        /// <summary>
        /// Any non-null value, true or false, makes SaveAsync mark the request as a
        /// fixed-or-non-fixed invoice.
        /// </summary>
        bool? _isFixedInv;
        string _accountId;
        /// <summary>
        /// Stamped as ChhId on every split-up sent by GetTransformedObject, whatever the source
        /// entity holds.
        /// </summary>
        string _chhid;

        bool _isBidRequestSubmitted = false;
        /// <summary>
        /// Budget status description taken from the header detail; CanSave compares it with the
        /// descriptions of three BudgetOptionStatus values.
        /// </summary>
        string _budgetStatus;
        bool _isMarkedAsCompleted = false;
        /// <summary>
        /// True when the status passed to the constructor is one of the three completed states; it
        /// locks the grid through CanEditGrid, CanSave and IsAddNewLineItemEnabled.
        /// </summary>
        bool _isStatusChecked = false;
        string _parentViewId;
        /// <summary>
        /// Starts from the wrapper's bid status and is then replaced by the header detail; CanSave
        /// needs it non-null and not Submitted.
        /// </summary>
        BidRequestStatus? _bidStatus;
        /// <summary>
        /// Set once a copy from assumption is confirmed and reset by Initialise; it is sent with
        /// the save and makes GetBudgetAdditionalDetails recompute the footer.
        /// </summary>
        bool _isCopyFromAssumption = false;
        /// <summary>
        /// Set to 1 when an inclusion/exclusion message for this view arrives; CopyFromAssumption
        /// then skips its own clearing of the rows.
        /// </summary>
        int countFlags = 0;
        BudgetInclusionExclusionViewModel _budgetInclusionExclusion;
        BudgetOptionStartViewModel _budgetOptionStartViewInstance;
        CrewTravelDetailsCollectionViewModel _crewTravelDetailsCollection;
        BudgetOptionDetailsViewModel _budgetAdditionalDetail;
        /// <summary>
        /// When true, the next refresh completion resets it and recomputes the footer with
        /// SetFooterData(true).
        /// </summary>
        bool _isSaveOrCancelClicked;
        /// <summary>
        /// True only when the posting flag is 'P'; passed to every
        /// CrewTravelDetailsCollectionViewModel this class builds.
        /// </summary>
        bool _isPostingNode;
        /// <summary>
        /// Snapshot of the footer totals taken after a copy from assumption; SaveAsync parses each
        /// FooterValue into the AssumptionCost of the matching footer row, and Cancel empties it.
        /// </summary>
        List<FooterDataTemplate> _assumptionFooterDataList = new List<FooterDataTemplate>();
        /// <summary>
        /// To select multiple cells
        /// </summary>
        public RelayCommand<object> SelectedCellsChangedCommand
        {
            // Builds the command the first time it is asked for and returns the same instance
            // afterwards, until Cleanup clears it.
            get
            {
                if (_selectedCellsChangedCommand == null)
                {
                    _selectedCellsChangedCommand = new RelayCommand<object>(SelectedCellsChanged);
                }
                return _selectedCellsChangedCommand;
            }
        }

        /// <summary>
        /// Command for Save
        /// </summary>
        public RelayCommand SaveCommand
        { get { return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave)); } }

        /// <summary>
        /// Command for cancel
        /// </summary>
        public RelayCommand CancelCommand
        { get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); } }

        /// <summary>
        /// AddAccountItemCommand to add new item to crew travel splitup 
        /// </summary>
        public RelayCommand AddAccountItemCommand
        { get; set; }

        /// <summary>
        /// Command to copy data from assumption
        /// </summary>
        public RelayCommand CopyDataFromAssumptionCommand
        { get; set; }

        /// <summary>
        /// Assigned only in the parameterised constructor, so it stays null on the design-time
        /// path; RaiseCommandChanges therefore checks it for null.
        /// </summary>
        public RelayCommand CopyPreviousBudgetCommand
        { get; set; }

        public RelayCommand CopyActualCommand
        { get; set; }

        /// <summary>
        /// Command to update OT overlap
        /// </summary>
        public RelayCommand UpdateOTOverlapCommand
        { get; set; }

        /// <summary>
        /// Command to open inclusion exclusion
        /// </summary>
        public RelayCommand InclusionExclusionCommand
        { get; set; }

        /// <summary>
        /// RelayCommand for adding remarks
        /// </summary>
        public RelayCommand AddRemarksCommand
        { get; set; }


        /// <summary>
        /// Passed to the collection when loading assumption data; Cleanup calls its Cleanup and
        /// drops it.
        /// </summary>
        public BudgetInclusionExclusionViewModel BudgetInclusionExclusion
        {
            get
            {
                return _budgetInclusionExclusion;
            }
            set
            {
                Set<BudgetInclusionExclusionViewModel>(() => BudgetInclusionExclusion, ref _budgetInclusionExclusion, value);
            }
        }

        /// <summary>
        /// Shared parent screen; the constructor asks it to refresh its cost element state and
        /// commands, and a save refreshes its header and option status.
        /// </summary>
        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get
            {
                return _budgetOptionStartViewInstance;
            }
            set
            {
                Set<BudgetOptionStartViewModel>(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value);
            }
        }

        /// <summary>
        /// Rebuilt by Initialise and by the copy path; each new instance must be re-wired to
        /// RefreshCompleted, SaveCancelStatusChagned and CellCostChanged, or the footer and the
        /// command states stop following the grid.
        /// </summary>
        public CrewTravelDetailsCollectionViewModel CrewTravelDetailsCollection
        {
            get
            {
                return _crewTravelDetailsCollection;
            }
            set
            {
                Set<CrewTravelDetailsCollectionViewModel>(() => CrewTravelDetailsCollection, ref _crewTravelDetailsCollection, value);
            }
        }

        /// <summary>
        /// Hosts the footer; its BudgetOptionDetails is replaced on every refresh completion and
        /// its rows are recomputed on each cell cost change.
        /// </summary>
        public BudgetOptionDetailsViewModel BudgetAdditionalDetail
        {
            get
            {
                return _budgetAdditionalDetail;
            }
            set
            {
                Set<BudgetOptionDetailsViewModel>(() => BudgetAdditionalDetail, ref _budgetAdditionalDetail, value);
            }
        }

        /// <summary>
        /// Re-entry guard for Save, so a second click while a save is awaiting returns at once.
        /// </summary>
        bool _isExcecuting = false;
        /// <summary>
        /// Design-time constructor: it uses empty ids and a null account id, registers no messenger
        /// handlers and creates none of the constructor-assigned commands.
        /// </summary>
        public CrewTravelDetailsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            _budgetId = "";
            _viewId = "";
            if (CrewTravelDetailsCollection != null)
            {
                CrewTravelDetailsCollection.Cleanup();
                CrewTravelDetailsCollection.CleanupItems();
                CrewTravelDetailsCollection = null;
            }
            // Built with empty budget and view ids; only the save/cancel status callback is wired
            // on this path.
            CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), _budgetId, _viewId, HasRights, null, _isFixedInv, _isPostingNode);
            CrewTravelDetailsCollection.SaveCancelStatusChagned = new Action(RaiseCommandChanges);
        }

        /// <summary>
        /// Initialise and gets deatils from service about Crew travel splitup
        /// </summary>
        private char _posting;
        /// <summary>
        /// Optional host tab; when given, its save, can-save and cancel actions are routed to this
        /// instance, and its Save and Cancel commands are refreshed by RaiseCommandChanges.
        /// </summary>
        private readonly BudgetTabViewModel _budgetTabViewModel;

        /// <summary>
        /// The order of steps matters: HasRights is set before any collection is built because it
        /// is passed in, and _viewId is worked out before UpdateBudgetStatus and Initialise, which
        /// both use it; budgetOptionStartViewInstance must be non-null because it is dereferenced
        /// right away.
        /// </summary>
        public CrewTravelDetailsViewModel(INavigationContext context, string budgetId, string viewId, string parentViewId, string chhid
            , BudgetOptionStartViewModel budgetOptionStartViewInstance, string accountId, bool? fixedInvView, char posting, BudgetCompletionStatus? budgetStatus, string headerText, BudgetTabViewModel budgetTabViewModel = null) : base(context)
        {
            // Cleanup unregisters this handler and the one below, so messages stop reaching a
            // discarded instance.
            Messenger.Default.Register<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshTravelInclusionExclusion);
            if (NavigationContext != null)
            {
                // The token carries NavigationContext.ID, so only refresh messages sent for this
                // navigation scope reach the handler.
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }
            // Picks one of two fixed keys depending on whether the bid request type is Bid3, and
            // the Permission returned becomes HasRights, which in turn raises CanEditGrid.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget",
                ((budgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Bid3) ?
                "BB3F2D8E-BF9F-4C9A-809E-B11AB458FAC9" : "601435F2-4F13-47C5-BD78-2A60BD4B5778")).Permission;

            BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
            BudgetOptionStartViewInstance.OnCostElementItemChange(null);
            BudgetOptionStartViewInstance.RaiseCommandChanges();
            _selectedBudgetStatus = budgetStatus;
            // Any of the three completed states locks editing; any other status, or null, leaves
            // the grid editable.
            if (_selectedBudgetStatus == BudgetCompletionStatus.Completed || _selectedBudgetStatus == BudgetCompletionStatus.MarkAsCompleted || _selectedBudgetStatus == BudgetCompletionStatus.LockedAndCompleted)
            {
                _isStatusChecked = true; //disabled cause budget status is completed
            }
            else
            {
                _isStatusChecked = false;
            }
            _budgetId = budgetId;
            _parentViewId = parentViewId;
            _posting = posting;
            _budgetTabViewModel = budgetTabViewModel;
            CrewTravelDetailsHeader = headerText;
            if (_budgetTabViewModel != null)
            {
                // The host tab's commands then call straight into this view model's Save, CanSave
                // and Cancel.
                _budgetTabViewModel.SaveAction = Save;
                _budgetTabViewModel.CanSaveAction = CanSave;
                _budgetTabViewModel.CancelAction = Cancel;
            }
            // A posting node shows its parent's data: with posting 'P' and parentViewId "X",
            // _viewId becomes "X" and _isPostingNode is true; otherwise a null viewId falls back
            // to accountId.
            if (_posting == 'P')
            {
                _viewId = parentViewId;
                _isPostingNode = true;
            }
            else
            {
                if (viewId == null)
                {
                    _viewId = accountId;
                }
                else
                {
                    _viewId = viewId;
                }
            }
            _chhid = chhid;
            _accountId = accountId;
            _isFixedInv = fixedInvView;
            // Starts the completion-status and header fetches without waiting; they later set
            // _bidStatus and _budgetStatus and raise command changes.
            UpdateBudgetStatus();
            if (CrewTravelDetailsCollection != null)
            {
                CrewTravelDetailsCollection.Cleanup();
                CrewTravelDetailsCollection.CleanupItems();
                CrewTravelDetailsCollection = null;
            }
            // Initialise, called below, cleans up this instance and builds a fresh one that also
            // has RefreshCompleted wired.
            CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(context, _budgetId, _viewId, HasRights, _accountId, _isFixedInv, _isPostingNode);
            CrewTravelDetailsCollection.SaveCancelStatusChagned = new Action(RaiseCommandChanges);
            CrewTravelDetailsCollection.CellCostChanged += OnCellCostChanged;
            // Each can-execute delegate given here is re-evaluated by RaiseCommandChanges.
            AddAccountItemCommand = new RelayCommand(AddItem, CanAddItem);
            CopyDataFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption);
            CopyPreviousBudgetCommand = new RelayCommand(CopyFromPrevious, CanCopyFromPrevious);
            CopyActualCommand = new RelayCommand(CopyActual, CanCopyActual);
            UpdateOTOverlapCommand = new RelayCommand(UpdateOTOverlap, CanUpdateOTOverlap);
            InclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion);
            AddRemarksCommand = new RelayCommand(AddRemarks, CanAddRemarks);
            Initialise();
            // The wrapper's bid status is used only when the wrapper exists;
            // GetBudgetHeaderDetails may overwrite it.
            if (context != null && budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
            {
                _bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }
        }
        /// <summary>
        /// Recomputes every footer row from all grid rows, not only the changed one. Example: two
        /// dynamic columns map to account "A"; a row with cost 100, complement 2 and moves 3 under
        /// one adds 600, a row with 50, 1 and 2 under the other adds 100, so OriginalAmount is 700
        /// and, with AdjustmentCost 20, OperationalCost is 720.
        /// </summary>
        private void OnCellCostChanged(CrewTravelSplitUpWrapperViewModel selectedRowItem)
        {
            //Update Total during cell cost changed
            if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null &&
                BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
            {
                BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(row =>
                {
                    // Footer rows with a blank account id, or with no dynamic column mapped to
                    // their account, keep their current amounts.
                    if (!string.IsNullOrWhiteSpace(row.BudgetAccountId) && CrewTravelDetailsCollection !=  null && CrewTravelDetailsCollection.DynamicColumnList != null && CrewTravelDetailsCollection.DynamicColumnList.Any(col => col.Entity.AccountCodeId == row.BudgetAccountId))
                    {
                        var result = CrewTravelDetailsCollection.DynamicColumnList.Where(col => col.Entity.AccountCodeId == row.BudgetAccountId).ToList();
                        decimal total = 0;
                        result.ForEach(col =>
                        {
                            // Rows that have no cell for the column add nothing; each cell adds
                            // Cost times CrewComplement (converted to decimal) times CrewMoves.
                            total += CrewTravelDetailsCollection.Where(wgRow => wgRow.CrewTravel.ContainsKey(col.ID)).Select(wgRow =>
                                wgRow.CrewTravel[col.ID].Cost * Convert.ToDecimal(wgRow.CrewTravel[col.ID].CrewComplement) * wgRow.CrewTravel[col.ID].CrewMoves).Sum();
                        });
                        row.OriginalAmount = total;
                        // A null original or adjustment amount counts as 0 in the operational
                        // cost.
                        row.OperationalCost = (row.OriginalAmount ?? 0) + (row.AdjustmentCost ?? 0);
                    }
                });
            }
        }
        /// <summary>
        /// Handles the scoped refresh message by fetching status and header again; the identifier
        /// is not used.
        /// </summary>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            UpdateBudgetStatus();
        }

        /// <summary>
        /// Resets the selected row first, so any selection other than exactly one cell in a
        /// VGridView leaves SelectedCrewItem null and, through its setter, re-checks whether
        /// remarks can be added.
        /// </summary>
        public void SelectedCellsChanged(object sender)
        {
            //NOTE: SelectedCrewItem is currently being used only for setting remark
            SelectedCrewItem = null;
            if (sender is VGridView)
            {
                var radGridView = sender as VGridView;
                if (radGridView != null)
                {
                    var currentCell = radGridView.CurrentCellInfo;
                    if (currentCell != null)
                    {
                        // Only a single selected cell names a row; the row is taken from the
                        // grid's current cell.
                        if (radGridView.SelectedCells.Count() == 1)
                        {
                            SelectedCrewItem = currentCell.Item as CrewTravelSplitUpWrapperViewModel;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs both fetches at the same time with the current token; the combined task is not
        /// awaited, so this returns at once while each fetch handles its own cancellation and busy
        /// count.
        /// </summary>
        private void UpdateBudgetStatus()
        {
            CancellationToken token = GetCurrentCancellationToken();
            var tempTask = Task.WhenAll(GetBudgetCompletionStatus(token), GetBudgetHeaderDetails(token));
        }

        /// <summary>
        /// Initialisation
        /// </summary>
        public void Initialise()
        {
            // Removing the handler before adding it keeps repeated Initialise calls from stacking
            // handlers.
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            // Resets the copy flag, so a reload after Cancel or Save is not sent as a copy from
            // assumption.
            _isCopyFromAssumption = false;
            // The old collection is cleaned up before it is replaced, so its items and handlers
            // are released.
            if (CrewTravelDetailsCollection != null)
            {
                CrewTravelDetailsCollection.Cleanup();
                CrewTravelDetailsCollection.CleanupItems();
                CrewTravelDetailsCollection = null;
            }
            // Old footer data is cleared here and rebuilt by GetBudgetAdditionalDetails when the
            // refresh completes.
            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.CleanupData();
            }
            CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(NavigationContext, _budgetId, _viewId, HasRights, _accountId, _isFixedInv, _isPostingNode);
            // Refresh completion drives the footer build; without this handler the footer rows are
            // never rebuilt.
            CrewTravelDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
            CrewTravelDetailsCollection.SaveCancelStatusChagned = new Action(RaiseCommandChanges);
            CrewTravelDetailsCollection.CellCostChanged += OnCellCostChanged;
            // New lines can be added only while the budget is not in a completed state.
            CrewTravelDetailsCollection.IsAddNewLineItemEnabled = !_isStatusChecked;
            // Both the collection and its navigation context are cleared, so freshly loaded data
            // does not enable Save.
            CrewTravelDetailsCollection.ClearIsDirty();

            CrewTravelDetailsCollection.NavigationContext.ClearIsDirty();
            // The busy count wraps the call to Refresh; cancellation is swallowed and the busy
            // count is always released.
            AddIsBusy();
            try
            {
                CrewTravelDetailsCollection.Refresh();
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Each change of the dirty flag re-evaluates all commands, so Save and Cancel follow the
        /// user's edits.
        /// </summary>
        void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private object _selectedColumn;
        /// <summary>
        /// Holds the grid column the user picked; RemarkChanged sets it back to null after handling
        /// it.
        /// </summary>
        public object SelectedColumn
        {
            get
            {
                return _selectedColumn;
            }
            set
            {
                // The remarks can-execute is raised on every set, even when the value did not
                // change.
                Set(() => SelectedColumn, ref _selectedColumn, value);
                SetCanAddComments();
            }
        }

        private CrewTravelSplitUpWrapperViewModel _selectedCrewItem;
        /// <summary>
        /// Set by SelectedCellsChanged and used only to find the cell whose remark popup opens.
        /// </summary>
        public CrewTravelSplitUpWrapperViewModel SelectedCrewItem
        {
            get
            {
                return _selectedCrewItem;
            }
            set
            {
                // The remarks command is re-checked only when the row actually changes.
                if (Set(() => SelectedCrewItem, ref _selectedCrewItem, value))
                {
                    SetCanAddComments();
                }
            }
        }


        /// <summary>
        /// To get budget additional detail
        /// </summary>
        private void GetBudgetAdditionalDetails()
        {
            // One footer entry per dynamic column, holding its account code; when the grid has no
            // rows nothing here runs and the previous footer stays.
            var budgetAdditionalDetailsCollectionData = new SpecialisedObservableCollection<FooterDataTemplate>();

            if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any())
            {
                budgetAdditionalDetailsCollectionData.AddRange(CrewTravelDetailsCollection.DynamicColumnList.Select(col => new FooterDataTemplate() { AccountCode = col.Entity.AccountCodeId }).ToList());
                if (BudgetAdditionalDetail != null)
                {
                    // A new footer view model is built on every refresh, using the parent's chart
                    // header description, or an empty string without a parent, and the status
                    // given to the constructor.
                    BudgetAdditionalDetail.BudgetOptionDetails = new BudgetOptionsDetailsViewModel(NavigationContext, BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty, _budgetId, budgetAdditionalDetailsCollectionData, null, _selectedBudgetStatus);
                    BudgetAdditionalDetail.BudgetOptionDetails.ViewName = EnumsHelper.GetDescription(BudgetMenuItemType.CrewTravelSplitUp);

                    // To reduce the HasRights to False whenever the HasRights is False
                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
                    {
                        BudgetAdditionalDetail.BudgetOptionDetails.HasRights = HasRights;
                    }
                }
                #region Footer modification
                // After a copy from assumption, or when the save/cancel flag is set, the footer is
                // recomputed; only the save/cancel flag is reset here, since Initialise resets the
                // copy flag.
                if (_isCopyFromAssumption || _isSaveOrCancelClicked)
                {
                    _isSaveOrCancelClicked = false;
                    CrewTravelDetailsCollection.SetFooterData(true);
                }
                #endregion
                if (CrewTravelDetailsCollection != null)
                {
                    CrewTravelDetailsCollection.IsAddNewLineItemEnabled = !_isStatusChecked;
                }
            }
        }

        /// <summary>
        /// Trigger command event to enable or disable save and cancel buttons
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Each command may be null because of lazy creation, the design-time constructor or
            // Cleanup, so each is checked; the host tab's commands are refreshed as well because
            // its CanSaveAction is CanSave.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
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
        /// Status passed to the constructor; it drives _isStatusChecked and is handed to every
        /// footer view model.
        /// </summary>
        private BudgetCompletionStatus? _selectedBudgetStatus;
        /// <summary>
        /// Fetches completion statuses for this cost element; a cancelled call leaves the response
        /// null, so _isMarkedAsCompleted becomes false. It then re-applies the add-line flag from
        /// _isStatusChecked and raises CanEditGrid and the commands.
        /// </summary>
        private async Task GetBudgetCompletionStatus(CancellationToken token)
        {
            // Asks for the status of this node under the crew travel split-up menu item, looked up
            // both by account code and by cost element id.
            var tempBudgetCompletionStatusRequest = new BudgetCompletionStatusResquest()
            {
                BudgetId = _budgetId
                ,
                BudgetCostElemetId = _viewId
                ,
                NodeType = BudgetNodeType.Node
                ,
                MenuItemType = BudgetMenuItemType.CrewTravelSplitUp
                ,
                IsFetchByAccountCode = true
                ,
                IsFetchByBudgetCostElemetId = true
            };

            List<BudgetCompletionStatusResponse> tempBudgetCompletionStatusResponse = null;
            AddIsBusy();
            try
            {
                tempBudgetCompletionStatusResponse = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(tempBudgetCompletionStatusRequest, token);
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }
            // Any one completed-like status in the response is enough to set the flag.
            _isMarkedAsCompleted = tempBudgetCompletionStatusResponse != null && tempBudgetCompletionStatusResponse.Any(status => status.BdgCompletionStatus == BudgetCompletionStatus.MarkAsCompleted || status.BdgCompletionStatus == BudgetCompletionStatus.Completed || status.BdgCompletionStatus == BudgetCompletionStatus.LockedAndCompleted);
            if (CrewTravelDetailsCollection != null)
            {
                CrewTravelDetailsCollection.IsAddNewLineItemEnabled = !_isStatusChecked;
            }
            RaisePropertyChanged(() => CanEditGrid);
            RaiseCommandChanges();
        }
        /// <summary>
        /// Run by AddRemarksCommand, whose can-execute is CanAddRemarks.
        /// </summary>
        private void AddRemarks()
        {
            RemarkChanged();
        }
        /// <summary>
        /// Only the remarks command depends on the selected row and column, so only that command is
        /// raised here.
        /// </summary>
        private void SetCanAddComments()
        {
            if (AddRemarksCommand != null)
            {
                AddRemarksCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Closes every open remark popup in every row, then opens the one in the selected row
        /// whose cell header equals the selected column's header text. Example: with a selected
        /// column headed "Visa" and a row whose "Visa" cell has an identifier, only that cell's
        /// popup ends up open.
        /// </summary>
        private void RemarkChanged()
        {
            //NOTE: SelectedCrewItem is currently being used only for setting remark
            if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any())
            {
                CrewTravelDetailsCollection.ToList().ForEach(x =>
                {
                    x.Columns.ToList().ForEach(y => y.IsOpen = false);
                });
            }
            if (SelectedColumn != null && SelectedCrewItem != null && SelectedCrewItem.Columns != null)
            {
                if (SelectedColumn is VGridViewGenericColumn)
                {
                    var col = SelectedColumn as VGridViewGenericColumn;
                    if (col.Header != null)
                    {
                        // The header's Text is read through reflection, so any header type with a
                        // Text property works; without one nothing opens, but the column is still
                        // cleared below.
                        PropertyInfo prop = col.Header.GetType().GetProperty("Text");
                        if (prop != null)
                        {
                            var value = prop.GetValue(col.Header) as string;
                            var currentCell = SelectedCrewItem.Columns.Where(x => x.Header.Equals(value)).ToList().FirstOrDefault();
                            // A cell with a blank identifier gets no remark popup.
                            if (currentCell != null && !string.IsNullOrWhiteSpace(currentCell.Identifier))
                            {
                                currentCell.IsOpen = true;
                            }
                        }
                        // Clearing the column also re-raises the remarks can-execute through the
                        // setter, so the command stays off until another column is picked.
                        this.SelectedColumn = null;
                    }
                }
                else if (SelectedColumn is VGridViewNumericColumn)
                {
                    // Numeric columns carry no remarks; the selection is only cleared.
                    this.SelectedColumn = null;
                }
            }
        }

        /// <summary>
        /// Repeats RemarkChanged's lookup: it is true only for a generic column whose header text
        /// matches a cell with a non-blank identifier in the selected row, and only while
        /// CanEditGrid holds. Numeric columns always give false.
        /// </summary>
        private bool CanAddRemarks()
        {
            bool isValidCell = false;
            if (this.SelectedColumn != null)
            {

                var col = SelectedColumn as VGridViewGenericColumn;
                if (col != null && SelectedCrewItem != null && SelectedCrewItem.Columns != null)
                {
                    if (col.Header != null)
                    {
                        PropertyInfo prop = col.Header.GetType().GetProperty("Text");
                        if (prop != null)
                        {
                            var value = prop.GetValue(col.Header) as string;
                            var currentCell = SelectedCrewItem.Columns.Where(x => x.Header.Equals(value)).ToList().FirstOrDefault();
                            if (currentCell != null && !string.IsNullOrWhiteSpace(currentCell.Identifier))
                            {
                                isValidCell = true;
                            }
                        }
                    }
                }
            }
            return isValidCell && CanEditGrid;
        }

        /// <summary>
        /// Discards edits by reloading through Initialise, then clears the dirty state and the
        /// assumption snapshot, so a later save applies no stale assumption costs; SaveAsync also
        /// calls this after posting.
        /// </summary>
        private void Cancel()
        {
            if (CrewTravelDetailsCollection != null)
            {
                Initialise();
            }
            if (NavigationContext != null)
            {
                //To clear All popup navigation content and model & view model
                while (NavigationContext.IsDirty)
                {
                    NavigationContext.ClearIsDirty();
                }
                ClearIsDirty();
            }
            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
            }
        }

        /// <summary>
        /// Marks both this view model and the grid as busy for the whole save, and the finally
        /// block resets the guard and both busy counts even when SaveAsync throws.
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting)
                return;
            AddIsBusy();
            CrewTravelDetailsCollection.AddIsBusy();
            try
            {
                _isExcecuting = true;
                await SaveAsync();
            }
            finally
            {
                _isExcecuting = false;
                CrewTravelDetailsCollection.RemoveIsBusy();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Otherwise it checks the limits, builds the
        /// request, posts it, refreshes the parent, reports the result, and then reloads through
        /// Cancel and broadcasts a budget refresh.
        /// </summary>
        private async Task SaveAsync()
        {
            if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any())
            {

                var masterChartCost = Convert.ToInt64(CrewTravelDetailsCollection.TotalCrewTravelCost);
                // Any row total above 99,999,999,999,999.99 stops the save with an alert before
                // anything is sent.
                if (CrewTravelDetailsCollection.Any(x => x.Total > 99999999999999.99M))
                {
                    VMService.DialogService.AlertOnUI(MessageType.ValidationFailed, "The Total value exceeds the maximum allowed limit.");
                    return;
                }
                if (CrewTravelDetailsCollection.DynamicColumnList != null)
                {
                    // Columns are tried in DynamicColumnList order and only the first with a cell
                    // cost above 9,999,999,999.99 is reported, named by its SplitUpDescription, or
                    // by an empty name when it has no entity.
                    var invalidColumn = CrewTravelDetailsCollection.DynamicColumnList.FirstOrDefault(col => CrewTravelDetailsCollection.Any(row =>
                        row.CrewTravel != null && row.CrewTravel.ContainsKey(col.ID) && row.CrewTravel[col.ID] != null && row.CrewTravel[col.ID].Cost > 9999999999.99M));
                    if (invalidColumn != null)
                    {
                        var columnName = invalidColumn.Entity != null ? invalidColumn.Entity.SplitUpDescription : string.Empty;
                        VMService.DialogService.AlertOnUI(MessageType.ValidationFailed, string.Format("{0} exceeds the maximum allowed cost.", columnName));
                        return;
                    }
                }
                // The save's service calls and the parent refresh share a newly created token
                // rather than the one the earlier loads used.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                // Without crewTravelFixedInvoiceCostDetail on the collection nothing is posted,
                // and Cancel and the refresh message are skipped too.
                if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.crewTravelFixedInvoiceCostDetail != null)
                {
                    try
                    {
                        // The request holds only dirty cells and deleted cells, not the whole
                        // grid.
                        var crewTravelFixedInvoiceCostDetail = GetTravelInvoiceCost();
                        // The operational cost list is filled only when footer rows exist;
                        // otherwise it is sent empty.
                        crewTravelFixedInvoiceCostDetail.OperationalCost = new List<AccountCodeMappingResponse>();
                        if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any())
                        {
                            BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.AddIsBusy();
                            // Each snapshot value is parsed into the first footer row with the
                            // same account; text that does not parse gives 0. Example: FooterValue
                            // "1250.50" for account "A" sets that row's AssumptionCost to 1250.50.
                            _assumptionFooterDataList.ForEach(assumption =>
                            {
                                if (BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any(row => row.BudgetAccountId == assumption.AccountCode))
                                {
                                    decimal assumptionCost = 0;
                                    decimal.TryParse(assumption.FooterValue, out assumptionCost);
                                    BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.First(row => row.BudgetAccountId == assumption.AccountCode).AssumptionCost = assumptionCost;
                                }
                            });
                            // Every footer row, matched or not, is copied into the request as an
                            // account code mapping.
                            BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(x =>
                            {
                                crewTravelFixedInvoiceCostDetail.OperationalCost.Add(new AccountCodeMappingResponse()
                                {
                                    BudgetAccountId = x.BudgetAccountId,
                                    OperationalCost = x.OperationalCost,
                                    AdjustmentCost = x.AdjustmentCost,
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

                        // GetTravelInvoiceCost sets this flag to false; any non-null _isFixedInv
                        // turns it to true.
                        if (_isFixedInv != null)
                        {
                            crewTravelFixedInvoiceCostDetail.IsFixedOrNonFixedInvoice = true;
                        }
                        if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null
                            && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference != null)
                        {
                            if (crewTravelFixedInvoiceCostDetail != null)
                            {
                                {
                                    // Convert.ToInt64 rounds to the nearest whole number, so a
                                    // difference of 0.4 counts as no difference and 0.6 counts as
                                    // one.
                                    crewTravelFixedInvoiceCostDetail.HasCostDifference = Convert.ToInt64(BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference) != 0;
                                }
                            }
                        }
                        var result = await VMService.DataService.AccountsServiceCoreAPI.SaveCrewTravelFixedInvoiceCost(crewTravelFixedInvoiceCostDetail, cancelToken);
                        //after saving need to update the budget option dropdown status
                        if (BudgetOptionStartViewInstance != null)
                        {
                            // The parent's header and option status are refreshed before the
                            // result is shown, whether or not the save succeeded.
                            await Task.WhenAll(BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken), BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(_budgetId, cancelToken));
                        }

                        if (result)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Changes saved successfully.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.ValidationFailed, "There is some problem saving your changes. Please try again later.");
                        }
                        CrewTravelDetailsCollection.IsAddNewLineItemEnabled = !_isStatusChecked;
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    { }
                    // Runs after a success, a failure or a cancellation, reloading the grid from
                    // the service and dropping unsaved edits; a budget refresh message then
                    // follows for the tree.
                    Cancel();
                    //Refreshing the corresponding tree
                    Messenger.Default.Send(EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.RefreshSource.Budget);
                }
            }

        }
        /// <summary>
        /// True only when the grid is unlocked, the context is dirty, the bid status is known and
        /// not Submitted, and the budget status is known and is not Other, ScenarioBase or
        /// ScenarioCreated. Both statuses come from async fetches, so Save stays disabled until
        /// they arrive.
        /// </summary>
        private bool CanSave()
        {
            if (!_isStatusChecked && NavigationContext != null && (NavigationContext.IsDirty) &&
                _bidStatus != null && _bidStatus != BidRequestStatus.Submitted && _budgetStatus != null &&
                _budgetStatus != EnumsHelper.GetDescription(BudgetOptionStatus.Other) &&
                _budgetStatus != EnumsHelper.GetDescription(BudgetOptionStatus.ScenarioBase) &&
                _budgetStatus != EnumsHelper.GetDescription(BudgetOptionStatus.ScenarioCreated)
                )
            {
                return true;
            }
            else
            {

                return false;
            }
        }
        private bool _hasRights = false;
        /// <summary>
        /// Set from the security permission; a change also raises CanEditGrid for bindings.
        /// </summary>
        public bool HasRights
        {
            get { return _hasRights; }
            set
            {
                if (Set(() => HasRights, ref _hasRights, value))
                {
                    RaisePropertyChanged(() => CanEditGrid);
                }
            }
        }
        /// <summary>
        /// Gate for copying from assumption, inclusion/exclusion and remarks: the user needs rights
        /// and the budget must not be in a completed state.
        /// </summary>
        public bool CanEditGrid
        {
            get
            {
                return HasRights && !_isStatusChecked;
            }
        }

        /// <summary>
        /// To get the transformed crew travel details object from wrapper object
        /// </summary>
        /// <param name="travelDetails"></param>
        /// <returns></returns>
        private CrewTravelFixedInvoiceCostSplitUp GetTransformedObject(CrewTravelFixedInvoiceCostSplitUp travelDetails, bool isDeleted = false)
        {
            // Copies a split-up into a new object for the request; deleted items are sent with
            // IsActive false and cost 0, and live items keep their cost and database-existence
            // flag.
            return new CrewTravelFixedInvoiceCostSplitUp()
            {
                Nationality = travelDetails.Nationality,
                NationalityId = travelDetails.NationalityId,
                RankDescription = travelDetails.RankDescription,
                RankSortOrder = travelDetails.RankSortOrder,
                RankType = travelDetails.RankType,
                CrewComplement = travelDetails.CrewComplement,
                CrewMoves = travelDetails.CrewMoves,
                AccountCodeId = travelDetails.AccountCodeId,
                CostSplitupId = travelDetails.CostSplitupId,
                SplitUpDescription = travelDetails.SplitUpDescription,
                CtsSortOrder = travelDetails.CtsSortOrder,
                Remarks = travelDetails.Remarks,
                ContractLength = travelDetails.ContractLength,
                ChhId = _chhid,
                IsAlreadyExsistsInDatabase = travelDetails.IsAlreadyExsistsInDatabase,
                IsActive = !isDeleted,
                Cost = isDeleted ? 0 : travelDetails.Cost,
            };
        }

        /// <summary>
        /// To get details from grid collection and set back to model details
        /// </summary>
        /// <returns></returns>
        private CrewTravelFixedInvoiceCostDetail GetTravelInvoiceCost()
        {
            // Builds the save request with the budget id, copy flag and view id; SaveAsync later
            // fills the operational costs and may set the invoice flag.
            var crewTravelFixedInvoiceCost = new CrewTravelFixedInvoiceCostDetail();
            crewTravelFixedInvoiceCost.BudgetOptionId = _budgetId;
            crewTravelFixedInvoiceCost.IsCopyFromAssumption = _isCopyFromAssumption;
            crewTravelFixedInvoiceCost.IsFixedOrNonFixedInvoice = false;
            crewTravelFixedInvoiceCost.ViewId = _viewId;

            crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp = new List<CrewTravelFixedInvoiceCostSplitUp>();
            // Goes column by column over DynamicColumnList, taking the entity of each row's cell
            // under that column when the cell is dirty; DynamicColumnList must be non-null here.
            var changedListOfDynamicColumns = CrewTravelDetailsCollection.DynamicColumnList.SelectMany(col => 
                    CrewTravelDetailsCollection.Where(travel => travel.CrewTravel != null && travel.CrewTravel.ContainsKey(col.ID) 
                    && travel.CrewTravel[col.ID].IsDirty).Select(travel => travel.CrewTravel[col.ID].Entity)).ToList();
            if (changedListOfDynamicColumns != null && changedListOfDynamicColumns.Any())
            {
                crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.AddRange(
                                changedListOfDynamicColumns.Select(wg => GetTransformedObject(wg, false)));
            }
            // Deleted cells are taken from every row's CrewTravel, whatever the column list holds,
            // and sent as inactive with zero cost.
            var listOfDeletedLineItems = CrewTravelDetailsCollection.SelectMany(travel => travel.CrewTravel.Where(wg => wg.IsDeleted).Select(wg => wg.Entity)).ToList();
            if (listOfDeletedLineItems != null && listOfDeletedLineItems.Any())
            {
                crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.AddRange(
                        listOfDeletedLineItems.Select(wg => GetTransformedObject(wg, true)));
            }

            return crewTravelFixedInvoiceCost;
        }
        /// <summary>
        /// To get budget header details from service and set back to model
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetBudgetHeaderDetails(CancellationToken token)
        {
            // Fetches the budget header; a cancelled call leaves it null, and then none of the
            // status fields change.
            BudgetHeaderDetail tempBudgetHeaderDetail = null;
            AddIsBusy();
            try
            {
                tempBudgetHeaderDetail = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetId, token);
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }
            if (tempBudgetHeaderDetail != null)
            {
                _isBidRequestSubmitted = tempBudgetHeaderDetail.BidRequestStatus != null && tempBudgetHeaderDetail.BidRequestStatus == BidRequestStatus.Submitted;
                // The header's bid status replaces the one from the wrapper, which may be missing.
                _bidStatus = tempBudgetHeaderDetail.BidRequestStatus ?? _bidStatus;
                // The description string that CanSave compares with the excluded option statuses.
                _budgetStatus = tempBudgetHeaderDetail.BudgetStatus;
                // Raised so that Save picks up the new bid and budget status.
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// To refresh the crew travel screen for inclusion exclusion
        /// </summary>
        /// <param name="budgetInclusionExclusionViewModel"></param>
        private void RefreshTravelInclusionExclusion(EntityChangedMessage<BudgetInclusionExclusionViewModel> budgetInclusionExclusionViewModel)
        {
            // Handles only messages whose entity Header equals this view's id. It marks the view
            // dirty so Save becomes available, makes every cell visible, then shows or hides each
            // cell by the matching child template; included makes it visible, while excluded or
            // unmatched hides it. The row flag and the ColumnList entries with the same header are
            // updated too.
            if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && budgetInclusionExclusionViewModel.Entity.Header == _viewId)
            {
                countFlags = 1;
                var isRefreshDone = false;
                AddIsBusy();
                // The view is marked dirty even when the grid is empty and nothing below runs.
                AddIsDirty();

                if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any())
                {
                    if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy != null)
                    {
                        // Only the children of the top-level template nodes are matched; the
                        // top-level nodes themselves are not.
                        IEnumerable<BudgetTemplateHierarchyViewModel> lstbudgetTemplate = budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy.SelectMany(x => x.ChildBudgetTemplateHierarchy.ToList()).ToList();
                        // Starting with every cell visible means a column stays hidden only if the
                        // loop below hides it.
                        CrewTravelDetailsCollection.ToList().SelectMany(x => x.Columns).ToList().ForEach(y => y.IsColumnVisible = true);

                        foreach (CrewTravelSplitUpWrapperViewModel crewtravel in CrewTravelDetailsCollection)
                        {
                            foreach (CostsGenericColumn column in crewtravel.Columns)
                            {
                                // Headers are matched case-insensitively. Example: a template
                                // "Airfare" matches a column headed "AIRFARE".
                                var data = lstbudgetTemplate.Where(x => x.TemplateDescription.ToLower() == column.Header.ToLower()).FirstOrDefault();
                                if (data != null)
                                {
                                    if (data.IsTemplateIncluded == true)
                                    {
                                        column.IsColumnVisible = true;
                                        // The row flag is overwritten for each column, so it ends
                                        // up with the value of the row's last column.
                                        crewtravel.IsTemplateIncluded = true;
                                        CrewTravelDetailsCollection.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = true);
                                    }
                                    else
                                    {
                                        column.IsColumnVisible = false;
                                        crewtravel.IsTemplateIncluded = false;
                                        CrewTravelDetailsCollection.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = false);
                                    }
                                }
                                else
                                {
                                    column.IsColumnVisible = false;
                                    crewtravel.IsTemplateIncluded = false;
                                    CrewTravelDetailsCollection.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = false);
                                }
                            }
                        }
                        // The footer is recomputed so that totals follow the new visibility.
                        CrewTravelDetailsCollection.SetFooterData(true);
                        RaisePropertyChanged(() => CrewTravelDetailsCollection.ColumnList);
                        isRefreshDone = true;
                    }
                }
                // The busy count is released before the confirmation dialog appears.
                RemoveIsBusy();
                // When the grid is empty or the hierarchy is null, no dialog appears and the
                // sending entity stays dirty and open.
                if (isRefreshDone)
                {
                    budgetInclusionExclusionViewModel.Entity.ClearIsDirty();
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Inclusion/Exclusion updated successfully.");
                    if (CrewTravelDetailsCollection != null && CrewTravelDetailsCollection.Any())
                    {
                        CrewTravelDetailsCollection.SetFooterData(true);
                    }
                    budgetInclusionExclusionViewModel.Entity.CloseAfterSave();
                }
            }
        }
        private bool CanAddItem()
        {
            return false;
        }
        private void AddItem()
        {
        }

        /// <summary>
        /// Copying from assumption needs the same rights and unlocked state as editing the grid.
        /// </summary>
        private bool CanCopyFromAssumption()
        {
            return CanEditGrid;
        }
        /// <summary>
        /// Asks for confirmation; a yes clears the grid, or builds a wired collection when none
        /// exists, then loads assumption data and marks the view as copied from assumption.
        /// </summary>
        private void CopyFromAssumption()
        {
            VMService.DialogService.Confirm("Do you want to copy assumption data?",
                obj =>
                {
                    if (obj != null && obj == true)
                    {
                        // After an inclusion/exclusion update this clearing is skipped, but
                        // GetCopyFromAssumption still clears the rows itself.
                        if (countFlags != 1) //Without toggling into inclusion and exclusion screen
                        {
                            //Clearing CrewTravelSplitupCollection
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
                                CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(NavigationContext, _budgetId, _viewId, HasRights, _accountId, _isFixedInv, _isPostingNode);
                                CrewTravelDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
                                CrewTravelDetailsCollection.SaveCancelStatusChagned = new Action(RaiseCommandChanges);
                                CrewTravelDetailsCollection.CellCostChanged += OnCellCostChanged;
                                CrewTravelDetailsCollection.ClearIsDirty();
                                if (CrewTravelDetailsCollection.NavigationContext != null)
                                {
                                    CrewTravelDetailsCollection.NavigationContext.ClearIsDirty();
                                }
                            }
                        }
                        GetCopyFromAssumption();
                        _isCopyFromAssumption = true;
                    }
                }
             );
        }

        /// <summary>
        /// Ensures a wired collection exists, marks the view dirty, clears the rows, and awaits the
        /// assumption load for this navigation scope. It then starts a footer refresh without
        /// waiting and snapshots TotalFooterList for SaveAsync.
        /// </summary>
        private async void GetCopyFromAssumption()
        {
            if (CrewTravelDetailsCollection == null)
            {
                CrewTravelDetailsCollection = new CrewTravelDetailsCollectionViewModel(NavigationContext, _budgetId, _viewId, HasRights, _accountId, _isFixedInv, _isPostingNode);
                CrewTravelDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
                CrewTravelDetailsCollection.SaveCancelStatusChagned = new Action(RaiseCommandChanges);
                CrewTravelDetailsCollection.CellCostChanged += OnCellCostChanged;
            }
            AddIsDirty();
            CrewTravelDetailsCollection.Clear();
            await CrewTravelDetailsCollection.GetCrewFromAssumptionDetails(BudgetInclusionExclusion, NavigationContext.ID);
            if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null &&
                CrewTravelDetailsCollection != null)
            {
                // The footer refresh task is not awaited, so the snapshot below is taken while it
                // may still be running.
                var tempTask = BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.RefreshAfterCopyAsync(CrewTravelDetailsCollection.TotalFooterList);
            }
            if (_assumptionFooterDataList == null)
            {
                _assumptionFooterDataList = new List<FooterDataTemplate>();
            }
            _assumptionFooterDataList.Clear();
            // SaveAsync turns these snapshot values into AssumptionCost on the matching footer
            // rows.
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

        /// <summary>
        /// Opening inclusion/exclusion follows the same gate as editing the grid.
        /// </summary>
        private bool CanExecuteInclusionExclusion()
        {
            return CanEditGrid;
        }

        /// <summary>
        /// Sends the budget id, the view id under "SelectedBudgetMenuItemType", the current columns
        /// with non-blank headers as template entries, and a Bid3 flag under "IsBudget8", then
        /// navigates to the inclusion/exclusion screen.
        /// </summary>
        private void InclusionExclusion()
        {
            var data = new Dictionary<string, object>();
            data.Add("BudgetId", _budgetId);
            data.Add("SelectedBudgetMenuItemType", _viewId);
            List<BudgetTemplateHierarchy> budgetTemplateHierarchy = new List<BudgetTemplateHierarchy>();
            // A column whose visibility is null is sent as excluded.
            budgetTemplateHierarchy.AddRange(CrewTravelDetailsCollection.ColumnList.ToList().Where(x => !String.IsNullOrWhiteSpace(x.Header)).Select(x => new BudgetTemplateHierarchy()
            {
                TemplateId = x.Identifier,
                TemplateDescription = x.Header,
                IsTemplateIncluded = x.IsColumnVisible == null ? false : (bool)x.IsColumnVisible
            }));
            data.Add("BudgetTemplateHierarchyInclusionExclusion", budgetTemplateHierarchy);
            data.Add("IsBudget8", BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Bid3 ? true : false);
            VMService.ModuleNavigationService.Budget.NavigateBudgetInclusionExclusion(NavigationContext, data);
            RaiseCommandChanges();
        }
        /// <summary>
        /// Header text handed to the constructor.
        /// </summary>
        private string _crewTravelDetailsHeader;
        public string CrewTravelDetailsHeader
        {
            get
            {
                return _crewTravelDetailsHeader;
            }
            set
            {
                Set(() => CrewTravelDetailsHeader, ref _crewTravelDetailsHeader, value);
            }
        }

        /// <summary>
        /// To free up resources
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters both messenger handlers and the dirty-change handler, then nulls every
            // command; since RaiseCommandChanges checks each command for null, a late call after
            // Cleanup does nothing.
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
                // Handlers are detached before the collection is cleaned up, so no late event
                // reaches this instance.
                CrewTravelDetailsCollection.RefreshCompleted -= GetBudgetAdditionalDetails;
                CrewTravelDetailsCollection.CellCostChanged -= OnCellCostChanged;
                CrewTravelDetailsCollection.Cleanup();
                CrewTravelDetailsCollection.CleanupItems();
                CrewTravelDetailsCollection = null;
            }
            if (_budgetInclusionExclusion != null)
            {
                _budgetInclusionExclusion.Cleanup();
                _budgetInclusionExclusion = null;
            }
            // The shared parent is only released; its Cleanup is not called here.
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
            // Base cleanup runs last, after this view model's own state is released.
            _selectedCellsChangedCommand = null;
            base.Cleanup();
        }

    }
}

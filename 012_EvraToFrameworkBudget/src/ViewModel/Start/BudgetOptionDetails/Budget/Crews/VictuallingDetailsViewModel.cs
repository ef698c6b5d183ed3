/*
 * Presents and edits the crew victualling costs of one budget option. Refresh fetches the option's
 * cost rows from the accounts service. OnRefreshComplete then splits them by item type into a
 * victualling collection and an other-cost collection, links them to the budget option summary,
 * and loads the template dropdown and the completion status. Each row change calls back into
 * RaiseCommandChanges, which requeries the save and cancel commands here and on the optional tab
 * view model and recomputes the summary amounts per account. Editing and saving are gated by the
 * security permission, the completion status and the bid and option status, and a save is followed
 * by a reload through Cancel.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
    using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;

    /// <summary>
    /// The purpose of this class is to handle Budget Victualling View.
    /// </summary>
    public class VictuallingDetailsViewModel : DetailViewModel
    {
        /// <summary>
        /// Local property to store and control budget option start view instance.
        /// </summary>
        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;

        /// <summary>
        /// Local property to store Budget Option Id.
        /// </summary>
        private string _budgetOptionId;

        /// <summary>
        /// Local property to store budget option parent view id.
        /// </summary>
        private string _parentViewId;

        /// <summary>
        /// Local property to store budget option view id.
        /// </summary>
        private string _viewId;

        /// <summary>
        /// Local property to store account id corresponding to budget option.
        /// </summary>
        private string _accountId;

        /// <summary>
        /// Local property to store bid status.
        /// </summary>
        private BidRequestStatus? _bidStatus;

        /// <summary>
        /// Local property to check if the budget option is marked as completed.
        /// </summary>
        private bool _isMarkedAsCompleted;

        /// <summary>
        /// The local list of budget victualling related to the budget option selected.
        /// </summary>
        private List<BudgetVictuallingCost> _budgetVictuallings;

        /// <summary>
        /// The local list of budget victualling related to the budget option selected for summaryTab.
        /// </summary>
        private List<BudgetVictuallingCost> _budgetVictuallingsForSummarynode;

        /// <summary>
        /// Local property to store an instance of Victualling Account Codes collections.
        /// </summary>
        public VictuallingDetailsEditableCollectionViewModel _victuallingCollection;

        /// <summary>
        /// Local property to store an instance of Victualling Other Cost collections.
        /// </summary>
        public VictuallingOtherCostDetailsEditableCollectionViewModel _victuallingOtherCostCollection;

        /// <summary>
        /// The local property to store the victualling template dropdown list.
        /// </summary>
        private List<BudgetMaintainerHeaderViewModel> _victuallingTemplateList;

        /// <summary>
        /// The local property to store the selected victualling template dropdown list item.
        /// </summary>
        private BudgetMaintainerHeaderViewModel _selectedVictuallingTemplateList;

        /// <summary>
        /// The local property to store the boolean value indicating whether the user has rights or not.
        /// </summary>
        private bool _hasRights;

        /// <summary>
        /// The Budget option Detail instance.
        /// </summary>
        private BudgetOptionDetailsViewModel _budgetAdditionalDetail;

        /// <summary>
        /// The Victualling Account Code List.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _accountCodeList;

        /// <summary>
        /// Local property used to store the value of budget tab view model.
        /// </summary>
        private readonly BudgetTabViewModel _budgetTabViewModel;

        /// <summary>
        /// local property used to store the value of posting node.
        /// </summary>
        private bool _isPostingNode;

        /// <summary>
        /// local property used to store the value of posting.
        /// </summary>
        private char _posting;

        /// <summary>
        /// local property used to store the budget status flag.
        /// </summary>
        private bool _isStatusChecked;

        /// <summary>
        /// Local property to store selected Budget Completion status id.
        /// </summary>
        private BudgetCompletionStatus? _selectedBudgetStatus;

        #region Properties

        /// <summary>
        /// Gets or sets the BudgetOptionStartViewInstance.
        /// </summary>
        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get => _budgetOptionStartViewInstance;
            // Set raises PropertyChanged only when the stored reference actually changes.
            set => Set(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value);
        }

        /// <summary>
        /// Gets VictuallingCollection property.
        /// </summary>
        public VictuallingDetailsEditableCollectionViewModel VictuallingCollection
        {
            get => _victuallingCollection;
            set => Set(() => VictuallingCollection, ref _victuallingCollection, value);
        }

        /// <summary>
        /// Gets VictuallingOtherCostCollection property.
        /// </summary>
        public VictuallingOtherCostDetailsEditableCollectionViewModel VictuallingOtherCostCollection
        {
            get => _victuallingOtherCostCollection;
            set => Set(() => VictuallingOtherCostCollection, ref _victuallingOtherCostCollection, value);
        }
        
        /// <summary>
        /// Gets or sets the value of the victualling template dropdown list.
        /// </summary>
        public List<BudgetMaintainerHeaderViewModel> VictuallingTemplateList
        {
            get => _victuallingTemplateList;
            set => Set(() => VictuallingTemplateList, ref _victuallingTemplateList, value);
        }

        /// <summary>
        /// Gets or sets the value of the selected victualling template dropdown list item.
        /// </summary>
        public BudgetMaintainerHeaderViewModel SelectedVictuallingTemplateList
        {
            get => _selectedVictuallingTemplateList;
            set
            {
                // Set returns true only when the value changes, so re-selecting the same template
                // does not reload anything; the template update then runs fire-and-forget.
                if (Set(() => SelectedVictuallingTemplateList, ref _selectedVictuallingTemplateList, value))
                {
                    _ = UpdateVictuallingAsync();
                }
            }
        }

        /// <summary>
        /// The property to check and store whether the victuallings has rights or not.
        /// </summary>
        public bool HasRights
        {
            get => _hasRights;
            set
            {
                // CanEditGrid is computed from _hasRights, so its change is announced whenever the
                // rights flag changes.
                if (Set(() => HasRights, ref _hasRights, value))
                {
                    RaisePropertyChanged(() => CanEditGrid);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Budget option Additional Details.
        /// </summary>
        public BudgetOptionDetailsViewModel BudgetAdditionalDetail
        {
            get => _budgetAdditionalDetail;
            set => Set(() => BudgetAdditionalDetail, ref _budgetAdditionalDetail, value);
        }

        /// <summary>
        /// Gets a value indicating whether the fields can be edited.
        /// </summary>
        public bool CanEditGrid
        {
            // Without rights the grid is read-only. With rights but no completion flag from
            // SetBudgetCompletionStatusAsync, it is editable. With both, it is editable only when
            // the status passed to the constructor is Completed or FinalLineImportCompleted and
            // the node is not a posting node. For example, rights plus the flag plus status
            // Completed on a posting node gives false.
            get => _hasRights && _isMarkedAsCompleted
                ? _selectedBudgetStatus.HasValue && (_selectedBudgetStatus.Value.Equals(BudgetCompletionStatus.Completed) ||
                _selectedBudgetStatus.Value.Equals(BudgetCompletionStatus.FinalLineImportCompleted)) && !_isPostingNode
                : _hasRights;
        }

        /// <summary>
        /// Gets or sets AccountCodeList property.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> AccountCodeList
        {
            get => _accountCodeList;
            set => Set(() => AccountCodeList, ref _accountCodeList, value);
        }

        /// <summary>
        /// Local property used to store the value of VictuallingDetailsHeader.
        /// </summary>
        private string _victuallingDetailsHeader;

        /// <summary>
        /// Gets or sets VictuallingDetailsHeader.
        /// </summary>
        public string VictuallingDetailsHeader
        {
            get
            {
                return this._victuallingDetailsHeader;
            }

            set
            {
                Set(() => VictuallingDetailsHeader, ref this._victuallingDetailsHeader, value);
            }
        }

        /// <summary>
        /// local property used to store boolean value to check if the save operation is in progress
        /// </summary>
        private bool _isExcecuting;

        #endregion Properties

        #region Commands

        /// <summary>
        /// local property used to store and execute the save command.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets SaveCommand that will handle the save operation for edit and add.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first read, so RaiseCommandChanges skips it until a
                // view has bound it; CanSave is its predicate and Cleanup drops the instance.
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    async () => await SaveVictualling(),
                    CanSave));
            }
        }

        /// <summary>
        /// local property used to store and execute the cancel command.
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets CancelCommand that will handle the cancel operation for edit and added.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // The command is created lazily like SaveCommand but has no predicate, so it can
                // always execute.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        #endregion Commands

        /// <summary>
        /// Initializes a new instance of the VictuallingDetailsViewModel class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="budgetOptionId">The Budget option Id</param>
        /// <param name="budgetMenuItem">The budget Menu item</param>
        /// <param name="viewId">viewId of current instance</param>
        /// <param name="parentId">parentId of current instance</param>
        /// <param name="chhId">chhId of current instance</param>
        /// <param name="budgetOptionStartViewInstance">BudgetOptionStart View Instance</param>
        /// <param name="posting">The potsting of the selected node</param>
        /// <param name="budgetStatus">Selectedbudget Status</param>
        /// <param name="headerText">The Tab header text</param>
        /// <param name="budgetTabViewModel">Budget Tab View Model Instance</param>
        public VictuallingDetailsViewModel(
            INavigationContext context,
            string budgetOptionId,
            BudgetMenuItem budgetMenuItem,
            string viewId,
            string parentId,
            string chhId,
            BudgetOptionStartViewModel budgetOptionStartViewInstance,
            char posting,
            BudgetCompletionStatus? budgetStatus,
            string headerText,
            BudgetTabViewModel budgetTabViewModel = null)
            : base(context)
        {
            // The message key is suffixed with the navigation context ID, so only views in the
            // same context react; Cleanup unregisters with the same key.
            if (NavigationContext != null)
            {
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }

            BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
            // The constructor dereferences budgetOptionStartViewInstance here, so it must be
            // non-null.
            BudgetOptionStartViewInstance.OnCostElementItemChange(null);
            BudgetOptionStartViewInstance.RaiseCommandChanges();

            _posting = posting;
            _budgetTabViewModel = budgetTabViewModel;

            VictuallingDetailsHeader = headerText;
            // When hosted in a budget tab, the tab's own save and cancel commands are routed to
            // this view's save method, its CanSave predicate and its Cancel.
            if (_budgetTabViewModel != null)
            {
                _budgetTabViewModel.SaveAction = SaveVictualling;
                _budgetTabViewModel.CanSaveAction = CanSave;
                _budgetTabViewModel.CancelAction = Cancel;
            }

            // Posting code 'P' marks the selected node as a posting node. This filters the fetched
            // rows in Refresh, shapes the account code list, and restricts CanEditGrid.
            if (_posting == 'P')
            {
                _isPostingNode = true;
            }

            _budgetOptionId = budgetOptionId;
            // budgetMenuItem is dereferenced here, so it must be non-null.
            _accountId = budgetMenuItem.AccountId;
            _parentViewId = parentId;
            _viewId = viewId;
            _selectedBudgetStatus = budgetStatus;

            // _isStatusChecked blocks CanSave while the passed status is one of the three import
            // or generation states; any other value, or null, does not block saving through this
            // flag.
            if (_selectedBudgetStatus != null && (_selectedBudgetStatus == BudgetCompletionStatus.ImportingBudget
                || _selectedBudgetStatus == BudgetCompletionStatus.ImportComplete
                || _selectedBudgetStatus == BudgetCompletionStatus.BudgetGenerating))
            {
                _isStatusChecked = true;
            }
            else
            {
                _isStatusChecked = false;
            }

            // The bid status is read only when a context and the wrapper object exist; otherwise
            // it stays null, which CanSave treats as not Executed.
            if (context != null && budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
            {
                _bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }

            Initialise();

            // Initialise has set HasRights by now. Refresh is async void and returns to the
            // constructor at its first pending await, so in that case GetAccountCodeList below
            // fills AccountCodeList before OnRefreshComplete reads it.
            Refresh(null);

            GetAccountCodeList(budgetMenuItem);
        }

        /// <summary>
        /// The method which gets called when the view in the child view model is initialized.
        /// </summary>
        public override async void Initialise()
        {
            // The security key depends on the bid request type: one key for own-vessel budgets and
            // the other for every other type. Only its Permission flag is kept, and the HasRights
            // setter then announces CanEditGrid.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget", BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.OwnVesselBudget ?
                "16E91368-BED8-416D-BDF2-EAF3BCFCE79B" : "C5D4F12C-5C05-4AB3-B022-848AF38691A3").Permission;

            if (BudgetAdditionalDetail != null)
            {
                // Summary data left from an earlier load is cleared before the view reloads.
                BudgetAdditionalDetail.CleanupData();
            }

            if (NavigationContext != null)
            {
                // Every dirty-state change of the context requeries the commands through
                // RaiseCommandChanges.
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            base.Initialise();
        }

        /// <summary>
        /// Redirect to add victualling scenarios.
        /// </summary>
        /// <param name="parameter">no need of parameter</param>
        public override async void Refresh(object parameter)
        {
            // The busy indicator covers the fetch only; RemoveIsBusy in finally runs on success,
            // cancellation and failure alike.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Each refresh takes a fresh token after releasing the shared one, so the fetch is
            // tied to the latest request.
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                _budgetVictuallings = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetVictuallingCost(_budgetOptionId, token);
                // The summary list keeps the full result. The filter below builds a new list, so
                // only _budgetVictuallings narrows to the node's own account. For example, rows
                // for accounts A, A and B on a posting node for A leave two rows here and all
                // three for the summary.
                _budgetVictuallingsForSummarynode = _budgetVictuallings;
                if (_isPostingNode && _budgetVictuallings != null)
                    _budgetVictuallings = _budgetVictuallings.Where(x => x.AccountId == _accountId).ToList();
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled fetch returns above, so the collections are only rebuilt from fresh data.
            OnRefreshComplete();
            // OnRefreshComplete rebuilds the collections synchronously before its first await, so
            // the base refresh sees the new collections.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Completed Refreshed method.
        /// </summary>
        private async void OnRefreshComplete()
        {
            // Both collections are rebuilt on every refresh. Each gets its own copy of the account
            // code list and RaiseCommandChanges as the row-change callback, so edits requery
            // commands and update the summary amounts.
            VictuallingCollection = new VictuallingDetailsEditableCollectionViewModel(
                NavigationContext, _budgetOptionId, AccountCodeList.ToList(), new Action(RaiseCommandChanges), _isPostingNode);

            VictuallingOtherCostCollection = new VictuallingOtherCostDetailsEditableCollectionViewModel(
                NavigationContext, _budgetOptionId, AccountCodeList.ToList(), new Action(RaiseCommandChanges), _isPostingNode);

            if (_budgetVictuallings != null && _budgetVictuallings.Any())
            {
                // The unfiltered rows reach the other-cost collection only when the node has rows
                // of its own.
                VictuallingOtherCostCollection.BudgetVictuallingsForSummaryNode = _budgetVictuallingsForSummarynode;
            }

            #region Initialise Victuallings Items

            if (_budgetVictuallings != null && _budgetVictuallings.Any())
            {
                int counterVT = 0;
                int counterOT = 0;

                // Rows are split by item type: OtherCost rows go to the other-cost collection and
                // every other type goes to the victualling collection. Each collection numbers its
                // rows from 1 in fetch order. For example, types Victualling, OtherCost,
                // Victualling give serials 1, 1 and 2.
                foreach (BudgetVictuallingCost item in _budgetVictuallings)
                {
                    if (item.VicItemType == BudVictualingItemType.OtherCost)
                    {
                        VictuallingOtherCostCollection.Add(new BudgetVictuallingCostViewModel(item, NavigationContext, false)
                        {
                            BudgetOptionId = _budgetOptionId,
                            SerialNumber = ++counterVT,
                        });
                    }
                    else
                    {
                        VictuallingCollection.Add(new BudgetVictuallingCostViewModel(item, NavigationContext, string.Empty, new Action(RaiseCommandChanges), true, true, true)
                        {
                            BudgetOptionId = _budgetOptionId,
                            SerialNumber = ++counterOT,
                        });
                    }
                }
            }

            // SetData runs after all rows are added, and also when no rows were fetched.
            VictuallingCollection.SetData();
            VictuallingOtherCostCollection.SetData();

            // The summary link needs the footers produced by SetData, so it comes after it. The
            // template list and the completion status then load in parallel on one new token.
            GetBudgetAdditionalDetails();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await Task.WhenAll(InitializeVictuallingTemplateDropDownAsync(token), SetBudgetCompletionStatusAsync(token));


            #endregion Initialise Victuallings Items
        }

        /// <summary>
        /// On refresh and select the budget option side item.
        /// </summary>
        /// <param name="identifier">The identifier for the message register.</param>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            // This runs on the side-item refresh message. Only the completion status is reloaded,
            // which in turn updates CanEditGrid and the commands.
            ReleaseCurrentCancelationToken();
            _ = SetBudgetCompletionStatusAsync(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Cancel Changes.
        /// </summary>
        private void Cancel()
        {
            // With unsaved changes, the view is reloaded only after the user confirms.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.",
                    obj =>
                    {
                        // Only an explicit yes reloads; a null or false answer keeps the edits.
                        if (obj.HasValue && obj.Value)
                        {
                            // The dirty flags are cleared first, so the reload starts clean and
                            // CanSave turns false.
                            ClearDirtyNavigationContext();
                            Initialise();
                            Refresh(null);
                        }
                    });
                return;
            }

            // With no unsaved changes, the view reloads at once without asking.
            Initialise();
            Refresh(null);
        }

        /// <summary>
        /// Clears the navigation context if dirty.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            // The dirty flag is cleared on both the navigation context and this view model, then
            // both collections refresh their rows.
            AddIsBusy();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            RemoveIsBusy();
            ClearIsDirty();

            if (VictuallingCollection != null)
            {
                VictuallingCollection.Refresh();
            }

            if (VictuallingOtherCostCollection != null)
            {
                VictuallingOtherCostCollection.Refresh();
            }
        }

        /// <summary>
        /// Populate the Account Id List based on Selected budgetmenu item.
        /// </summary>
        /// <param name="menuitem">menn item</param>
        private void GetAccountCodeList(BudgetMenuItem menuitem)
        {
            // A new collection is built on each call, so account codes never pile up across calls.
            AccountCodeList = new SpecialisedObservableCollection<Lookup>();

            // A null menu item leaves the list empty.
            if (menuitem != null)
            {
                // A posting node without children lists only its own account. Every other case,
                // including a posting node with children, offers only children with posting code
                // 'P'. For example, a parent whose children post 'P', 'P' and another code gives
                // two entries.
                if (_isPostingNode && menuitem.Children.Count == 0)
                {
                    AccountCodeList.Add(new Lookup() { Identifier = menuitem.AccountId, Description = menuitem.DisplayText });
                }
                else
                {
                    foreach (var item in menuitem.Children)
                    {
                        if (item.Posting == 'P')
                        {
                            AccountCodeList.Add(new Lookup() { Identifier = item.AccountId, Description = item.DisplayText });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raise changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            // Each command is requeried only if it already exists. The tab's commands are
            // requeried too, because they route to this view's CanSave and Cancel.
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

            // Summary amounts are recomputed on every call, which covers row edits, dirty changes
            // and status updates.
            UpdateBudgetOptionsDetailsCollection();
        }

        /// <summary>
        /// Checks if it's possible to save.
        /// </summary>
        /// <returns>A bool indicating whether it's possible to save or not.</returns>
        public bool CanSave()
        {
            // Every condition must hold: no import or generation status was passed in, the user
            // has rights, the context exists and has unsaved changes, and the start view exists.
            // The bid must also not be Executed, and the start view's status text must not match
            // the description of FinalLineImportCompleted, ImportingBudget or BudgetGenerating.
            return !_isStatusChecked
                && HasRights
                && NavigationContext != null
                && NavigationContext.IsDirty && BudgetOptionStartViewInstance != null && ((_bidStatus != BidRequestStatus.Executed
                        && BudgetOptionStartViewInstance._budgetStatus != EnumsHelper.GetDescription(BudgetOptionStatus.FinalLineImportCompleted)
                        && BudgetOptionStartViewInstance._budgetStatus != EnumsHelper.GetDescription(BudgetOptionStatus.ImportingBudget)
                        && BudgetOptionStartViewInstance._budgetStatus != EnumsHelper.GetDescription(BudgetOptionStatus.BudgetGenerating)));
        }

        /// <summary>
        /// Saves the Victualling.
        /// </summary>
        /// <returns>none</returns>
        private async Task SaveVictualling()
        {
            // _isExcecuting stops a second save from starting while one is still awaiting, for
            // example when this command and the tab's command both fire. It is cleared in finally
            // even if the save throws.
            if (_isExcecuting)
            {
                return;
            }

            AddIsBusy();
            try
            {
                _isExcecuting = true;
                await SaveVictuallingAsync();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Saves the Budget Victualling async.
        /// </summary>
        /// <returns>none</returns>
        private async Task SaveVictuallingAsync()
        {
            // Nothing is sent unless the view model validates and the victualling collection has
            // at least one row with every row valid. When this fails, only the commands are
            // requeried at the end.
            if (Validate())
            {
                if (VictuallingCollection != null && VictuallingCollection.Any() && VictuallingCollection.All(x => x.Validate()))
                {
                    // A new token covers the save call and the status reloads that follow it.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    List<BudgetVictuallingCost> victuallingCostsList = new List<BudgetVictuallingCost>();
                    //// Correcting Decimal Place Value

                    foreach (BudgetVictuallingCostViewModel item in VictuallingCollection)
                    {
                        // Each row's entity is normalised before sending: a null rate becomes 0,
                        // and then rate and overlap are rounded to two decimals, so 4.567 becomes
                        // 4.57.
                        var budgetCost = item.Entity;

                        if (!budgetCost.VictuallingRate.HasValue)
                        {
                            budgetCost.VictuallingRate = 0;
                        }

                        budgetCost.VictuallingRate = Math.Round(budgetCost.VictuallingRate.Value, 2);

                        if (!budgetCost.OverlapPercentage.HasValue)
                        {
                            budgetCost.OverlapPercentage = 0;
                        }

                        budgetCost.OverlapPercentage = Math.Round(budgetCost.OverlapPercentage.Value, 2);
                        victuallingCostsList.Add(budgetCost);
                    }

                    foreach (BudgetVictuallingCostViewModel item in VictuallingOtherCostCollection)
                    {
                        // Other-cost rows get the same null-to-zero and two-decimal treatment for
                        // the rate; their overlap percentage is not touched.
                        var budgetCost = item.Entity;

                        if (!budgetCost.VictuallingRate.HasValue)
                        {
                            budgetCost.VictuallingRate = 0;
                        }

                        budgetCost.VictuallingRate = Math.Round(budgetCost.VictuallingRate.Value, 2);
                        victuallingCostsList.Add(budgetCost);
                    }

                    bool result = false;

                    try
                    {
                        // The summary rows are copied field by field into mapping records; if no
                        // summary details are loaded, an empty list is sent.
                        List<AccountCodeMappingResponse> operationalCost = new List<AccountCodeMappingResponse>();
                        if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
                        BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(x =>
                        {
                            operationalCost.Add(new AccountCodeMappingResponse()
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
                                AdjustmentCost = x.AdjustmentCost
                            });
                        });

                        // The flag is true when the floor of the summary difference is not zero.
                        // For example, 0.75 floors to 0 and gives false, 1.2 gives true, and -0.25
                        // floors to -1 and gives true. A missing difference leaves it false.
                        bool isTotalDifferenceNonZero = false;
                        if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null
                            && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference.HasValue)
                        {
                            isTotalDifferenceNonZero = Math.Floor(BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference.GetValueOrDefault()) != decimal.Zero;
                        }

                        // The boolean result of the save call decides whether success is reported
                        // below; a cancelled save call leaves it false.
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetVictuallingCost(new SaveBudgetVictuallingCostRequest()
                        {
                            BudgetVictuallingCostList = victuallingCostsList,
                            ListOperationalCost = operationalCost,
                            HasCostDifference = isTotalDifferenceNonZero
                        }, cancelToken);

                        if (BudgetOptionStartViewInstance != null)
                        {
                            // After the save, header details and the option status reload in
                            // parallel; a completed task stands in for the status call when
                            // BudgetDetail is null. A cancellation here is swallowed and does not
                            // reset a result that is already true.
                            await Task.WhenAll(BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken),
                                BudgetOptionStartViewInstance.BudgetDetail != null ? BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(_budgetOptionId, cancelToken) : Task.CompletedTask);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                    }

                    // On success the user is told and both dirty flags are cleared, so the Cancel
                    // call below reloads without asking.
                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Message, "Budget Option Cost Updated Successfully");
                        ClearIsDirty();
                        if (NavigationContext != null)
                        {
                            NavigationContext.ClearIsDirty();
                        }
                    }

                    // Cancel reloads the view from the server after every save attempt. When the
                    // context is still dirty, it reloads only after confirmation.
                    Cancel();
                    // Views listening for RefreshSource.Budget are told to refresh after every
                    // save attempt that passed validation, whether or not it succeeded.
                    Messenger.Default.Send(RefreshSource.Budget);
                }
            }

            // This runs on every path, including failed validation, so the command states match
            // the outcome.
            RaiseCommandChanges();
        }

        /// <summary>
        /// The handler which gets called when the navigation context's IsDirty property is changed.
        /// </summary>
        /// <param name="sender">The IsDirtyChanged event sender.</param>
        /// <param name="e">The IsDirtyChanged event args.</param>
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            // Keeps the save and cancel commands in step with the context's dirty flag.
            RaiseCommandChanges();
        }

        #region AdditionalBudgetDetails

        /// <summary>
        /// Gets the Budget option Additional Details.
        /// </summary>
        private void GetBudgetAdditionalDetails()
        {
            // Summary details are built once, from the victualling footer when it has data. The
            // other-cost block below builds them from its own footer only if they are still
            // missing. Either way the summary amounts are recomputed and the footer is reset.
            if (VictuallingCollection != null && VictuallingCollection.FooterData != null && VictuallingCollection.FooterData.Any())
            {
                // BudgetAdditionalDetail must already be set, because this method only fills its
                // BudgetOptionDetails.
                if (BudgetAdditionalDetail != null && this.BudgetAdditionalDetail.BudgetOptionDetails == null)
                {
                    BudgetAdditionalDetail.BudgetOptionDetails = new BudgetOptionsDetailsViewModel(
                    NavigationContext,
                    BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty,
                    this._budgetOptionId,
                    VictuallingCollection.FooterData, null, _selectedBudgetStatus);

                    BudgetAdditionalDetail.BudgetOptionDetails.ViewName = EnumsHelper.GetDescription(BudgetMenuItemType.BudgetOptionCrews);

                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
                    {
                        BudgetAdditionalDetail.BudgetOptionDetails.HasRights = HasRights;

                        // Each refresh of the summary collection calls this method again, so its
                        // amounts are recomputed from the current rows.
                        BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.RefreshCompleted += new Action(GetBudgetAdditionalDetails);
                    }
                }

                UpdateBudgetOptionsDetailsCollection();
                VictuallingCollection.SetFooterData();
            }

            #region VictuallingOtherCost

            if (VictuallingOtherCostCollection != null && VictuallingOtherCostCollection.FooterData != null && VictuallingOtherCostCollection.FooterData.Any())
            {
                if (BudgetAdditionalDetail != null && this.BudgetAdditionalDetail.BudgetOptionDetails == null)
                {
                    this.BudgetAdditionalDetail.BudgetOptionDetails = new BudgetOptionsDetailsViewModel(
                    NavigationContext,
                    BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty,
                    _budgetOptionId,
                    VictuallingOtherCostCollection.FooterData, null, _selectedBudgetStatus);

                    this.BudgetAdditionalDetail.BudgetOptionDetails.ViewName = EnumsHelper.GetDescription(BudgetMenuItemType.BudgetOptionCrews);

                    if (BudgetAdditionalDetail != null && this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
                    {
                        BudgetAdditionalDetail.BudgetOptionDetails.HasRights = HasRights;

                        BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.RefreshCompleted += new Action(GetBudgetAdditionalDetails);
                    }
                }

                UpdateBudgetOptionsDetailsCollection();
                VictuallingOtherCostCollection.SetFooterData();
            }

            #endregion
        }

        /// <summary>
        /// Updates the original value - Victuallings.
        /// </summary>
        private void UpdateBudgetOptionsDetailsCollection()
        {
            // Rows from both collections are pooled, then grouped by account below, and groups
            // with a blank account id are skipped.
            List<BudgetVictuallingCostViewModel> budgetList = new List<BudgetVictuallingCostViewModel>();
            if (VictuallingCollection != null && VictuallingCollection.Any())
            {
                budgetList.AddRange(VictuallingCollection);
            }

            if (VictuallingOtherCostCollection != null && VictuallingOtherCostCollection.Any())
            {
                budgetList.AddRange(VictuallingOtherCostCollection);
            }

            if (budgetList != null && budgetList.Any() && this.BudgetAdditionalDetail != null && this.BudgetAdditionalDetail.BudgetOptionDetails != null && this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any())
            {
                // Per account, Victualling rows contribute their SummaryTotal and all other rows
                // their VictuallingRate. For example, account A with a victualling total of 1000
                // and an other-cost rate of 200 gets OriginalAmount 1200; with an adjustment of 50
                // its OperationalCost becomes 1250.
                foreach (var item in budgetList
                        .GroupBy(x => x.AccountId))
                {
                    if (!string.IsNullOrWhiteSpace(item.Key))
                    {
                        this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(y =>
                        {
                            if (y.BudgetAccountId == item.Key)
                            {
                                //// (OtherCost +Victualling) =SummaryTotal
                                y.OriginalAmount = item.Sum(z => z.VicItemType == BudVictualingItemType.Victualling ? z.SummaryTotal : z.VictuallingRate);
                                // A missing amount or adjustment counts as 0.
                                y.OperationalCost = y.OriginalAmount.GetValueOrDefault() + y.AdjustmentCost.GetValueOrDefault();
                            }
                        });
                    }
                }
            }
        }

        #endregion

        #region InitialiseVictuallingTemplateDropDown

        /// <summary>
        /// Initialize the victualling template dropdown list.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        private async Task InitializeVictuallingTemplateDropDownAsync(CancellationToken token)
        {
            // The list is requested only when the start view has a bid request, and only active
            // templates are asked for. A cancelled or empty response leaves the previous list
            // unchanged.
            if (BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BidRequest != null)
            {
                List<BudgetMaintainerHeader> response = null;
                var request = new BudgetVictualingTemplateHeader() { IsActive = true };

                this.AddIsBusy();
                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetVictualingTemplateList(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    VictuallingTemplateList = response.Select(x => new BudgetMaintainerHeaderViewModel(x, NavigationContext)).ToList();
                }
            }
        }

        #endregion InitialiseVictuallingTemplateDropDown

        #region UpdateVictuallingTemplateValues

        /// <summary>
        /// Update the victualling cost templates upon the selection of template in the template dropdown.
        /// </summary>
        private async Task UpdateVictuallingAsync()
        {
            VictualingTemplateDetail response = null;

            // A request is made only for a selection with a header id and a start view with a bid
            // request; it carries the bid request's budget year.
            if (SelectedVictuallingTemplateList != null && !string.IsNullOrWhiteSpace(SelectedVictuallingTemplateList.HeaderId)
                && BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BidRequest != null)
            {
                VictualingTemplateDetailRequest request = new VictualingTemplateDetailRequest()
                {
                    TemplateId = SelectedVictuallingTemplateList.HeaderId,
                    BudgetOptionId = _budgetOptionId,
                    BudgetYear = BudgetOptionStartViewInstance.BidRequest.BudgetYear,
                };
                this.AddIsBusy();
                try
                {
                    // This call uses the shared current token rather than taking a new one.
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetVictualingAssumptionData(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            // Only the first row of each collection takes the template cost. It gets it as both
            // its rate and its assumption rate and is flagged as copied from the assumption.
            if (VictuallingCollection != null && VictuallingCollection.Any() && response != null)
            {
                VictuallingCollection.FirstOrDefault().VictuallingRate = Convert.ToDecimal(response.Cost);
                VictuallingCollection.FirstOrDefault().AssumptionVictuallingRate = Convert.ToDecimal(response.Cost);
                // The victualling row's assumption total is read from its SummaryTotal after the
                // new rate has been set.
                VictuallingCollection.FirstOrDefault().AssumptionSummaryTotal = VictuallingCollection.FirstOrDefault().SummaryTotal;
                VictuallingCollection.FirstOrDefault().IsCopyFromAssumption = true;
            }

            if (VictuallingOtherCostCollection != null && VictuallingOtherCostCollection.Any() && response != null)
            {
                VictuallingOtherCostCollection.FirstOrDefault().VictuallingRate = Convert.ToDecimal(response.Cost);
                VictuallingOtherCostCollection.FirstOrDefault().AssumptionVictuallingRate = Convert.ToDecimal(response.Cost);
                // For the other-cost row, the assumption total is the rate itself.
                VictuallingOtherCostCollection.FirstOrDefault().AssumptionSummaryTotal = VictuallingOtherCostCollection.FirstOrDefault().VictuallingRate;
                VictuallingOtherCostCollection.FirstOrDefault().IsCopyFromAssumption = true;
            }
        }

        #endregion UpdateVictuallingTemplateValues

        /// <summary>
        /// Setting  budget completion status.
        /// </summary>
        /// <param name="token">A cancellation token to use when making service calls.</param>
        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            // Completion statuses are requested for this option's account within the crews menu.
            BudgetCompletionStatusResquest resquest = new BudgetCompletionStatusResquest
            {
                BudgetId = _budgetOptionId,
                BudgetCostElemetId = _accountId,
                NodeType = BudgetNodeType.Invalid,
                MenuItemType = BudgetMenuItemType.BudgetOptionCrews,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true,
            };

            List<BudgetCompletionStatusResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(resquest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The flag is true only if some returned status is ImportingBudget, ImportComplete or
            // BudgetGenerating. A cancelled or empty response sets it false, and CanEditGrid then
            // depends on the rights alone.
            _isMarkedAsCompleted = response != null && response.Any(
                            status => status.BdgCompletionStatus == BudgetCompletionStatus.ImportingBudget ||
                                        status.BdgCompletionStatus == BudgetCompletionStatus.ImportComplete ||
                                        status.BdgCompletionStatus == BudgetCompletionStatus.BudgetGenerating);
            RaisePropertyChanged(() => CanEditGrid);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Performs cleanup when object is unloaded.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                // Unregisters with the same context-based key used in the constructor.
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }

            // With the commands dropped, RaiseCommandChanges skips them; reading the properties
            // again would build new ones.
            _saveCommand = null;
            _cancelCommand = null;

            if (NavigationContext != null)
            {
                // Detaching this handler stops dirty changes from reaching a cleaned-up view.
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }

            // Each child collection is cleaned up before its reference is released.
            if (VictuallingCollection != null)
            {
                VictuallingCollection.RefreshCompleted -= new Action(GetBudgetAdditionalDetails);
                VictuallingCollection.Cleanup();
                VictuallingCollection = null;
            }

            if (VictuallingOtherCostCollection != null)
            {
                VictuallingOtherCostCollection.RefreshCompleted -= new Action(GetBudgetAdditionalDetails);
                VictuallingOtherCostCollection.Cleanup();
                VictuallingOtherCostCollection = null;
            }

            if (_budgetVictuallingsForSummarynode != null)
            {
                _budgetVictuallingsForSummarynode = null;
            }

            if (VictuallingTemplateList != null)
            {
                VictuallingTemplateList.Clear();
                VictuallingTemplateList = null;
            }

            if (_bidStatus.HasValue)
            {
                _bidStatus = null;
            }

            if (BudgetOptionStartViewInstance != null)
            {
                BudgetOptionStartViewInstance = null;
            }

            if (BudgetAdditionalDetail != null)
            {
                // The summary details are cleaned up before the reference is released.
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }

            // Setting the selection to null goes through its setter and starts
            // UpdateVictuallingAsync, which finds no selection and changes nothing.
            if (SelectedVictuallingTemplateList != null)
            {
                SelectedVictuallingTemplateList.Cleanup();
                SelectedVictuallingTemplateList = null;
            }

            // The base cleanup runs last, after this view's handlers and children are released.
            base.Cleanup();
        }
    }
}

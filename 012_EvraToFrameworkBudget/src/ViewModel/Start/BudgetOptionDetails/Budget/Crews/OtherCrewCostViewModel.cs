/*
 * Drives the editing screen for the other crew cost lines of one budget option. The constructor
 * registers messenger handlers, hands save and cancel to an optional tab host, builds the account
 * code list from the menu item and starts InitialiseAsync without awaiting it. InitialiseAsync
 * creates the editable row collection, loads crew items, scopes and multipliers in parallel,
 * refreshes the rows, then fetches completion status and header details. Those results set the
 * shared flags that CanEditGrid and the command checks read. Save validates the rows, asks the
 * server for ids of new split-up names, saves the rows together with per-account operational
 * costs, and refreshes the dependent views; Cleanup undoes the registrations.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Detail view model for one budget option's other crew cost account. Busy counting, dirty
    /// tracking, cancellation tokens and the navigation context come from DetailViewModel.
    /// </summary>
    public class OtherCrewCostViewModel : DetailViewModel
    {
        #region Properties
        /// <summary>
        /// Starts as the chhId constructor argument and is overwritten whenever header details
        /// load. It is sent as ChhId on every saved row.
        /// </summary>
        private string _chartHeaderId;
        /// <summary>
        /// Fixed key taken from PostingAccountId.OtherCrewCost. It is used only when the
        /// copy-from-assumption path has to create the row collection itself.
        /// </summary>
        private string _otherCrewCostAccountId;
        private string _budgetOptionId;
        /// <summary>
        /// Set from the accountId argument but replaced by budgetMenuItem.AccountId when a menu
        /// item is given. It is the cost element id for the status and crew item queries and the
        /// menu item type passed to the inclusion/exclusion screen.
        /// </summary>
        private string _accountId;
        /// <summary>
        /// Becomes true once the user confirms a copy from assumption. It is stamped on every row
        /// sent by SaveAsync and reset to false after save and after cancel.
        /// </summary>
        private bool _isCopyFromAssumption;
        private bool _isSaveOrCancelClicked;

        /// <summary>
        /// Budget status description from the header details. CanSave refuses while it is null or
        /// equals the description of BidTerminated, BidWon or ARMatched.
        /// </summary>
        private string _budgetStatus;
        private string _parentViewId;
        /// <summary>
        /// True when any completion status returned for this account is Completed, VesselSubmitted
        /// or Amended. It blocks save, copy and inclusion/exclusion, and restricts CanEditGrid.
        /// </summary>
        private bool _isMarkedAsCompleted;
        /// <summary>
        /// True when the header reports BidCreated. It blocks the inclusion/exclusion command.
        /// </summary>
        private bool _isBidRequestSubmitted;
        /// <summary>
        /// Read once from the start view's wrapper in the constructor. While it stays null, CanSave
        /// is false.
        /// </summary>
        private BidRequestStatus? _bidStatus;
        private readonly BudgetTabViewModel _budgetTabViewModel;
        /// <summary>
        /// Reentrancy guard: a second Save started while one is running returns at once.
        /// </summary>
        private bool _isExcecuting;

        /// <summary>
        /// Snapshot of the footer totals taken right after a copy from assumption. SaveAsync writes
        /// these values into AssumptionCost of the matching detail rows, and Cancel empties the
        /// list.
        /// </summary>
        private List<FooterDataTemplate> _assumptionFooterDataList = new List<FooterDataTemplate>();
        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;
        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get { return _budgetOptionStartViewInstance; }
            set
            {
                // Set raises PropertyChanged only when the reference actually changes.
                Set(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value);
            }
        }
        /// <summary>
        /// Recreated empty in InitialiseAsync, then filled by SetCrewCostScopeListAsync.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _scopeList;
        public SpecialisedObservableCollection<Lookup> ScopeList
        {
            get { return _scopeList; }
            set { Set(() => ScopeList, ref _scopeList, value); }
        }
        /// <summary>
        /// Rebuilt by GetAccountCodeList. The row collection receives a ToList copy of it, so later
        /// changes to this collection do not reach the rows.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _accountCodeList;
        public SpecialisedObservableCollection<Lookup> AccountCodeList
        {
            get { return _accountCodeList; }
            set { Set(() => AccountCodeList, ref _accountCodeList, value); }
        }
        /// <summary>
        /// Chart template split-up items for the account. SaveAsync uses them to resolve split-up
        /// ids by name, and InclusionExclusion uses them to build the template list.
        /// </summary>
        private List<BudgetCrewItemViewModel> _crewList;
        public List<BudgetCrewItemViewModel> CrewList
        {
            get { return _crewList; }
            set { Set(() => CrewList, ref _crewList, value); }
        }

        /// <summary>
        /// Editable grid rows plus their footer data and totals. Most of this class reads or
        /// rebuilds it.
        /// </summary>
        private OtherCrewCostEditableCollectionViewModel _otherCrewCostList;
        public OtherCrewCostEditableCollectionViewModel OtherCrewCostList
        {
            get { return _otherCrewCostList; }
            set { Set(() => OtherCrewCostList, ref _otherCrewCostList, value); }
        }

        /// <summary>
        /// Permission from the module security key lookup done in InitialiseAsync.
        /// </summary>
        private bool _hasRights;
        private bool _isTemplateIncludedHasRights;
        private BudgetOptionDetailsViewModel _budgetAdditionalDetail;
        /// <summary>
        /// True when the constructor receives posting 'P'. It is forwarded to the row collection
        /// and restricts CanEditGrid.
        /// </summary>
        private bool _isPostingNode;
        /// <summary>
        /// Completion status chosen by the caller. It feeds CanEditGrid and the detail view model
        /// created in GetBudgetAdditionalDetails.
        /// </summary>
        private BudgetCompletionStatus? _selectedBudgetStatus;
        private string _otherCrewCostDetailsHeader;
        /// <summary>
        /// Has Rights
        /// </summary>
        public bool HasRights
        {
            get { return _hasRights; }
            set
            {
                // Set returns true only on a real change. Then template rights follow HasRights,
                // and CanEditGrid is re-announced because it is computed and raises nothing by
                // itself.
                if (Set(() => HasRights, ref _hasRights, value))
                {
                    IsTemplateIncludedHasRights = value;
                    RaisePropertyChanged(() => CanEditGrid);
                }
            }
        }

        ///<summary>
        /// Is Template Included field has Rights
        /// </summary>
        public bool IsTemplateIncludedHasRights
        {
            get { return _isTemplateIncludedHasRights; }
            set { Set(() => IsTemplateIncludedHasRights, ref _isTemplateIncludedHasRights, value); }
        }

        public BudgetOptionDetailsViewModel BudgetAdditionalDetail
        {
            get { return _budgetAdditionalDetail; }
            set { Set(() => BudgetAdditionalDetail, ref _budgetAdditionalDetail, value); }
        }

        /// <summary>
        /// HasRights is required. Without completion the grid is editable; once completed it stays
        /// editable only for InProgress or None and a non-posting node. Example: rights, completed,
        /// InProgress, not posting gives true; the same on a posting node gives false.
        /// </summary>
        public bool CanEditGrid => HasRights && (!_isMarkedAsCompleted || ((_selectedBudgetStatus == BudgetCompletionStatus.InProgress || _selectedBudgetStatus == BudgetCompletionStatus.None) && !_isPostingNode));

        public string OtherCrewCostDetailsHeader
        {
            get { return _otherCrewCostDetailsHeader; }
            set { Set(() => OtherCrewCostDetailsHeader, ref _otherCrewCostDetailsHeader, value); }
        }

        private RelayCommand _cancelCommand;
        /// <summary>
        /// Created on first access with no CanExecute predicate, so RelayCommand treats it as
        /// always executable.
        /// </summary>
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));


        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access; CanSave decides whether it can run, and the async lambda starts
        /// Save without the command waiting for it.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
        /// <summary>
        /// Assigned in InitialiseAsync and nulled in Cleanup, so it is null before initialisation
        /// starts and after teardown.
        /// </summary>
        public RelayCommand CopyDataFromAssumptionCommand { get; set; }

        public RelayCommand InclusionExclusionCommand { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// Empty Constructor for Initializing the View Model
        /// </summary>
        public OtherCrewCostViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {

        }

        /// <summary>
        /// Outside design mode, budgetOptionStartViewInstance is used without a null check, so
        /// callers must supply it. budgetMenuItem overrides accountId, and budgetTabViewModel is
        /// optional.
        /// </summary>
        public OtherCrewCostViewModel(INavigationContext context, string budgetOptionId, BudgetMenuItem budgetMenuItem, string parentViewId, string chhId, BudgetOptionStartViewModel budgetOptionStartViewInstance, string accountId, char posting, BudgetCompletionStatus? budgetStatus, string headerText, BudgetTabViewModel budgetTabViewModel = null)
            : base(context)
        {
            //if design create dummy values

            if (IsInDesignMode)
            {
                // Design mode only: sample scopes and one sample row so the designer shows
                // content. No service or messenger is touched in this branch.
                ScopeList.Add(new Lookup { Identifier = "GLAS00000001", Description = "Seafearer/Annum" });
                ScopeList.Add(new Lookup { Identifier = "GLAS00000002", Description = "Seafearer/Month" });
                ScopeList.Add(new Lookup { Identifier = "GLAS00000003", Description = "Vessel/Annum" });
                ScopeList.Add(new Lookup { Identifier = "GLAS00000004", Description = "Vessel/Month" });
                ScopeList.Add(new Lookup { Identifier = "GLAS00000005", Description = "Various" });
                OtherCrewCostList.Add(new BudgetOtherCrewCostViewModel { ChartTemplateSliptUpId = "GLAS00000001", ScopeId = "Seafearer/Annum", OtherCrewCost = 23, Quantity = 100, Remarks = "Notes" });
            }
            else
            {
                // Every inclusion/exclusion change message reaches this instance;
                // RefreshWagesInclusionExclusion filters by header. Cleanup unregisters it.
                Messenger.Default.Register<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshWagesInclusionExclusion);
                // The token includes the navigation context ID, so only side-item refreshes for
                // this context trigger a status reload.
                if (NavigationContext != null)
                    Messenger.Default.Register<string>(this, $"RefreshAndSelectBudgetOptionSideItem{NavigationContext.ID}", OnRefreshAndSelectBudgetOptionSideItem);

                _parentViewId = parentViewId;
                if (posting == 'P')
                {
                    _isPostingNode = true;
                }
                _accountId = accountId;
                _chartHeaderId = chhId;
                _budgetTabViewModel = budgetTabViewModel;
                if (_budgetTabViewModel != null)
                {
                    // The tab host's own save and cancel commands call straight into this view.
                    // RaiseCommandChanges re-queries the host's commands for the same reason.
                    _budgetTabViewModel.SaveAction = Save;
                    _budgetTabViewModel.CanSaveAction = CanSave;
                    _budgetTabViewModel.CancelAction = Cancel;
                }

                BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
                // Resets the start view's cost element selection with null and re-queries its
                // commands before any data of this view loads.
                BudgetOptionStartViewInstance.OnCostElementItemChange(null);
                BudgetOptionStartViewInstance.RaiseCommandChanges();

                _otherCrewCostAccountId = EnumsHelper.GetKeyValue(PostingAccountId.OtherCrewCost);
                _budgetOptionId = budgetOptionId;
                _selectedBudgetStatus = budgetStatus;
                OtherCrewCostDetailsHeader = headerText;

                //Receive Added for PostingaccountId
                if (budgetMenuItem != null)
                {
                    // The menu item's account id takes precedence over the accountId argument.
                    _accountId = budgetMenuItem.AccountId;
                }

                // When the wrapper is missing, _bidStatus stays null and CanSave stays false.
                if (context != null && budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
                {
                    _bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
                }
                // Must run before InitialiseAsync, because InitialiseAsync calls
                // AccountCodeList.ToList() when it creates the row collection.
                GetAccountCodeList(budgetMenuItem);
                // Started and not awaited, so the constructor returns before any data is loaded.
                // The row collection's busy counter covers the load.
                var _ = InitialiseAsync();
            }
        }

        /// <summary>
        /// The message payload is ignored. Only status and header details are refetched, using
        /// whatever token is current.
        /// </summary>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            var token = base.GetCurrentCancellationToken();
            var _ = UpdateBudgetStatusAsync(token);
        }
        /// <summary>
        /// Updates the budget status.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        private async Task UpdateBudgetStatusAsync(CancellationToken token)
        {
            // The two fetches run concurrently and write separate fields, so their order does not
            // matter. CanSave depends on the results of both.
            await Task.WhenAll(
                SetBudgetCompletionStatusAsync(token),
                SetBudgetHeaderDetailsAsync(token));
        }
        /// <summary>
        /// Gives every row still flagged IsNewSplitup the split-up id, name and account of the
        /// selected crew item. Nothing changes when the selection is null or no row is new.
        /// </summary>
        private void SelectedBankChanged(BaseScrollItem<BudgetCrewItemViewModel> selectedBank)
        {
            if (OtherCrewCostList != null && OtherCrewCostList.Any(x => x.IsNewSplitup) && selectedBank != null)
            {
                OtherCrewCostList.Where(x => x.IsNewSplitup).ToList().ForEach(x =>
                {
                    x.ChartTemplateSliptUpId = selectedBank.Entity.CtsId; x.ChartTemplateSliptUpDesc = selectedBank.Entity.CtsName; x.AccountId = selectedBank.Entity.AccountId;
                });
            }
        }
        public void ChangeItemSourceOfCrewItems()
        {
        }
        /// <summary>
        /// Reacts only to messages whose header equals the OtherCrewCost description. It recomputes
        /// the grid total, then clears the dialog's dirty state, shows a confirmation and asks the
        /// dialog to close.
        /// </summary>
        private void RefreshWagesInclusionExclusion(EntityChangedMessage<BudgetInclusionExclusionViewModel> budgetInclusionExclusionViewModel)
        {
            #region Others Crew Cost

            if (budgetInclusionExclusionViewModel != null
                &&
                budgetInclusionExclusionViewModel.Entity != null
                && budgetInclusionExclusionViewModel.Entity.Header == EnumsHelper.GetDescription(BudgetMenuItemType.OtherCrewCost)
                )
            {
                AddIsBusy();
                RemoveIsBusy();
                if (OtherCrewCostList != null && OtherCrewCostList.Any())
                {

                    // Sums the per-row totals; for example, rows totalling 100 and 250 give an
                    // amount of 350, after which the footer is rebuilt.
                    OtherCrewCostList.OtherCrewCostTotalAmount = OtherCrewCostList.Select(x => x.OtherCrewCostTotal).Sum();
                    OtherCrewCostList.SetFooterData();
                }

                budgetInclusionExclusionViewModel.Entity.ClearIsDirty();
                VMService.DialogService.AlertOnUI(MessageType.Info, "Inclusion/Exclusion updated successfully.");
                budgetInclusionExclusionViewModel.Entity.CloseAfterSave();
            }


            #endregion
        }


        /// <summary>
        /// Null menu item gives an empty list; a childless item lists itself. With children, the
        /// OtherCrewCost view lists only posting children, other views list all. Example: three
        /// children, two with 'P', under OtherCrewCost give two entries.
        /// </summary>
        private void GetAccountCodeList(BudgetMenuItem menuitem)
        {
            // Always recreated, so repeated calls never accumulate entries.
            AccountCodeList = new SpecialisedObservableCollection<Lookup>();

            if (menuitem != null && menuitem.Children.Count > 0)
            {
                foreach (var item in menuitem.Children)
                {
                    if (menuitem.ViewId != null && menuitem.ViewId == EnumsHelper.GetKeyValue(BudgetMenuItemType.OtherCrewCost))
                    {
                        //Added for PostingAccountId
                        if (item.Posting == 'P')
                        {
                            AccountCodeList.Add(new Lookup { Identifier = item.AccountId, Description = item.DisplayText });
                        }
                    }
                    else
                    {
                        AccountCodeList.Add(new Lookup { Identifier = item.AccountId, Description = item.DisplayText });
                    }
                }
            }
            else if (menuitem != null)
            {
                AccountCodeList.Add(new Lookup { Identifier = menuitem.AccountId, Description = menuitem.DisplayText });

            }
        }
        /// <summary>
        /// Passed to the row collection as its change callback, so each row edit re-queries this
        /// view's commands, the tab host's commands and the detail totals.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The SaveCommand getter creates the command on demand, so this branch always runs.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_budgetTabViewModel != null && _budgetTabViewModel.SaveCommand != null)
            {
                _budgetTabViewModel.SaveCommand.RaiseCanExecuteChanged();
            }
            if (_budgetTabViewModel != null && _budgetTabViewModel.CancelCommand != null)
            {
                _budgetTabViewModel.CancelCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            if (InclusionExclusionCommand != null)
            {
                InclusionExclusionCommand.RaiseCanExecuteChanged();
            }
            if (CopyDataFromAssumptionCommand != null)
            {
                CopyDataFromAssumptionCommand.RaiseCanExecuteChanged();
            }
            // Keeps each account's original and operational cost in step with the grid after every
            // change.
            UpdateBudgetOptionsDetailsCollection();
        }
        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            // Requests completion status for this budget and cost element, looked up both by
            // account code and by cost element id.
            var resquest = new BudgetCompletionStatusResquest
            {
                BudgetId = _budgetOptionId,
                BudgetCostElemetId = _accountId,
                NodeType = BudgetNodeType.None,
                MenuItemType = BudgetMenuItemType.OtherCrewCost,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true,
            };

            List<BudgetCompletionStatusResponse> response = null;

            AddIsBusy();
            try
            {
                // On cancellation response stays null, which the next step treats as not
                // completed.
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(resquest,
                 token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }



            // Example: statuses [InProgress, Completed] give true; an empty or null response gives
            // false.
            _isMarkedAsCompleted = response != null
            && response.Any(status => status.BdgCompletionStatus is BudgetCompletionStatus.Completed || status.BdgCompletionStatus is BudgetCompletionStatus.VesselSubmitted || status.BdgCompletionStatus is BudgetCompletionStatus.Amended);
            // CanEditGrid has no backing field, so its change must be raised by hand whenever the
            // completion flag moves.
            RaisePropertyChanged(() => CanEditGrid);
            RaiseCommandChanges();
        }
        /// <summary>
        /// Dirty changes flip CanSave, so every command is re-queried.
        /// </summary>
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles RefreshCompleted of the grid and, once created, of the detail collection. The
        /// first time footer data exists, it builds the detail view model from the footer and
        /// subscribes; later calls skip creation and only push totals and rebuild the footer.
        /// </summary>
        private void GetBudgetAdditionalDetails()
        {
            //Get footer data
            if (OtherCrewCostList != null && OtherCrewCostList.FooterData != null && OtherCrewCostList.FooterData.Any())
            {
                if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails == null)
                {
                    // The chart header description falls back to an empty string when there is no
                    // start view.
                    BudgetAdditionalDetail.BudgetOptionDetails = new BudgetOptionsDetailsViewModel(base.NavigationContext, BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty, _budgetOptionId, OtherCrewCostList.FooterData, null, _selectedBudgetStatus);

                    BudgetAdditionalDetail.BudgetOptionDetails.ViewName = EnumsHelper.GetDescription(BudgetMenuItemType.OtherCrewCost);
                    if (BudgetAdditionalDetail != null
                        && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
                    {
                       
                        // The detail view copies the rights as they are at creation; later changes
                        // to HasRights are not pushed to it.
                        BudgetAdditionalDetail.BudgetOptionDetails.HasRights = _hasRights;
                        //Load value from footer only after footer is changed by Other Crew Cost grid
                        BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
                    }
                }
                // Totals go into the detail rows before the grid footer is rebuilt.
                UpdateBudgetOptionsDetailsCollection();
                OtherCrewCostList.SetFooterData();
            }
        }

        /// <summary>
        /// Groups rows by AccountId, skipping blank keys. Each matching detail row gets
        /// OriginalAmount set to the group's total, and OperationalCost to that plus
        /// AdjustmentCost, with nulls counted as 0. Example: totals 100 and 40 with an adjustment
        /// of -20 give 140 and 120.
        /// </summary>
        private void UpdateBudgetOptionsDetailsCollection()
        {
            if (OtherCrewCostList != null && OtherCrewCostList.Any() && BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null &&
                BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any())
            {
                foreach (var item in OtherCrewCostList.GroupBy(x => x.AccountId))
                {
                    if (!string.IsNullOrWhiteSpace(item.Key))
                    {
                        BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(y =>
                        {
                            if (y.BudgetAccountId == item.Key)
                            {
                                y.OriginalAmount = item.Sum(z => z.OtherCrewCostTotal);
                                y.OperationalCost = (y.OriginalAmount ?? 0) + (y.AdjustmentCost ?? 0);
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Resets dirty state on this view, each dirty row, the collection and the navigation
        /// context. The scope list is reset only while the collection exists.
        /// </summary>
        private void ClearDirty()
        {
            //clear budget option details isdirty value.
            base.ClearIsDirty();
            if (OtherCrewCostList != null)
            {
                foreach (var item in OtherCrewCostList.Where(x => x.IsDirty))
                { item.ClearIsDirty(); }
                if (OtherCrewCostList != null)
                {
                    OtherCrewCostList.ClearIsDirty();
                }
                if (base.NavigationContext.IsDirty)
                {
                    base.NavigationContext.ClearIsDirty();
                }

                ScopeList.ClearIsDirty();
            }
        }
        /// <summary>
        /// CrewList is replaced by an empty list before the request, so during the load and after a
        /// cancellation it is empty rather than null.
        /// </summary>
        public async Task SetCrewCostItemsListAsync(CancellationToken token)
        {
            List<BudgetCrewItem> tempCrewItemsList = null;
            CrewList = new List<BudgetCrewItemViewModel>();
            AddIsBusy();
            try
            {
                tempCrewItemsList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewCostItem(new Common.Model.Finance.GetCrewCostItemRequest
                {
                    AccountId = _accountId,
                    BudgetId = _budgetOptionId
                },
                                                                                                 token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                RemoveIsBusy();
            }
            if (tempCrewItemsList != null && CrewList != null)
            {
                // Appends the results, with each item wrapped using false as the third constructor
                // argument.
                CrewList.AddRange(tempCrewItemsList.Select(x => new BudgetCrewItemViewModel(x, base.NavigationContext, false)));
            }
        }
        private void ChangeInclusionExclusionFlag()
        {
        }
        /// <summary>
        /// Appends the fetched lookups to the existing ScopeList without clearing it.
        /// InitialiseAsync creates that list before this runs.
        /// </summary>
        public async Task SetCrewCostScopeListAsync(CancellationToken token)
        {
            List<Lookup> tempCrewCostScopeList = null;

            AddIsBusy();
            try
            {
                tempCrewCostScopeList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewCostScope(true, null,
                                                                                                 token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                RemoveIsBusy();
            }
            if (tempCrewCostScopeList != null)
            {
                foreach (var item in tempCrewCostScopeList)
                {
                    ScopeList.Add(item);
                }
            }
        }

        /// <summary>
        /// The multipliers are stored only when the row collection already exists; otherwise the
        /// result is dropped.
        /// </summary>
        public async Task SetOtherCrewMultipliersListAsync(CancellationToken token)
        {
            List<BudgetOtherCrwCostExtraInfo> tempOtherCrewMultipliersList = null;

            AddIsBusy();
            try
            {
                tempOtherCrewMultipliersList = await VMService.DataService.AccountsServiceCoreAPI.GetOtherCrewMultipliers(_budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                RemoveIsBusy();
            }
            if (tempOtherCrewMultipliersList != null && OtherCrewCostList != null)
            {
                OtherCrewCostList.BudgetOtherCrwCostExtraInfoList = tempOtherCrewMultipliersList;
            }
        }

        /// <summary>
        /// Same pattern for assumption info: the fetched list replaces the collection's
        /// BudgetAssumptionInfoList only when both are present.
        /// </summary>
        public async Task SetAssumptionInformationAsync(CancellationToken token)
        {
            List<BudgetOtherCrewCostAssumInfo> tempOtherCrewAssumptionInfoList = null;

            AddIsBusy();
            try
            {
                tempOtherCrewAssumptionInfoList = await VMService.DataService.AccountsServiceCoreAPI.GetOtherCrewAssumptionInfo(_budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                RemoveIsBusy();
            }
            if (tempOtherCrewAssumptionInfoList != null && OtherCrewCostList != null)
            {
                OtherCrewCostList.BudgetAssumptionInfoList = tempOtherCrewAssumptionInfoList;
            }
        }
        /// <summary>
        /// Runs the three loads concurrently on one token. Each load has its own busy count and
        /// cancellation handling, and the outer count spans all three.
        /// </summary>
        public async Task BindingDataAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                await Task.WhenAll(
                    SetCrewCostItemsListAsync(token),
                    SetCrewCostScopeListAsync(token),
                    SetOtherCrewMultipliersListAsync(token));
            }
            catch (OperationCanceledException){}
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Order matters: commands, dirty subscription and rights come first. Then ScopeList and
        /// the row collection must exist before BindingDataAsync fills them, and rows are refreshed
        /// before status decides editability.
        /// </summary>
        public async Task InitialiseAsync()
        {
            CopyDataFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption);
            InclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion);
            if (NavigationContext != null)
            {
                // Removed again in Cleanup.
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }

            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.CleanupData();
            }

            //set has rights
            HasRights = VMService.ModuleService.GetSecurityKey("Budget", BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Budget8 ? "F0A29A71-FCD3-48E9-AE59-210D1F016C50" : "3D3AB960-F852-485D-AE0F-54416891B3A1").Permission;
            ScopeList = new SpecialisedObservableCollection<Lookup>();

            // The collection works on the menu-derived _accountId and gets RaiseCommandChanges as
            // its change callback.
            OtherCrewCostList = new OtherCrewCostEditableCollectionViewModel(NavigationContext, _budgetOptionId, _accountId, RaiseCommandChanges, ChangeInclusionExclusionFlag, AccountCodeList.ToList(), _isPostingNode);
            OtherCrewCostList.RefreshCompleted += GetBudgetAdditionalDetails;
            // Replaces any earlier token with a fresh one shared by every load below; SaveAsync
            // replaces it the same way before its requests.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Keeps the grid busy for the whole initial load. The finally block removes this
            // count.
            OtherCrewCostList.AddIsBusy();
            try
            {
                await BindingDataAsync(token);
                if (OtherCrewCostList != null)
                {
                    // Rows are refreshed only after crew items, scopes and multipliers are in
                    // place.
                    await OtherCrewCostList.RefreshItems(token);
                }
                // Status comes after the rows, so CanEditGrid and CanSave are settled last.
                await UpdateBudgetStatusAsync(token);
                // IsInitialLoad is cleared only when the whole sequence finishes; after a
                // cancellation it keeps its previous value.
                if (OtherCrewCostList != null)
                    OtherCrewCostList.IsInitialLoad = false;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                if (OtherCrewCostList != null)
                    OtherCrewCostList.RemoveIsBusy();
            }
        }


        /// <summary>
        /// On cancellation or a null result, the previous bid, status and chart header values are
        /// kept.
        /// </summary>
        private async Task SetBudgetHeaderDetailsAsync(CancellationToken token)
        {
            BudgetHeaderDetail tempBudgetHeaderDetail = null;

            AddIsBusy();
            try
            {
                tempBudgetHeaderDetail = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                RemoveIsBusy();
            }
            if (tempBudgetHeaderDetail != null)
            {
                // Only BidCreated counts as submitted; any other status leaves inclusion/exclusion
                // available.
                _isBidRequestSubmitted = tempBudgetHeaderDetail.BidRequestStatus == BidRequestStatus.BidCreated;
                _budgetStatus = tempBudgetHeaderDetail.BudgetStatus;
                _chartHeaderId = tempBudgetHeaderDetail.ChartHeaderId;
            }
        }
        #endregion Constructor

        #region Methods

        #region SetCopyFromAssumption
        /// <summary>
        /// Sets the copy from assumption asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task SetCopyFromAssumptionAsync()
        {
            // When the collection is missing, it is recreated on the fixed OtherCrewCost account
            // key. The rows are then cleared and reloaded from assumption data.
            if (OtherCrewCostList == null)
            {
                OtherCrewCostList = new OtherCrewCostEditableCollectionViewModel(NavigationContext, _budgetOptionId, _otherCrewCostAccountId, RaiseCommandChanges, ChangeItemSourceOfCrewItems, AccountCodeList.ToList(), _isPostingNode);
            }
            OtherCrewCostList.Clear();
            await OtherCrewCostList.SetCrewCostFromAssumptionAsync();
            if (_assumptionFooterDataList == null)
            {
                _assumptionFooterDataList = new List<FooterDataTemplate>();
            }
            _assumptionFooterDataList.Clear();
            if (OtherCrewCostList != null)
            {
                // Copies the footer entries into a separate list that SaveAsync reads later.
                _assumptionFooterDataList.AddRange(OtherCrewCostList.FooterData);
            }
        }
        #endregion SetCopyFromAssumption

        /// <summary>
        /// Set the Crew List
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetCrewListAsync(CancellationToken token)
        {
            {
                // CrewList is replaced only when the response is non-empty, so an empty or
                // cancelled fetch keeps the previous list. Items are wrapped with the two-argument
                // constructor.
                List<BudgetCrewItem> response = null;

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetCrewCostItem(new Common.Model.Finance.GetCrewCostItemRequest
                    {
                        AccountId = _accountId,
                        BudgetId = _budgetOptionId
                    },
                                                                                                 token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any()) { CrewList = response.Select(x => new BudgetCrewItemViewModel(x, base.NavigationContext)).ToList(); }
            }
        }
        #region Save
        /// <summary>
        /// Both this view and the grid stay busy for the whole save. The finally block resets the
        /// guard and both busy counts even if SaveAsync throws.
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            // OtherCrewCostList is used without a null check, so Save relies on InitialiseAsync
            // having created it.
            OtherCrewCostList.AddIsBusy();
            try
            {
                _isExcecuting = true;
                await SaveAsync();
            }
            finally
            {
                _isExcecuting = false;
                OtherCrewCostList.RemoveIsBusy();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// To Save
        /// </summary>
        private async Task SaveAsync()
        {
            // Nothing is saved unless there are rows and CrewList has been loaded.
            if (OtherCrewCostList != null && OtherCrewCostList.Any() && CrewList != null)
            {
                bool isValid = true;
                foreach (var item in OtherCrewCostList)
                {
                    if (item != null)
                    {
                        // The save stops at the first row that fails validation.
                        isValid = item.Validate();
                        if (!isValid)
                        {
                            return;
                        }
                        // A row with a description but no id takes the id of a crew item whose
                        // name matches exactly. Without a match the id stays null, and the row is
                        // treated as a new split-up below.
                        if (string.IsNullOrWhiteSpace(item.ChartTemplateSliptUpId) && !string.IsNullOrWhiteSpace(item.ChartTemplateSliptUpDesc) && !string.IsNullOrEmpty(item.ChartTemplateSliptUpDesc))
                        {
                            item.ChartTemplateSliptUpId = CrewList.Where(x => (x.CtsName != null && x.CtsName.Equals(item.ChartTemplateSliptUpDesc))).Select(x => x.CtsId).FirstOrDefault();
                        }

                    }
                }
                // Limits: a cost above 9,999,999,999.99 or a total above 99,999,999,999,999.99
                // aborts the save with an error. For example, a cost of 10,000,000,000 is
                // rejected.
                if (OtherCrewCostList.Any(x => x.OtherCrewCost > 9999999999.99m))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The Cost value exceeds the maximum allowed limit.");
                    return;
                }
                if (OtherCrewCostList.Any(x => x.OtherCrewCostTotal > 99999999999999.99m))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The Total value exceeds the maximum allowed limit.");
                    return;
                }
                // Swaps in a fresh token; every request of this save uses it.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // Descriptions still without an id after the name lookup are sent to the server to
                // be created as split-ups.
                var listOfNewRecord = OtherCrewCostList.Where(x => string.IsNullOrWhiteSpace(x.ChartTemplateSliptUpId) && !string.IsNullOrWhiteSpace(x.ChartTemplateSliptUpDesc) && !string.IsNullOrEmpty(x.ChartTemplateSliptUpDesc)).Select(x => x.ChartTemplateSliptUpDesc).ToList();
                if (listOfNewRecord != null && listOfNewRecord.Any())
                {
                    List<BudgetOtherCrewCost> savedList = null;
                    try
                    {
                        // Stays empty when the start view's detail chain is incomplete.
                        var watId = "";
                        if (BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BudgetDetail != null && BudgetOptionStartViewInstance.BudgetDetail.BudgetOptionDetails != null)
                        {
                            watId = BudgetOptionStartViewInstance.BudgetDetail.BudgetOptionDetails.CollectiveBargainingAggrementTypeId;
                        }
                        savedList = await VMService.DataService.AccountsServiceCoreAPI.SaveOtherCrewCostSplitup(new Common.Model.Accounts.SaveOtherCrewCostSplitupRequest
                        {
                            OtherCrewCostSplitup = listOfNewRecord,
                            WatId = watId
                        },
                                                                                                         cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    // Names are compared trimmed and case-insensitively, so " Travel " matches
                    // "travel". A matched row takes the server's id and description; an unmatched
                    // row keeps a null id.
                    if (savedList != null && savedList.Any())
                    {
                        foreach (var item in OtherCrewCostList.Where(x => string.IsNullOrWhiteSpace(x.ChartTemplateSliptUpId) && !string.IsNullOrWhiteSpace(x.ChartTemplateSliptUpDesc) && !string.IsNullOrEmpty(x.ChartTemplateSliptUpDesc)))
                        {
                            var splitUpId = savedList.Where(x => !string.IsNullOrWhiteSpace(x.ChartTemplateSliptUpDesc) && !string.IsNullOrEmpty(x.ChartTemplateSliptUpDesc) && Equals(x.ChartTemplateSliptUpDesc.Trim().ToLower(), item.ChartTemplateSliptUpDesc.Trim().ToLower())).FirstOrDefault();
                            if (splitUpId != null)
                            {
                                item.ChartTemplateSliptUpId = splitUpId.ChartTemplateSliptUpId;
                                item.ChartTemplateSliptUpDesc = splitUpId.ChartTemplateSliptUpDesc;
                            }
                        }
                    }
                }
                List<BudgetOtherCrewCost> saveEditedCrewCostList = new List<BudgetOtherCrewCost>();
                // A second validation pass runs after the ids are filled. TrueForAll stops at the
                // first failing row.
                if (!OtherCrewCostList.ToList().TrueForAll(x => x.Validate()))
                {
                    OtherCrewCostList.RemoveIsBusy();
                    return;
                }
                // Every row is sent, including those marked for delete, which carry
                // IsMarkedForDelete. ScopeId is the selected scope's string form, or empty when
                // none is selected.
                saveEditedCrewCostList.AddRange(OtherCrewCostList.Select(budgetOtherCostViewModel => new BudgetOtherCrewCost
                {
                    AccountId = budgetOtherCostViewModel.AccountId,
                    BudgetOptionId = _budgetOptionId,
                    BudgetAmount = budgetOtherCostViewModel.BudgetAmount,
                    OtherCrewCost = budgetOtherCostViewModel.OtherCrewCost,
                    BudgetAssumptionCost = budgetOtherCostViewModel.BudgetAssumptionCost,
                    OtherCrewCostId = budgetOtherCostViewModel.OtherCrewCostId,
                    Quantity = budgetOtherCostViewModel.Quantity,
                    Remarks = budgetOtherCostViewModel.Remarks,
                    CurrencyId = budgetOtherCostViewModel.CurrencyId,
                    BidBudgetYear = budgetOtherCostViewModel.BidBudgetYear,
                    BudgetSummaryId = budgetOtherCostViewModel.BudgetSummaryId,
                    ChartTemplateSliptUpDesc = budgetOtherCostViewModel.ChartTemplateSliptUpDesc,
                    ChartTemplateSliptUpId = budgetOtherCostViewModel.ChartTemplateSliptUpId,
                    CostBasis = budgetOtherCostViewModel.CostBasis,
                    ScopeId = budgetOtherCostViewModel.SelectedScope != null ? Convert.ToString(budgetOtherCostViewModel.SelectedScope) : "",
                    BudgetYear = budgetOtherCostViewModel.BudgetYear,
                    Information = budgetOtherCostViewModel.Information,
                    MultiplierAmount = budgetOtherCostViewModel.MultiplierAmount,
                    IsMarkedForDelete = budgetOtherCostViewModel.IsMarkedForDelete,
                    IsITF = budgetOtherCostViewModel.IsITF,
                    IsCopyFromAssumption = _isCopyFromAssumption,
                    IsTemplateIncluded = budgetOtherCostViewModel.IsTemplateIncluded,
                    BidBudgetMonths = budgetOtherCostViewModel.BidBudgetMonths,
                    ChhId = _chartHeaderId
                }));


                bool result = false;

                try
                {
                    // Stays empty when there is no populated detail collection, so only the rows
                    // are sent.
                    List<AccountCodeMappingResponse> operationalCost = new List<AccountCodeMappingResponse>();
                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null
                        && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null
                        && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any())
                    {
                        // Each assumption footer value is parsed and written to the first detail
                        // row with the same account code. TryParse leaves 0 on failure: "1250.50"
                        // gives 1250.50, "abc" gives 0.
                        _assumptionFooterDataList.ForEach(x =>
                        {
                            if (BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any(y => y.BudgetAccountId == x.AccountCode))
                            {
                                decimal assumptionCost;
                                decimal.TryParse(x.FooterValue, out assumptionCost);
                                BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.First(y => y.BudgetAccountId == x.AccountCode).AssumptionCost = assumptionCost;
                            }
                        });
                        // Converts the detail rows into the operational cost mapping sent with the
                        // save.
                        BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(x => { operationalCost.Add(new AccountCodeMappingResponse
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
                            AssumptionCost = x.AssumptionCost,
                            AdjustmentCost = x.AdjustmentCost
                        }); 
                    });
                    }

                    // The difference is floored before the comparison: 0.75 becomes 0 and gives
                    // false, while -0.25 becomes -1 and gives true.
                    bool isTotalDifferenceNonZero = false;
                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference.HasValue)
                        isTotalDifferenceNonZero = Math.Floor(BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference.GetValueOrDefault()) != decimal.Zero;

                    try
                    {
                        // result stays false if this call is cancelled.
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetOtherCrewCost(new Common.Model.Finance.SaveBudgetOtherCrewCostRequest
                        {
                            BudgetOtherCrewCost = saveEditedCrewCostList,
                            ListOfOperationalCost = operationalCost,
                            HasCostDifference = isTotalDifferenceNonZero
                        },
                                                                                                    cancelToken);

                        if (BudgetOptionStartViewInstance != null)
                        {
                            // After a save, the start view's header details and option status are
                            // refreshed together.
                            await Task.WhenAll(
                                                    BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken),
                                                     BudgetOptionStartViewInstance.BudgetDetail != null ? BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(_budgetOptionId, cancelToken) : Task.CompletedTask
                                                    );
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    // Header details are refreshed again here, even when the save call was
                    // cancelled.
                    if (BudgetOptionStartViewInstance != null)
                    {
                        await BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken);
                    }
                }
                catch (OperationCanceledException)
                {
                }

                // A false result shows no message and keeps the dirty state set here, but the
                // steps below still run.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Budget Other Crew Cost Updated Successfully");
                    ClearIsDirty();
                    if (base.NavigationContext.IsDirty)
                    {
                        base.NavigationContext.ClearIsDirty();
                    }
                    RaiseCommandChanges();
                }
                // These steps run whatever the result: the copy flag is reset, crew items are
                // reloaded, dirty state is cleared, rows are refreshed and a Budget refresh is
                // broadcast.
                _isCopyFromAssumption = false;
                _isSaveOrCancelClicked = true;
                await SetCrewCostItemsListAsync(cancelToken);
                ClearDirtyNavigationContext();
                Messenger.Default.Send(RefreshSource.Budget);
            }
        }

        #endregion Save

        #region Cancel


        /// <summary>
        /// To cancel the operation.
        /// </summary>
        private void Cancel()
        {
            // When there are unsaved changes, only a confirmed answer clears the dirty flags and
            // reloads the rows.
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", (obj) =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        ClearDirtyNavigationContext();
                    }
                });
            }
           
            // These steps follow the Confirm call at once, whatever the answer: scopes are
            // refreshed and the assumption snapshot and copy flag are discarded.
            if (ScopeList != null)
            {
                ScopeList.Refresh();
            }
            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();;
            }
            _isCopyFromAssumption = false;

        }
        /// <summary>
        /// Clears the navigation context's dirty flag before this view's own. The rows are then
        /// refreshed, which reloads them.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            AddIsBusy();
            if (this.NavigationContext != null) { this.NavigationContext.ClearIsDirty(); }
            RemoveIsBusy();
            ClearIsDirty();
            
            if (OtherCrewCostList != null)
            {
                _isSaveOrCancelClicked = true;
                OtherCrewCostList.Refresh();
            }

        }
        #endregion Cancel

        #region Command Methods
        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Example: dirty, not completed, a non-null bid status other than BidCreated, and a
            // non-null budget status other than the three excluded descriptions give true. A null
            // _budgetStatus gives false.
            return NavigationContext != null && NavigationContext.IsDirty
                && !_isMarkedAsCompleted
                && _bidStatus != null && (!_bidStatus.Equals(BidRequestStatus.BidCreated))
                && _budgetStatus != null && (!_budgetStatus.Equals(EnumsHelper.GetDescription(BudgetOptionStatus.BidTerminated)))
                && (!_budgetStatus.Equals(EnumsHelper.GetDescription(BudgetOptionStatus.BidWon)))
                && (!_budgetStatus.Equals(EnumsHelper.GetDescription(BudgetOptionStatus.ARMatched)));
        }
        /// <summary>
        /// Only the completion flag matters; rights and bid status are not checked here.
        /// </summary>
        private bool CanCopyFromAssumption()
        {
            return !_isMarkedAsCompleted;
        }
        /// <summary>
        /// After confirmation the copy is started without waiting, and the flag is set before the
        /// copy finishes.
        /// </summary>
        private void CopyFromAssumption()
        {
            VMService.DialogService.Confirm("Do you want to copy assumption data?", (isConfirm) =>
            {
                if (isConfirm.GetValueOrDefault())
                {
                    Task _ = SetCopyFromAssumptionAsync();

                    _isCopyFromAssumption = true;
                }
            });
        }
        /// <summary>
        /// Blocked by completion or by a submitted bid request.
        /// </summary>
        private bool CanExecuteInclusionExclusion()
        {
            return !_isMarkedAsCompleted && !_isBidRequestSubmitted;
        }
        /// <summary>
        /// Sends the budget id, account, copy flag, template list and Budget8 flag to the
        /// inclusion/exclusion screen. CrewList must be non-null here.
        /// </summary>
        private void InclusionExclusion()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("BudgetId", _budgetOptionId);
            parameters.Add("SelectedBudgetMenuItemType", _accountId);
            parameters.Add("BudgetIsCopyFromAssumptions", _isCopyFromAssumption);
            var listBudgetTemplate = new List<BudgetTemplateHierarchy>();

            // Each named crew item becomes a template that starts as included.
            listBudgetTemplate.AddRange(CrewList.ToList().Where(x => x.CtsName != null).Select(x => new BudgetTemplateHierarchy
            {
                TemplateId = x.Entity.CtsId,
                TemplateDescription = x.Entity.CtsName,
                IsTemplateIncluded = true
            }));
            if (OtherCrewCostList != null && OtherCrewCostList.Any())
            {
                if (listBudgetTemplate != null && listBudgetTemplate.Any())
                {
                    foreach (var item in OtherCrewCostList)
                    {
                        // The match is exact and case-sensitive. When several rows share a
                        // description, the last row's IsTemplateIncluded wins.
                        listBudgetTemplate.Where(x => x.TemplateDescription.Equals(item.ChartTemplateSliptUpDesc)).
                        ToList().ForEach(x => x.IsTemplateIncluded = item.IsTemplateIncluded);
                    }
                }
            }
            parameters.Add("BudgetTemplateHierarchyInclusionExclusion", listBudgetTemplate);
            parameters.Add("IsBudget8", BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Budget8);
            VMService.ModuleNavigationService.Budget.NavigateBudgetInclusionExclusion(NavigationContext,
             parameters);
        }
        /// <summary>
        /// Reverses the constructor's and InitialiseAsync's registrations, cleans up owned
        /// collections and drops references, then calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshWagesInclusionExclusion);
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, $"RefreshAndSelectBudgetOptionSideItem{NavigationContext.ID}", OnRefreshAndSelectBudgetOptionSideItem);
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }
            if (OtherCrewCostList != null)
            {
                // The handler is detached before the collection is cleaned up and released.
                OtherCrewCostList.RefreshCompleted -= GetBudgetAdditionalDetails;
                OtherCrewCostList.Cleanup();
                OtherCrewCostList = null;
            }
            if (ScopeList != null)
            {
                ScopeList.Cleanup();
                ScopeList = null;
            }
            if (CrewList != null)
            {
                // Each crew item is cleaned up before the list is cleared and dropped.
                CrewList.ToList().ForEach(x => x.Cleanup());
                CrewList.Clear();
                CrewList = null;
            }
            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }
            if (BudgetOptionStartViewInstance != null)
            {
                // Only the reference is dropped; the start view itself is not cleaned up here.
                BudgetOptionStartViewInstance = null;

            }
            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();;
                _assumptionFooterDataList = null;
            }

            // The lazily built commands would be recreated if their properties were read again;
            // the other two stay null.
            CopyDataFromAssumptionCommand = null;
            InclusionExclusionCommand = null;
            _cancelCommand = null;
            _saveCommand = null;


            base.Cleanup();
        }
        #endregion Command Methods
        #endregion Methods
    }
}

/*
 * Shows and saves the cost lines of one generic budget node: it loads the budget's month and year,
 * builds an editable node list from the account codes under the chosen menu item, and keeps the
 * operational-cost summary beneath it in step with the node totals. The constructor starts
 * InitialiseAsync without awaiting it. That method checks the user's permission, loads header
 * data, fills the node list and then fetches completion and header status in parallel. Those
 * results feed CanEditGrid and CanSave, and RaiseCommandChanges re-evaluates the commands,
 * including those of an optional owning tab, whenever dirty state or status changes. Saving
 * validates the nodes, checks cost limits, posts node and operational costs in one request,
 * refreshes the parent start view and reloads. Cleanup undoes the messenger registration and event
 * subscriptions made during setup.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.Accounts;
    using Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews;
    using Framework.Budget.ViewModel.Start.Data;
    using static Framework.Budget.ViewModel.Start.Data.Enumerations;
    using Framework.Common.Module.Patterns.ListDetailView;
    using Framework.Common.ViewModel;
    using Framework.Common.Module.ViewModelBase;
    using Framework.Common.Services;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Framework.Common.Model;
    using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
    using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;

    public class BudgetGenericNodeViewModel : DetailViewModel
    {
        #region Fields
        private string _parentViewId;
        /// <summary>
        /// Filled by GetBudgetDetails from the crew wages header and handed to the node list's
        /// constructor, so it must be loaded before that list is built; it stays 0 if the first
        /// fetch is cancelled or returns nothing.
        /// </summary>
        private decimal _budgetMonth;
        /// <summary>
        /// True when the constructor's posting flag is 'P'; a posting node cannot be edited once
        /// marked completed, even when the status is Returned or ReOpened.
        /// </summary>
        private bool _isPostingNode;
        private readonly BudgetTabViewModel _budgetTabViewModel;
        private string _accountId;
        public string _chhId;
        private string _budgetOptionId;
        /// <summary>
        /// Status passed in by the caller; it opens the grid again after completion (Returned,
        /// ReOpened) and decides how an empty completion-status response is read.
        /// </summary>
        private BudgetCompletionStatus? _selectedBudgetStatus;
        /// <summary>
        /// Taken once in the constructor from the start view's wrapper object; CanSave needs it to
        /// be set and not Submitted.
        /// </summary>
        private BidRequestStatus? _bidStatus;
        private bool _isBidRequestSubmitted;
        /// <summary>
        /// Status text from the header detail, compared in CanSave against the descriptions of the
        /// Submitted, Ungraded and NotGraded option statuses.
        /// </summary>
        private string _budgetStatus;
        private string _chartHeaderId;
        private int _budgetYear;
        private string _genericDetailsHeaderText;
        private BudgetOptionDetailsViewModel _budgetAdditionalDetail;
        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;
        /// <summary>
        /// Permission read from the "Budget" security key in InitialiseAsync; without it the grid
        /// is never editable.
        /// </summary>
        private bool _hasRights;
        /// <summary>
        /// Set by SetBudgetCompletionStatusAsync; while true the grid stays read-only unless the
        /// status reopens it, and CanSave is false.
        /// </summary>
        private bool _isMarkedAsCompleted;
        private SpecialisedObservableCollection<Lookup> _accountCodeList;
        private GenericNodeEditableCollectionViewModel _genericNodeList; 
        /// <summary>
        /// Re-entry guard for Save, which can be reached both through SaveCommand and through the
        /// tab's SaveAction.
        /// </summary>
        private bool _isExcecuting;
       
        # endregion 

        #region Properties

        public string GenericDetailsHeaderText
        {
            get
            {
                return _genericDetailsHeaderText;
            }

            set
            {
                Set(() => GenericDetailsHeaderText, ref _genericDetailsHeaderText, value);
            }
        }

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

        /// <summary>
        /// Needs rights, then either not marked completed, or a Returned or ReOpened status on a
        /// node that is not a posting node. Example: rights true, marked completed true, status
        /// Returned, not posting gives true; the same with a posting node gives false.
        /// </summary>
        public bool CanEditGrid
        {
            get
            {
                return _hasRights && (!_isMarkedAsCompleted || (_selectedBudgetStatus != null
                    && (_selectedBudgetStatus.Value.Equals(BudgetCompletionStatus.Returned) || _selectedBudgetStatus.Value.Equals(BudgetCompletionStatus.ReOpened)) && !_isPostingNode));
            }
        }

        public SpecialisedObservableCollection<Lookup> AccountCodeList
        {
            get
            {
                return _accountCodeList;
            }

            set
            {
                Set(() => AccountCodeList, ref _accountCodeList, value);
            }
        }

        public GenericNodeEditableCollectionViewModel GenericNodeList
        {
            get
            {
                return _genericNodeList;
            }

            set
            {
                Set(() => GenericNodeList, ref _genericNodeList, value);
            }
        }
        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read; CanSave is re-queried through RaiseCommandChanges, and
                // the async lambda lets Save run without blocking the caller.
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        #endregion

        # region Constructors

        /// <summary>
        /// Builds the model against a design-time navigation context and loads nothing.
        /// </summary>
        public BudgetGenericNodeViewModel()
          : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {

        }

        /// <summary>
        /// Wires messaging, tab hooks and the start view, then starts loading. The load is not
        /// awaited, so the constructor returns before the node list exists.
        /// </summary>
        public BudgetGenericNodeViewModel(INavigationContext context, string budgetOptionId,
          Contracts.Custom.Budget.BudgetMenuItem budgetMenuItem, string parentViewId, string chhId,
          BudgetOptionStartViewModel budgetOptionStartViewInstance, string accountId, char posting,
          BudgetCompletionStatus? budgetStatus, string headerText, BudgetTabViewModel budgetTabViewModel = null
          )
          : base(context)
        {
            // The message token joins a fixed prefix with the context's ID so only refreshes for
            // this context reach this instance; Cleanup must unregister with the same string.
            if (NavigationContext != null)
            {
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID,
                   OnRefreshAndSelectBudgetOptionSideItem);
            }

            _parentViewId = parentViewId;

            if (posting == 'P')
            {
                _isPostingNode = true;
            }


            _budgetTabViewModel = budgetTabViewModel;

            // When hosted in a tab, the tab's own save, can-save and cancel delegates call into
            // this model so both sets of buttons act on the same data.
            if (_budgetTabViewModel != null)
            {
                _budgetTabViewModel.SaveAction = () => Save();

                _budgetTabViewModel.CanSaveAction = () => CanSave();

                _budgetTabViewModel.CancelAction = () => Cancel();
            }

            _accountId = accountId;
            _chhId = chhId;
            BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
            // Clears the start view's cost element selection and refreshes its commands before
            // this node's data replaces it.
            BudgetOptionStartViewInstance.OnCostElementItemChange(null);
            BudgetOptionStartViewInstance.RaiseCommandChanges();
            _budgetOptionId = budgetOptionId;
            // The menu item's account id replaces the one set from the accountId argument above,
            // and that is the value used in the status request and the node list.
            _accountId = budgetMenuItem.AccountId;
            _selectedBudgetStatus = budgetStatus;
            _genericDetailsHeaderText = headerText;
            if (budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
            {
                _bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }

            // The account code list must be filled before InitialiseAsync runs, because that
            // method copies it into the node list.
            GetAccountCodeList(budgetMenuItem);
            Task task = InitialiseAsync();
        }

        /// <summary>
        /// Also called again after a successful save or a confirmed cancel to reload everything.
        /// Order matters: header data first (for the budget month), then the node list, then
        /// status, so CanEditGrid ends on fresh values.
        /// </summary>
        private async Task InitialiseAsync()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }

            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.CleanupData();
            }

            // Chooses the security key by bid request type, one for BidRFQ and one for every other
            // type (or no start view), and keeps only its Permission flag.
            _hasRights = VMService.ModuleService.GetSecurityKey("Budget", _budgetOptionStartViewInstance != null && _budgetOptionStartViewInstance.BidRequestType ==
                BudgetBidRequestType.BidRFQ ? "F0A29A71-FCD3-48E9-AE59-210D1F016C50" : "3D3AB960-F852-485D-AE0F-54416891B3A1").Permission;

            RaisePropertyChanged(() => CanEditGrid);

            // Releases the token held for earlier work before creating the one this load passes to
            // every request below.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await BindingDataAsync(token);
            GenericNodeList = new GenericNodeEditableCollectionViewModel(NavigationContext, _budgetOptionId, RaiseCommandChanges, _budgetMonth, AccountCodeList.ToList(),
                _accountId, _chhId, _isPostingNode);
            // After each refresh of the list, GetBudgetAdditionalDetails builds or updates the
            // operational-cost summary from the list's footer data.
            GenericNodeList.RefreshCompleted += GetBudgetAdditionalDetails;
            // The list shows busy across both its refresh and the status fetch; the finally block
            // clears it even on cancellation, guarding against the list having been cleared
            // meanwhile.
            GenericNodeList.AddIsBusy();
            try
            {
                await GenericNodeList.RefreshItems(token);
                await UpdateBudgetStatusAsync(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                if (GenericNodeList != null)
                {
                    GenericNodeList.RemoveIsBusy();
                }
            }
            RaisePropertyChanged(() => CanEditGrid);
        }

        /// <summary>
        /// A cancelled or empty fetch leaves _budgetMonth and _budgetYear as they were, so a reload
        /// keeps the last values.
        /// </summary>
        private async Task GetBudgetDetails(CancellationToken token)
        {
            BudgetCrewWages budgetHeaderDetails = null;
            try
            {
                budgetHeaderDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCrewWagesHeader(_budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                if (budgetHeaderDetails != null)
                {
                    _budgetMonth = budgetHeaderDetails.BudgetMonth;
                    _budgetYear = budgetHeaderDetails.BudgetYear;
                }
            }
        }

        /// <summary>
        /// Public wrapper that shows this model busy while the header fetch runs and swallows
        /// cancellation.
        /// </summary>
        public async Task BindingDataAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                await GetBudgetDetails(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #region EventHandlers


        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            // Triggered by the side-item refresh message; runs on the current token without
            // awaiting, so status updates land whenever the requests finish.
            Task task = UpdateBudgetStatusAsync(GetCurrentCancellationToken());
        }
        #endregion

        #region Commands

        private async Task UpdateBudgetStatusAsync(CancellationToken token)
        {
            // Runs both lookups at once; each adds and removes its own busy mark, so busy clears
            // only when both finish.
            await Task.WhenAll(SetBudgetCompletionStatusAsync(token), SetBudgetHeaderDetailsAsync(token));
        }

        /// <summary>
        /// Asks for completion statuses of this budget and account as a generic sub-budget detail,
        /// filtered by account code and cost element id.
        /// </summary>
        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            var request = new BudgetCompletionStatusResquest
            {
                BudgetId = _budgetOptionId,
                BudgetCostElemetId = _accountId,
                NodeType = BudgetNodeType.SubBudgetDetail,
                MenuItemType = BudgetMenuItemType.Generic,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };
            List<BudgetCompletionStatusResponse> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or missing response counts as marked completed when the caller's status is
            // NotSpecified, NotCompleted or Requested. Otherwise the flag is true only if some
            // returned status is NotCompleted, Requested or NotSpecified; for example one
            // Completed and one Requested entry give true.
            if ((response == null || !response.Any()) && (_selectedBudgetStatus == BudgetCompletionStatus.NotSpecified ||
                                                        _selectedBudgetStatus == BudgetCompletionStatus.NotCompleted || _selectedBudgetStatus == BudgetCompletionStatus.Requested))
            {
                _isMarkedAsCompleted = true;
            }
            else
            {
                _isMarkedAsCompleted = response != null && response.Any(status => (status.BdgCompletionStatus == BudgetCompletionStatus.NotCompleted ||
                  status.BdgCompletionStatus == BudgetCompletionStatus.Requested) || status.BdgCompletionStatus == BudgetCompletionStatus.NotSpecified);
            }

            // Both the grid's editability and the commands depend on the flag just set.
            RaisePropertyChanged(() => CanEditGrid);
            RaiseCommandChanges();
        }

        /// <summary>
        /// A cancelled or empty result leaves the earlier header values in place.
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
                _isBidRequestSubmitted = tempBudgetHeaderDetail.BidRequestStatus != null &&
                    tempBudgetHeaderDetail.BidRequestStatus == BidRequestStatus.Submitted;
                _budgetStatus = tempBudgetHeaderDetail.BudgetStatus;
                _chartHeaderId = tempBudgetHeaderDetail.ChartHeaderId;
            }
        }

        /// <summary>
        /// With children, each child becomes a lookup, except that under a generic menu item only
        /// children with posting 'P' are kept. Without children, the item itself becomes the single
        /// entry.
        /// </summary>
        private void GetAccountCodeList(Contracts.Custom.Budget.BudgetMenuItem menuitem)
        {
            AccountCodeList = new SpecialisedObservableCollection<Lookup>();

            if (menuitem != null && menuitem.Children.Count > 0)
            {
                foreach (Contracts.Custom.Budget.BudgetMenuItem item in menuitem.Children)
                {
                    // The generic check reads the parent item's ViewId, so it gives the same
                    // answer for every child in the loop.
                    if (menuitem.ViewId != null && menuitem.ViewId == EnumsHelper.GetKeyValue(BudgetMenuItemType.Generic))
                    {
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
            else
            {
                AccountCodeList.Add(new Lookup { Identifier = menuitem.AccountId, Description = menuitem.DisplayText });
            }
        }

        /// <summary>
        /// Requires unsaved changes, no completion mark, a known bid status that is not Submitted,
        /// and a known budget status that is none of Submitted, Ungraded or NotGraded.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && !_isMarkedAsCompleted && _bidStatus != null
                && !_bidStatus.Value.Equals(BidRequestStatus.Submitted) && _budgetStatus != null && !_budgetStatus.Equals(
                EnumsHelper.GetDescription(BudgetOptionStatus.Submitted)) && !_budgetStatus.Equals(EnumsHelper.GetDescription(BudgetOptionStatus.Ungraded)) && !_budgetStatus.Equals(
                    EnumsHelper.GetDescription(BudgetOptionStatus.NotGraded));
        }

        /// <summary>
        /// Marks both this model and the node list busy for the whole save; the finally block
        /// resets the guard and both busy marks even if SaveAsync throws.
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            GenericNodeList.AddIsBusy();
            try
            {
                _isExcecuting = true;
                await SaveAsync();
            }
            finally
            {
                _isExcecuting = false;
                GenericNodeList.RemoveIsBusy();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Does nothing unless a summary view model exists and the node list has items. Validation
        /// stops at the first invalid node, and each limit check returns with an alert before
        /// anything is sent.
        /// </summary>
        private async Task SaveAsync()
        {
            if (BudgetAdditionalDetail != null && GenericNodeList != null && GenericNodeList.Any())
            {
                bool isValid = true;
                foreach (BudgetGenericNodeCostDetailsViewModel viewModel in GenericNodeList)
                {
                    if (viewModel != null)
                    {
                        isValid = viewModel.Validate();
                        if (!isValid)
                        {
                            return;
                        }
                    }
                }

                // Cost must fit within 9999999999.99 and total cost within 99999999999999.99; a
                // value exactly at the limit passes.
                if (GenericNodeList.Any(x => x.BgcCost > 9999999999.99M))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "The Cost value exceeds the maximum allowed limit.");
                    return;
                }

                if (GenericNodeList.Any(x => x.BgcTotalCost > 99999999999999.99M))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "The Total value exceeds the maximum allowed limit.");
                    return;
                }

                // The save and the parent refresh share a fresh token, released from any earlier
                // load.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                var request = new BudgetGenericNodeCostsRequest
                {
                    BudId = _budgetOptionId,
                    BudgetYear = _budgetYear,
                    ListOfNodeCosts = GenericNodeList.Select(x => x.Entity).ToList(),
                    ViewId = EnumsHelper.GetKeyValue(BudgetMenuItemType.Generic),
                    ListOfOperationalCost = BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null
                    && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any() ? BudgetAdditionalDetail.BudgetOptionDetails.
                    BudgetOptionsDetailsCollection.Select(x => x.Entity).ToList() : null
                };

                // If any node lacks a chart header id, every node gets _chhId, not only the blank
                // ones; the same rule applies to the operational costs below.
                if (request.ListOfNodeCosts != null && request.ListOfNodeCosts.Any(x => string.IsNullOrWhiteSpace(x.ChhId)))
                {
                    request.ListOfNodeCosts.ForEach(x => x.ChhId = _chhId);
                }
                if (request.ListOfOperationalCost != null && request.ListOfOperationalCost.Any(x => string.IsNullOrWhiteSpace(x.ChartHeaderId)))
                {
                    request.ListOfOperationalCost.ForEach(x => x.ChartHeaderId = _chhId);
                }

                // Floor of the difference decides the flag: 0.4 floors to 0 and gives false, 1.2
                // gives true, and -0.3 floors to -1 and gives true.
                if (BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference != null)
                {
                    request.HasCostDifference = Math.Floor((decimal)BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference) == 0 ? false : true;
                }
                var saveSucceeded = false;

                try
                {
                    // If this call is cancelled, saveSucceeded stays false and the failure alert
                    // is shown; if only the parent refresh below is cancelled, the save still
                    // counts as done.
                    saveSucceeded = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetGenericNodesCosts(request, cancelToken);

                    if (BudgetOptionStartViewInstance != null)
                    {
                        // Refreshes the start view's header and this option's status together so
                        // the parent reflects the new costs.
                        await Task.WhenAll(BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken), BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(_budgetOptionId, cancelToken));
                    }
                }
                catch (OperationCanceledException)
                {
                }

                if (saveSucceeded)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Budget '{0}' Cost updated successfully.", _genericDetailsHeaderText));
                    // Clears this model's dirty state, then the context's if still dirty, and
                    // re-evaluates the commands so Save turns off.
                    ClearIsDirty();
                    if (NavigationContext.IsDirty)
                    {
                        NavigationContext.ClearIsDirty();
                    }
                    RaiseCommandChanges();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Budget '{0}' Cost update failed.", _genericDetailsHeaderText));
                }
                // Runs only after a successful save. It reloads the node list and clears dirty
                // state, so edits are kept after a failed save.
                if (saveSucceeded)
                {
                    ClearDirtyNavigationContext();
                }
                // Sent after every save attempt that reaches the server call, whether it worked or
                // not.
                Messenger.Default.Send<RefreshSource>(RefreshSource.Budget);
            }
        }

        /// <summary>
        /// Tries each command and the tab's commands, skipping any that are null. It also
        /// recomputes the summary amounts, so every dirty change brings them up to date.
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

            UpdateBudgetOptionsDetailsCollection();
        }

        /// <summary>
        /// Groups nodes by account id and writes each group's total into the matching summary rows.
        /// Example: nodes for account A with totals 100 and 50, and an adjustment of 20, give
        /// OriginalAmount 150 and OperationalCost 170. Nodes with a blank account id are skipped.
        /// </summary>
        private void UpdateBudgetOptionsDetailsCollection()
        {
            if (GenericNodeList != null && GenericNodeList.Any() && BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null
                    && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any())
            {
                foreach (var item in GenericNodeList.GroupBy(x => x.AccId))
                {
                    if (!string.IsNullOrWhiteSpace(item.Key))
                    {
                        BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(y =>
                        {
                            if (y.BudgetAccountId == item.Key)
                            {
                                y.OriginalAmount = item.Sum(z => z.BgcTotalCost);
                                y.OperationalCost = y.OriginalAmount.GetValueOrDefault() + y.AdjustmentCost.GetValueOrDefault();
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Runs after refreshes of the node list and of the summary collection. The summary is
        /// built once, from the list's footer data; later calls only recompute amounts and footer.
        /// </summary>
        private void GetBudgetAdditionalDetails()
        {
            if (GenericNodeList != null && GenericNodeList.FooterData != null && GenericNodeList.FooterData.Any())
            {
                if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails == null)
                {
                    BudgetAdditionalDetail.BudgetOptionDetails = new BudgetOptionsDetailsViewModel(NavigationContext,
                        BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty,
                        _budgetOptionId, GenericNodeList.FooterData, null, _selectedBudgetStatus);
                    BudgetAdditionalDetail.BudgetOptionDetails.ViewName = EnumsHelper.GetDescription(BudgetMenuItemType.Generic);

                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
                    {
                        BudgetAdditionalDetail.BudgetOptionDetails.HasRights = _hasRights;
                        // Subscribing here makes a summary refresh also re-run this method,
                        // keeping its amounts in line with the node totals.
                        BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
                    }
                }

                UpdateBudgetOptionsDetailsCollection();

                GenericNodeList.SetFooterData();
            }
        }

        /// <summary>
        /// Prompts only when there are unsaved changes; nothing happens if the user declines or
        /// closes the dialog.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", (obj) =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        ClearDirtyNavigationContext();
                    }
                });
            }
        }

        /// <summary>
        /// Starts a reload without awaiting it when the list exists, then keeps calling
        /// ClearIsDirty until the context reads clean before clearing this model's own flag.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            if (GenericNodeList != null)
            {
                Task task = InitialiseAsync();
            }
            if (NavigationContext != null)
            {
                while (NavigationContext.IsDirty)
                {
                    NavigationContext.ClearIsDirty();
                }
                ClearIsDirty();
            }
        }
        #endregion
        # endregion

        /// <summary>
        /// Undoes the setup in reverse: messenger token and dirty handler, list and summary
        /// handlers, then child cleanup. Dropping the commands means later reads build new ones.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }

            if (GenericNodeList != null)
            {
                GenericNodeList.RefreshCompleted -= GetBudgetAdditionalDetails;
                GenericNodeList.Cleanup();
                GenericNodeList = null;
            }

            if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionDetails != null && BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
            {
                BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.RefreshCompleted -= GetBudgetAdditionalDetails;
            }

            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }

            if (BudgetOptionStartViewInstance != null)
            {
                BudgetOptionStartViewInstance = null;
            }

            _cancelCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}

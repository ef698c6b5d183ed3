/*
 * Backs a grid of account-code mapping rows for one budget option and compares their operational
 * costs with a master chart total taken from footer rows. RefreshItems loads the budget header and
 * builds an AccountCodeMappingRequest from it and from the visible footer account codes.
 * SetAccountCodeMappingAsync then fetches the rows, seeds their costs and replaces Items, and
 * CalculateTotalCost derives the totals and Difference. UpdateFrontLineDetails messages push new
 * footer values in through SetOperationalCostAsync, which may reload the grid before rewriting
 * costs and totals. A context menu of completion statuses sends status updates for the grid, gated
 * by IsBudgetLock, per-status rules, permissions and a zero Difference, and refreshes after a
 * successful update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    public class BudgetOptionsDetailsCollectionViewModel_old : BaseEditableCollection<AccountCodeMappingResponseViewModel>
    {
        #region Events

        /// <summary>
        /// Called with no arguments at the end of RefreshItems, after the mapping rows are loaded;
        /// as a public delegate field, assigning it replaces any earlier handler.
        /// </summary>
        public Action RefreshCompleted;

        #endregion

        #region Fields

        /// <summary>
        /// Built once by InitialiseContextMenu and reused; RaiseCommandChanges walks it to requery
        /// each command, and Cleanup clears it.
        /// </summary>
        private List<MenuItem> _contextMenu;
        //Status
        private List<System.Action> _statusExecuteActions;
        private List<Func<bool>> _statusCanExecuteActions;


        /// <summary>
        /// Latest footer rows received through an UpdateFrontLineDetails message;
        /// SetOperationalCostAsync replaces it per message and sums its visible values into
        /// TotalMasterChart.
        /// </summary>
        private SpecialisedObservableCollection<FooterDataTemplate> _footerList;

        /// <summary>
        /// Floor of the absolute gap between TotalMasterChart and TotalOperationalChart; a status
        /// change to AccountChecked is allowed only while it is zero.
        /// </summary>
        private decimal? _difference;
        private decimal? _totalOperationalChart;
        private decimal? _totalMasterChart;
        private decimal _totalCost;

        private decimal _totalAdjustmentCost;
        private string _budgetOptionId;
        /// <summary>
        /// Footer rows of the master chart: their visible values make up TotalMasterChart, their
        /// visible account codes fill the request's AccountId, and SetOperationalCostAsync copies
        /// incoming footer values into them by AccountCode.
        /// </summary>
        private SpecialisedObservableCollection<FooterDataTemplate> _dataList;
        /// <summary>
        /// Request for the mapping service; created fresh in RefreshItems and filled from the
        /// header, and its AccountId is replaced in RefreshAfterCopyAsync.
        /// </summary>
        private AccountCodeMappingRequest _request;
        private BudgetHeaderDetail _budgetHeaderDet;
        /// <summary>
        /// Decides the request's InvoiceType in RefreshItems: null gives no type, a value
        /// containing "NF" gives 2 and any other value gives 1.
        /// </summary>
        private string _invoiceViewId;

        private string _viewName;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<FooterDataTemplate> FooterList
        {
            get
            {
                return _footerList;
            }
            set
            {
                Set(() => FooterList, ref _footerList, value);
            }
        }

        public decimal? Difference
        {
            get { return _difference; }
            set
            {
                Set(() => Difference, ref _difference, value);
            }
        }

        public decimal? TotalOperationalChart
        {
            get { return _totalOperationalChart; }
            set
            {
                Set(() => TotalOperationalChart, ref _totalOperationalChart, value);
            }
        }

        public decimal? TotalMasterChart
        {
            get { return _totalMasterChart; }
            set
            {
                Set(() => TotalMasterChart, ref _totalMasterChart, value);
            }
        }
        /// <summary>
        /// Set to the same sum as TotalOperationalChart in CalculateTotalCost.
        /// </summary>
        public decimal TotalCost
        {
            get { return _totalCost; }
            set
            {
                Set(() => TotalCost, ref _totalCost, value);
            }
        }

        public decimal TotalAdjustmentCost
        {
            get { return _totalAdjustmentCost; }
            set
            {
                Set(() => TotalAdjustmentCost, ref _totalAdjustmentCost, value);
            }
        }

        public BudgetHeaderDetail BudgetHeaderDet
        {
            get { return _budgetHeaderDet; }
            set
            {
                // When Set reports a change, command CanExecute states are re-read, because
                // IsBudget8 and IsBudgetLock both depend on this header.
                if (Set(() => BudgetHeaderDet, ref _budgetHeaderDet, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsBudget8
        {
            // True only when a header is loaded and its BidRequestType is Prologue; it adds the
            // sign-off menu items and selects which security key is checked.
            get { return BudgetHeaderDet != null && BudgetHeaderDet.BidRequestType == BudgetBidRequestType.Prologue; }
        }

        public bool IsBudgetLock
        {
            get
            {
                // The double negation reduces to: a header is loaded and its BudgetStatus equals
                // the description of Approved, FirstRevision, Archieved, Submitted or Finalized.
                // For example, a Submitted budget is locked, so CanUpdateBudgetStatus returns
                // false and rows with shared account ids keep IsAccountMapped set.
                return BudgetHeaderDet != null && (!(!Equals(BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription(BudgetOptionStatus.Approved)) &&
                                            !Equals(BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription(BudgetOptionStatus.FirstRevision)) &&
                                            !Equals(BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription(BudgetOptionStatus.Archieved)) &&
                                            !Equals(BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription(BudgetOptionStatus.Submitted))) || Equals(BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription(BudgetOptionStatus.Finalized)));
            }
        }

        /// <summary>
        /// Compared with the InvoiceManagement description to choose the operational summary
        /// service over the mapping service, and shown in the discrepancy alert.
        /// </summary>
        public string ViewName
        {
            get { return _viewName; }
            set
            {
                Set(() => ViewName, ref _viewName, value);
            }
        }
        #endregion

        #region Constructor
        public BudgetOptionsDetailsCollectionViewModel_old(INavigationContext context, string budgetOptionId, SpecialisedObservableCollection<FooterDataTemplate> dataList, string invoiceViewId)
            : base(context)
        {
            _budgetOptionId = budgetOptionId;
            _dataList = dataList;
            _invoiceViewId = invoiceViewId;
            // FooterList starts empty so bindings see a collection before any message arrives.
            FooterList = new SpecialisedObservableCollection<FooterDataTemplate>();

            Refresh();
            // Incoming UpdateFrontLineDetails messages go to SetOperationalCost; Cleanup removes
            // this registration.
            Messenger.Default.Register<EntityChangedMessage<UpdateFrontLineDetails>>(this, SetOperationalCost);
            _statusExecuteActions = new List<System.Action>();
            _statusCanExecuteActions = new List<Func<bool>>();
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Recomputes the totals from the current Items and _dataList; each row also holds it as
        /// CalculateTotal. Example: visible footer values "1000.75" and "" give a master total of
        /// 1000.75, row costs 500 and 498.20 give 998.20, and Difference is Floor(2.55) = 2. With
        /// no rows, TotalMasterChart, TotalOperationalChart, TotalCost and Difference go to zero
        /// whatever _dataList holds.
        /// </summary>
        private void CalculateTotalCost()
        {
            if (Items != null && Items.Any())
            {
                // Hidden footer rows are left out and an empty FooterValue counts as zero; a
                // non-numeric value makes Convert.ToDecimal throw.
                TotalMasterChart = _dataList != null && _dataList.Any() ? _dataList.Where(x => !x.IsFooterHidden).Sum(x => Convert.ToDecimal(string.IsNullOrEmpty(x.FooterValue) ? "0" : x.FooterValue)) : 0;
                TotalOperationalChart = Items.Sum(x => x.OperationalCost.GetValueOrDefault());
                TotalCost = Items.Sum(x => x.OperationalCost.GetValueOrDefault());
                TotalAdjustmentCost = Items.Sum(x => x.AdjustmentCost.GetValueOrDefault());
                // Floor drops the fractional part, so a gap under 1, such as 0.6, still counts as
                // no difference.
                Difference = Math.Floor(Math.Abs(TotalMasterChart.Value - TotalOperationalChart.Value));
            }
            else
            {
                TotalMasterChart = 0;
                TotalOperationalChart = 0;
                TotalCost = 0;
                Difference = 0;
            }
        }

        /// <summary>
        /// Messenger callback; it starts the async work and returns without waiting for it.
        /// </summary>
        private void SetOperationalCost(EntityChangedMessage<UpdateFrontLineDetails> updateFrontLineDetails)
        {
            _ = SetOperationalCostAsync(updateFrontLineDetails);
        }
        /// <summary>
        /// Applies footer values from a message to the rows. If the message flags an inclusion or
        /// exclusion change, the grid is reloaded first with the footer list as the new data list.
        /// Each footer value is then written to the rows of its account, the totals are rebuilt
        /// from FooterList and Items, and dirty flags are cleared so these writes do not count as
        /// user edits.
        /// </summary>
        private async Task SetOperationalCostAsync(EntityChangedMessage<UpdateFrontLineDetails> updateFrontLineDetails)
        {
            var callRefreshAfterInclusionExclusion = false;
            if (updateFrontLineDetails != null)
            {
                FooterList = updateFrontLineDetails.Entity.FooterList;
                callRefreshAfterInclusionExclusion = updateFrontLineDetails.Entity.IsInlcusionExclusion;

                // Rows are dropped when they exist but the incoming footer list is null or empty.
                if (!(FooterList != null && FooterList.Any() && Items != null) || !Items.Any())
                {
                    if (Items != null)
                    {
                        ClearItems();
                    }
                }

                if (callRefreshAfterInclusionExclusion)
                {
                    // Reloads rows for the footer's visible account codes before costs are applied
                    // below.
                    await RefreshAfterCopyAsync(FooterList);
                }
                if (FooterList != null && FooterList.Any() && Items != null && Items.Any())
                {
                    foreach (var footerCost in FooterList)
                    {
                        // Counts rows of this account that have an operational account id; rows
                        // without one are not counted but are still written below when the count
                        // is 1.
                        var count = Items.Where(x => x.BudgetAccountId.Equals(footerCost.AccountCode) && !string.IsNullOrWhiteSpace(x.OperationalAccountId)).Count();
                        if (count == 1)
                        {
                            // Exactly one operational mapping: every row of the account gets the
                            // footer value, empty treated as zero. Example: footer "250.00" for
                            // account A sets OperationalCost to 250.00.
                            Items.Where(x => x.BudgetAccountId.Equals(footerCost.AccountCode)).ToList().ForEach(x => x.OperationalCost = Convert.ToDecimal(string.IsNullOrEmpty(footerCost.FooterValue) ? "0" : footerCost.FooterValue));
                        }
                        else if (count > 1)
                        {
                            // Several mappings share the account, so one value cannot be split;
                            // rows are zeroed only when the footer row is flagged updated,
                            // otherwise they keep their costs.
                            if (footerCost.IsUpdated)
                            {
                                Items.Where(x => x.BudgetAccountId.Equals(footerCost.AccountCode)).ToList().ForEach(x => x.OperationalCost = 0);
                            }
                        }
                        if (_dataList != null && _dataList.Any())
                        {
                            // Keeps _dataList in step with the message so later CalculateTotalCost
                            // runs and reloads use the new values.
                            _dataList.Where(x => x.AccountCode.Equals(footerCost.AccountCode)).ToList().ForEach(x => x.FooterValue = footerCost.FooterValue);
                        }
                    }
                    callRefreshAfterInclusionExclusion = false;
                    RaisePropertyChanged(() => TotalMasterChart);
                }
                else
                {
                    // No footer rows or no grid rows: costs are zeroed and totals recomputed, and
                    // TotalMasterChart is then rebuilt from FooterList below.
                    Items.ToList().ForEach(x => x.OperationalCost = 0);
                    CalculateTotalCost();
                }
                // Like CalculateTotalCost, this treats an empty FooterValue as zero.
                TotalMasterChart = FooterList != null ? FooterList.Where(x => !x.IsFooterHidden).Sum(x => Convert.ToDecimal(string.IsNullOrEmpty(x.FooterValue) ? "0" : x.FooterValue)) : 0;
                RaisePropertyChanged(() => TotalMasterChart);
                // Sum over nullable decimals yields zero when there are no values, so Value is
                // read from a non-null result.
                TotalOperationalChart = Items.Where(x => x.OperationalCost.HasValue).Select(x => x.OperationalCost).Sum().Value;
                RaisePropertyChanged(() => TotalOperationalChart);
                Difference = Math.Floor(Math.Abs(TotalMasterChart.Value - TotalOperationalChart.Value));
                // Clearing dirty flags after the programmatic cost changes keeps them from showing
                // as unsaved edits.
                Items.ToList().ForEach(x => x.ClearIsDirty());
                RaisePropertyChanged(() => Items);
            }
        }

        /// <summary>
        /// Fetches mapping rows for _request and replaces Items with them. InvoiceManagement views
        /// use the operational summary call, others the mapping call. A cancelled call leaves data
        /// empty, so the current rows stay. isRefresh decides whether footer values overwrite row
        /// costs.
        /// </summary>
        private async Task SetAccountCodeMappingAsync(CancellationToken token, bool isRefresh)
        {
            List<AccountCodeMappingResponse> data = new List<AccountCodeMappingResponse>();
            AddIsBusy();
            try
            {
                if (ViewName == EnumsHelper.GetDescription(BudgetMenuItemType.InvoiceManagement))
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetPostingAccountCodeOperationalSummary(new GetPostingAccountCodeOperationalSummaryRequest { AccountCodeMapping = _request, IsRefresh = isRefresh }, token);
                }
                else
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetPostingAccountCodeMapping(new GetPostingAccountCodeMappingRequest { AccountCodeMapping = _request, IsRefresh = isRefresh }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null && data.Any())
            {
                // Each row is wired to CalculateTotalCost so edits to it update the totals, starts
                // as mapped, and has SetStartMarkDirty called.
                var result = data.Select(x => new AccountCodeMappingResponseViewModel(x, NavigationContext, false)).ToList();
                foreach (var item in result)
                {
                    item.CalculateTotal = CalculateTotalCost;
                    item.IsAccountMapped = true;
                    item.SetStartMarkDirty();
                    if (ViewName != EnumsHelper.GetDescription(BudgetMenuItemType.InvoiceManagement))
                    {
                        if (result.Any(x => x.BudgetAccountId == item.BudgetAccountId))
                        {
                            // Number of fetched rows sharing this BudgetAccountId; for example,
                            // two rows for account A give 2.
                            var count = result.Where(x => x.BudgetAccountId == item.BudgetAccountId).Count();
                            if (count == 1)
                            {
                                // A single row takes its cost from the first _dataList entry for
                                // its account, but only on refresh and only when it has an
                                // operational account id.
                                if (_dataList != null && _dataList.Any() && _dataList.Where(x => x.AccountCode == item.BudgetAccountId && !string.IsNullOrWhiteSpace(item.OperationalAccountId)).Any())
                                {
                                    var footerValue = _dataList.Where(x => x.AccountCode == item.BudgetAccountId).FirstOrDefault().FooterValue;
                                    var cost = Convert.ToDecimal(string.IsNullOrEmpty(footerValue) ? "0" : footerValue);
                                    if (isRefresh)
                                    {
                                        item.OperationalCost = cost;
                                    }
                                }
                            }
                            else if (count > 1 && isRefresh)
                            {
                                // On refresh, shared accounts start at zero cost because one
                                // footer value cannot be assigned to several rows.
                                result.Where(x => x.BudgetAccountId == item.BudgetAccountId).ToList().ForEach(x => x.OperationalCost = 0);
                            }
                            // In an unlocked budget, a shared-account row is marked unmapped
                            // unless it is already checked, signed off or cleared from sign-off.
                            if (count > 1 && !IsBudgetLock)
                            {
                                if (item.BudgetCompletionStatus != BudgetCompletionStatus.AccountChecked
                                     && item.BudgetCompletionStatus != BudgetCompletionStatus.AccountSignoff
                                     && item.BudgetCompletionStatus != BudgetCompletionStatus.AccountClearSignoff)
                                {
                                    item.IsAccountMapped = false;
                                }
                            }
                        }
                    }
                }
                if (Items != null && Items.Any())
                {
                    // Old rows are removed before the new ones are added in OperationalAccountId
                    // order.
                    RemoveRange(Items);
                }
                AddRange(result.OrderBy(x => x.OperationalAccountId));
                CalculateTotalCost();
                // Dirty flags are cleared after costs and totals are set so the loaded state
                // counts as unchanged.
                Items.ToList().ForEach(x => x.ClearIsDirty());
            }
        }

        /// <summary>
        /// Empties the grid and reloads it with isRefresh true, so footer values in _dataList
        /// overwrite row costs; AddIsDirty is called before the reload.
        /// </summary>
        public async Task RefreshMappingGridAsync()
        {
            if (Items != null)
            {
                CleanupItems();
                RemoveRange(Items);
                Items.Clear();
            }

            AddIsDirty();
            await SetAccountCodeMappingAsync(CreateCurrentCancelationToken(), true);
        }

        /// <summary>
        /// Reloads the grid against a new footer list: it becomes _dataList, its visible account
        /// codes replace the request's AccountId, and the fetch runs with isRefresh true. When
        /// _request or dataList is null, AccountId is not changed.
        /// </summary>
        public async Task RefreshAfterCopyAsync(SpecialisedObservableCollection<FooterDataTemplate> dataList)
        {
            if (Items != null)
            {
                CleanupItems();
                RemoveRange(Items);
                Items.Clear();
            }
            _dataList = dataList;
            if (_request != null && dataList != null)
            {
                _request.AccountId = dataList.Where(x => !x.IsFooterHidden).Select(x => x.AccountCode).ToList();
            }
            await SetAccountCodeMappingAsync(CreateCurrentCancelationToken(), true);
        }

        /// <summary>
        /// Turns typed menu items into plain ones whose RelayCommand runs UpdateBudgetStatus and
        /// checks CanUpdateBudgetStatus for the item's status. The foreach variable is fresh per
        /// iteration, so each lambda keeps its own status. Execute actions are also kept in
        /// _statusExecuteActions.
        /// </summary>
        private List<MenuItem> GetMenuItemTransformToSimple(List<MenuItem<BudgetCompletionStatus>> menuItems)
        {
            List<MenuItem> items = new List<MenuItem>();

            foreach (MenuItem<BudgetCompletionStatus> menuItem in menuItems)
            {
                System.Action action = () => UpdateBudgetStatus(menuItem.Entity);
                _statusExecuteActions.Add(action);
                Func<bool> canExecute = () => CanUpdateBudgetStatus(menuItem.Entity);
                items.Add(new MenuItem
                {
                    Command = new RelayCommand(action, canExecute),
                    Label = menuItem.Label,
                    Icon = menuItem.Icon,
                    EllipseSize = menuItem.EllipseSize
                });

            }

            return items;
        }



        /// <summary>
        /// A status change needs a navigation context with no unsaved changes, a selected row, an
        /// unlocked budget and the per-status rights below.
        /// </summary>
        private bool CanUpdateBudgetStatus(BudgetCompletionStatus entity)
        {
            return NavigationContext != null && !NavigationContext.IsDirty && SelectedItem != null && !IsBudgetLock &&
                          HasUpdateBudgetStatusRights(entity);
        }
        /// <summary>
        /// Each listed target status allows only certain current statuses of SelectedItem and needs
        /// a Budget security key permission, chosen by IsBudget8 for the first two. Example:
        /// AccountChecked is allowed from AccountNotChecked, MarkDeleted or MaleyMarkUp, so an
        /// AccountChecked row cannot be checked again. Sign-off and clear sign-off also need
        /// IsBudget8; unlisted statuses return true.
        /// </summary>
        private bool HasUpdateBudgetStatusRights(BudgetCompletionStatus entity)
        {
            switch (entity)
            {
                case BudgetCompletionStatus.AccountChecked:
                    var validToCompletionStatus = new List<BudgetCompletionStatus>() { BudgetCompletionStatus.AccountNotChecked, BudgetCompletionStatus.MarkDeleted, BudgetCompletionStatus.MaleyMarkUp };
                    return validToCompletionStatus.Contains(SelectedItem.BudgetCompletionStatus) && VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "6C1CF748-4B84-47E9-8628-C55E9F692C23" : "235ECF99-E529-4F8B-876A-A9A2F9CB8384").Permission;
                case BudgetCompletionStatus.AccountNotChecked:
                    var validToCompletionStatus1 = new List<BudgetCompletionStatus>() { BudgetCompletionStatus.AccountChecked, BudgetCompletionStatus.AccountClearSignoff };
                    return validToCompletionStatus1.Contains(SelectedItem.BudgetCompletionStatus) && VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "6887CB2A-5170-48AC-BD5F-72B76C1B108E" : "FAE46DEA-D492-4F21-BDF9-CCE104B2C66E").Permission;
                case BudgetCompletionStatus.AccountSignoff:
                    var validToCompletionStatus2 = new List<BudgetCompletionStatus>() { BudgetCompletionStatus.AccountChecked, BudgetCompletionStatus.AccountClearSignoff };
                    return validToCompletionStatus2.Contains(SelectedItem.BudgetCompletionStatus) && IsBudget8 && VMService.ModuleService.GetSecurityKey("Budget", "3E9CF88F-9B82-4C37-9E02-288D27B729AF").Permission;
                case BudgetCompletionStatus.AccountClearSignoff:
                    var validToCompletionStatus3 = new List<BudgetCompletionStatus>() { BudgetCompletionStatus.AccountSignoff };
                    return validToCompletionStatus3.Contains(SelectedItem.BudgetCompletionStatus) && IsBudget8 && VMService.ModuleService.GetSecurityKey("Budget", "3E9CF88F-9B82-4C37-9E02-288D27B729AF").Permission;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Sends the status for every row in the grid, by operational account id, once both the
        /// permission check and the Difference check pass. Clearing a sign-off is sent as
        /// AccountChecked. The request runs in the background without being awaited.
        /// </summary>
        private void UpdateBudgetStatus(BudgetCompletionStatus entity)
        {
            if (CanUpdateBudgetStatus(entity) && IsValidToUpdateStatus(entity))
            {
                // The current token is released before a new one is made for this request.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                _ = UpdateBudgetCompletionStatusAsync(new BudgetCompletionStatusResquest
                {
                    BudgetId = SelectedItem.BudgetOptionId,
                    AccountCode = this.Select(item => item.OperationalAccountId).ToList(),
                    NodeType = BudgetNodeType.Child,
                    BdgCompletionStatus = (entity == BudgetCompletionStatus.AccountClearSignoff) ? BudgetCompletionStatus.AccountChecked : entity,
                    BudgetCostElemetId = EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.FrontLineOperations),
                    InvoiceType = SelectedItem.InvoiceType,
                    IsFetchByAccountCode = true
                }, token);
            }
        }

        /// <summary>
        /// Only AccountChecked is validated: it needs Difference to be zero, otherwise an alert
        /// names the view, with " (FI)" for InvoiceType 1 or " (NFI)" for 2, and the change is
        /// refused. Example: Difference 2 in view X with InvoiceType 2 lists "• X (NFI)".
        /// </summary>
        private bool IsValidToUpdateStatus(BudgetCompletionStatus entity)
        {
            if (entity == BudgetCompletionStatus.AccountChecked)
            {
                if (Difference == 0)
                {
                    return true;
                }

                string viewName = (SelectedItem.InvoiceType == 1) ? "• " + ViewName + " (FI)" :
                                  (SelectedItem.InvoiceType == 2) ? "• " + ViewName + " (NFI)" :
                                  "• " + ViewName;

                VMService.DialogService.Alert("There are some discrepancies between the value of master chart and operational chart in the below section(s). " +
                        "Kindly contact finance department to correct the account code mismatches and correct the difference by clicking the \"Refresh\" button provided " +
                        $"in the operational chart section in each section. \n\n{viewName}");


                return false;
            }
            return true;
        }
        /// <summary>
        /// Posts the status change and reports the outcome. A cancelled call leaves successful
        /// false, so it also ends in the error alert. On success three messages go out, the two
        /// string ones on tokens suffixed with NavigationContext.ID so only listeners for this
        /// context receive them, and the grid is refreshed.
        /// </summary>
        private async Task UpdateBudgetCompletionStatusAsync(BudgetCompletionStatusResquest request, CancellationToken token)
        {
            bool successful = false;
            AddIsBusy();
            try
            {
                successful = await VMService.DataService.AccountsServiceCoreAPI.UpdateBudgetCompletionStatus(request, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (successful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, $"{EnumsHelper.GetDescription(request.BdgCompletionStatus)} status updated successfully.");
                Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));
                Messenger.Default.Send(default(string), "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID);
                Messenger.Default.Send(default(string), "UpdatedBudgetDetailsTabStaus" + NavigationContext.ID);
                this.Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Error occured while updating {EnumsHelper.GetDescription(request.BdgCompletionStatus)} status.");
            }
        }
        /// <summary>
        /// Two statuses are always offered; the sign-off pair is added only when IsBudget8 holds.
        /// </summary>
        private List<MenuItem<BudgetCompletionStatus>> GetTreeContextMenuList()
        {
            List<MenuItem<BudgetCompletionStatus>> menu = new List<MenuItem<BudgetCompletionStatus>>
            {
                new MenuItem<BudgetCompletionStatus>("Account checked", "Account checked", new ResourceIcon("BudgetMarkAsCompleteGeometry"), null) { Entity = BudgetCompletionStatus.AccountChecked },
                new MenuItem<BudgetCompletionStatus>("Account not checked", "Account not checked", new ResourceIcon("BudgetRequestRevisionGeometry"), null) { Entity = BudgetCompletionStatus.AccountNotChecked }
            };
            if (IsBudget8)
            {
                menu.AddRange(new List<MenuItem<BudgetCompletionStatus>>()
                {
                    new MenuItem<BudgetCompletionStatus>("Account sign-off", "Account not checked", new ResourceIcon("BudgetSignoffGeometry"), null) { Entity = BudgetCompletionStatus.AccountSignoff },
                    new MenuItem<BudgetCompletionStatus>("Account clear sign-off", "Account not checked", new ResourceIcon("EndAgreementGeometry"), null) { Entity = BudgetCompletionStatus.AccountClearSignoff },
                });
            }
            return menu;
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Resets the header and request, loads the header, fills the request from it, then loads
        /// the mapping rows with isRefresh false so fetched costs are kept, and finally calls
        /// RefreshCompleted.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            BudgetHeaderDet = new BudgetHeaderDetail();
            _request = new AccountCodeMappingRequest();
            AddIsBusy();
            try
            {
                BudgetHeaderDet = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (BudgetHeaderDet != null && _request != null)
            {
                _request.BudgetChartHeaderId = BudgetHeaderDet.BudgetChartHeaderId;
                _request.BudgetOptionId = _budgetOptionId;
                _request.ChartHeaderId = BudgetHeaderDet.ChartHeaderId;
                // Example: an id containing "NF" gives 2 and any other non-null id gives 1; a null
                // id is reset to null on the next line.
                _request.InvoiceType = _invoiceViewId != null && _invoiceViewId.Contains("NF") ? 2 :  1;
                _request.IsGetPreviousBudgetValue = true;
                if (_invoiceViewId == null)
                    _request.InvoiceType = null;
                // Only visible footer account codes are requested.
                _request.AccountId = _dataList.Where(x => !x.IsFooterHidden).Select(x => x.AccountCode).ToList();
            }
            await SetAccountCodeMappingAsync(token, false);

            if (RefreshCompleted != null)
            {
                RefreshCompleted();
            }
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
           // Built on the first call and cached, so later calls return the same items and
           // commands.
           return _contextMenu ?? (_contextMenu = GetMenuItemTransformToSimple(GetTreeContextMenuList()));
        }

        /// <summary>
        /// Requeries CanExecute on each cached menu command before the base call, so status items
        /// enable or disable after the header changes.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_contextMenu != null && _contextMenu.Any())
            {
                _contextMenu.ForEach(menu =>
                {
                    if (menu.Command != null)
                    {
                        menu.Command.RaiseCanExecuteChanged();
                    }
                });
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Unregisters the message handler first so no message reaches a cleaned-up instance, then
        /// cleans up and drops the owned collections, action lists and menu before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<UpdateFrontLineDetails>>(this, SetOperationalCost);
            _request = null;
            BudgetHeaderDet = null;
            if (_dataList != null)
            {
                _dataList.Cleanup();
                _dataList = null;
            }
            if (_footerList != null)
            {
                _footerList.Cleanup();
                _footerList = null;
            }

            if (_statusExecuteActions != null)
            {
                _statusExecuteActions.Clear();
                _statusExecuteActions = null;
            }
            if (_statusCanExecuteActions != null)
            {
                _statusCanExecuteActions.Clear();
                _statusCanExecuteActions = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            base.Cleanup();
        }

        #endregion

    }
}

/*
 * Backs a grid of account-code mapping rows for one budget option and compares the master chart
 * total, read from footer values, with the operational chart total, summed from the rows.
 * RefreshItems loads the budget header and builds an AccountCodeMappingRequest from it and the
 * constructor arguments. SetAccountCodeMappingAsync then replaces the rows with the service
 * result. Footer updates arrive through the MvvmLight messenger and are written into the matching
 * rows' operational costs, after which the totals and their Difference are recomputed. A context
 * menu of completion statuses is built once, and its commands depend on the header's lock state,
 * the selected item's status, security permissions and, for Account checked, a zero Difference.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Each row is an AccountCodeMappingResponseViewModel, and every loaded row is wired back to
    /// CalculateTotalCost so that edits to a row update the totals.
    /// </summary>
    public class BudgetOptionsDetailsCollectionViewModel : BaseEditableCollection<AccountCodeMappingResponseViewModel>
    {
        #region Constructor

        public BudgetOptionsDetailsCollectionViewModel(INavigationContext context, string budgetOptionId,
                                                       SpecialisedObservableCollection<FooterDataTemplate> dataList, string invoiceViewId) : base(context)
        {
            // RefreshItems builds its request from these three fields: the header is fetched by
            // _budgetOptionId, the invoice type is derived from _invoiceViewId, and the account
            // ids are taken from _dataList.
            _budgetOptionId = budgetOptionId;
            _dataList = dataList;
            _invoiceViewId = invoiceViewId;
            FooterList = new SpecialisedObservableCollection<FooterDataTemplate>();
            Refresh();
            // From here on, each EntityChangedMessage<UpdateFrontLineDetails> sent through the
            // default messenger pushes footer values into the grid; Cleanup removes this
            // registration again.
            Messenger.Default.Register<EntityChangedMessage<UpdateFrontLineDetails>>(this, SetOperationalCost);
            _statusExecuteActions = new List<Action>();
            _statusCanExecuteActions = new List<Func<bool>>();
        }

        #endregion Constructor

        #region Properties & Field

        /// <summary>
        /// Invoked at the end of RefreshItems, after the rows have been reloaded.
        /// </summary>
        public Action RefreshCompleted;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Holds the execute delegates created for the status menu commands, which keeps each
        /// closure strongly referenced while its RelayCommand exists.
        /// </summary>
        private List<Action> _statusExecuteActions;
        private List<Func<bool>> _statusCanExecuteActions;
        private SpecialisedObservableCollection<FooterDataTemplate> _footerList;
        public SpecialisedObservableCollection<FooterDataTemplate> FooterList
        {
            get
            {
                return _footerList;
            }

            set
            {
                _ = Set(() => FooterList, ref _footerList, value);
            }
        }

        private decimal? _difference;
        /// <summary>
        /// Absolute gap between TotalMasterChart and TotalOperationalChart, floored to a whole
        /// number; for example, 1200.75 against 1000.20 gives 200.55, which becomes 200.
        /// </summary>
        public decimal? Difference
        {
            get
            {
                return _difference;
            }

            set
            {
                _ = Set(() => Difference, ref _difference, value);
            }
        }

        private decimal? _totalOperationalChart;
        public decimal? TotalOperationalChart
        {
            get
            {
                return _totalOperationalChart;
            }

            set
            {
                _ = Set(() => TotalOperationalChart, ref _totalOperationalChart, value);
            }
        }

        private decimal? _totalMasterChart;
        public decimal? TotalMasterChart
        {
            get
            {
                return _totalMasterChart;
            }

            set
            {
                _ = Set(() => TotalMasterChart, ref _totalMasterChart, value);
            }
        }

        private decimal _totalCost;
        public decimal TotalCost
        {
            get
            {
                return _totalCost;
            }

            set
            {
                _ = Set(() => TotalCost, ref _totalCost, value);
            }
        }

        private decimal _totalAdjustmentCost;
        public decimal TotalAdjustmentCost
        {
            get
            {
                return _totalAdjustmentCost;
            }

            set
            {
                _ = Set(() => TotalAdjustmentCost, ref _totalAdjustmentCost, value);
            }
        }

        private string _budgetOptionId;

        /// <summary>
        /// Footer rows that supply the master chart values and the account ids for the request;
        /// RefreshAfterCopyAsync replaces this list, and Cleanup disposes it.
        /// </summary>
        private SpecialisedObservableCollection<FooterDataTemplate> _dataList;

        /// <summary>
        /// Rebuilt by each RefreshItems call and sent by SetAccountCodeMappingAsync as the
        /// AccountCodeMapping of either service request.
        /// </summary>
        private AccountCodeMappingRequest _request;

        private BudgetHeaderDetail _budgetHeaderDet;
        public BudgetHeaderDetail BudgetHeaderDet
        {
            get
            {
                return _budgetHeaderDet;
            }

            set
            {
                // A changed header changes IsBudget8 and IsBudgetLock, so the menu commands are
                // asked to re-evaluate their CanExecute.
                if (Set(() => BudgetHeaderDet, ref _budgetHeaderDet, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsBudget8
        {
            get
            {
                return BudgetHeaderDet != null && BudgetHeaderDet.BidRequestType == BudgetBidRequestType.Budget8;
            }
        }

        /// <summary>
        /// True when the header's status string equals the description of any one of the five
        /// statuses listed; a null header counts as not locked.
        /// </summary>
        public bool IsBudgetLock
        {
            get
            {
                return BudgetHeaderDet != null &&
                       (object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.Approved.GetDescription()) ||
                       object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.Signoff.GetDescription()) ||
                       object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.Active.GetDescription()) ||
                       object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.Completed.GetDescription()) ||
                       object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.Procurement.GetDescription()));
            }
        }
        /// <summary>
        /// Null, a value containing "NF" and any other value give invoice types null, 2 and 1 in
        /// the request.
        /// </summary>
        private string _invoiceViewId;
        private string _viewName;
        public string ViewName
        {
            get
            {
                return _viewName;
            }

            set
            {
                _ = Set(() => ViewName, ref _viewName, value);
            }
        }

        #endregion Properties & Field

        #region Method
        /// <summary>
        /// Master total sums the non-hidden _dataList footer values parsed as decimals, with null
        /// or empty treated as 0; Convert.ToDecimal throws FormatException for other non-numeric
        /// text.
        /// </summary>
        private void CalculateTotalCost()
        {
            if (Items != null && Items.Any())
            {
                TotalMasterChart = _dataList != null && _dataList.Any()
                                   ? _dataList.Where(x => !x.IsFooterHidden).Sum(x => Convert.ToDecimal(string.IsNullOrEmpty(x.FooterValue) ? "0" : x.FooterValue))
                                   : 0;
                // TotalOperationalChart and TotalCost are both the sum of the rows' operational
                // costs, with a missing cost counted as 0.
                TotalOperationalChart = Items.Sum(x => x.OperationalCost.GetValueOrDefault());
                TotalCost = Items.Sum(x => x.OperationalCost.GetValueOrDefault());
                TotalAdjustmentCost = Items.Sum(x => x.AdjustmentCost.GetValueOrDefault());
                Difference = Math.Floor(Math.Abs(TotalMasterChart.Value - TotalOperationalChart.Value));
            }
            else
            {
                // With no rows, the totals and Difference are zeroed, and TotalAdjustmentCost
                // keeps its previous value.
                TotalMasterChart = 0;
                TotalOperationalChart = 0;
                TotalCost = 0;
                Difference = 0;
            }
        }
        /// <summary>
        /// Messenger callbacks are synchronous, so the async work is started here and its task is
        /// not awaited.
        /// </summary>
        private void SetOperationalCost(EntityChangedMessage<UpdateFrontLineDetails> updateFrontLineDetails)
        {
            _ = SetOperationalCostAsync(updateFrontLineDetails);
        }

        /// <summary>
        /// Applies a footer update: it copies the new footers, optionally reloads the grid for an
        /// inclusion/exclusion change, writes footer values into the matching rows and then
        /// recomputes all totals. A null message does nothing.
        /// </summary>
        private async Task SetOperationalCostAsync(EntityChangedMessage<UpdateFrontLineDetails> updateFrontLineDetails)
        {
            var callRefreshAfterInclusionExclusion = false;
            if (updateFrontLineDetails != null)
            {
                FooterList = updateFrontLineDetails.Entity.FooterList;
                callRefreshAfterInclusionExclusion = updateFrontLineDetails.Entity.IsInlcusionExclusion;
                // With no footers or no rows there is nothing to match, so any existing rows are
                // cleared.
                if ((FooterList == null || !FooterList.Any() || Items == null)
                    || !Items.Any())
                {
                    if (Items != null)
                    {
                        ClearItems();
                    }
                }
                // An inclusion/exclusion change alters which account codes exist, so the grid is
                // reloaded with the new footers as its data list before the values are applied.
                if (callRefreshAfterInclusionExclusion)
                {
                    await RefreshAfterCopyAsync(FooterList);
                }
                if (FooterList != null && FooterList.Any() && Items != null &&
                    Items.Any())
                {
                    foreach (var footerCost in FooterList)
                    {
                        // Counts only the rows with this budget account that are mapped to a
                        // non-blank operational account.
                        var count = Items.Where(x =>
                            x.BudgetAccountId.Equals(footerCost.AccountCode) &&
                            !string.IsNullOrWhiteSpace(x.OperationalAccountId)).Count();

                        // Example: footer A with value "500" and exactly one mapped row for A sets
                        // the operational cost of every row with budget account A to 500. With two
                        // mapped rows and IsUpdated set, those rows are zeroed instead. With no
                        // mapped rows, nothing changes.
                        if (count == 1)
                        {
                            Items.Where(x =>
                                x.BudgetAccountId.Equals(footerCost.AccountCode)).ToList()
                                .ForEach(x => x.OperationalCost = Convert.ToDecimal(string.IsNullOrEmpty(footerCost.FooterValue) ? "0" : footerCost.FooterValue));
                        }
                        else if (count > 1 && footerCost.IsUpdated)
                        {
                            Items.Where(x =>
                                x.BudgetAccountId.Equals(footerCost.AccountCode)).ToList()
                                .ForEach(x => x.OperationalCost = 0);
                        }

                        // The footer value is also copied into the matching master chart rows, so
                        // that they stay aligned with the footers.
                        if (_dataList != null && _dataList.Any())
                        {
                            _dataList.Where(x =>
                                x.AccountCode.Equals(footerCost.AccountCode)).ToList()
                                .ForEach(x => x.FooterValue = footerCost.FooterValue);
                        }
                    }
                    callRefreshAfterInclusionExclusion = false;
                    RaisePropertyChanged(() => TotalMasterChart);


                }
                else
                {
                    // No usable footers or rows: every operational cost is reset before the totals
                    // are recalculated.
                    Items.ToList().ForEach(x => x.OperationalCost = 0);
                    CalculateTotalCost();
                }

                // The master total is recomputed from the footer list rather than _dataList;
                // hidden footers are excluded in both places so the two totals agree. An empty or
                // null FooterValue here counts as zero, as in CalculateTotalCost.
                TotalMasterChart = FooterList != null ? FooterList.Where(x => !x.IsFooterHidden).Sum(x => Convert.ToDecimal(string.IsNullOrEmpty(x.FooterValue) ? "0" : x.FooterValue)) : 0;
                RaisePropertyChanged(() => TotalMasterChart);
                // Nullable Sum skips missing costs and returns 0 for no rows, so Value is read
                // from a non-null result.
                TotalOperationalChart = Items.Where(x => x.OperationalCost.HasValue).Sum(x => x.OperationalCost).Value;
                RaisePropertyChanged(() => TotalOperationalChart);
                Difference = Math.Floor(Math.Abs(TotalMasterChart.Value - TotalOperationalChart.Value));
                // The rows were changed by code rather than by the user, so their dirty state is
                // cleared once the totals are set.
                Items.ToList().ForEach(x => x.ClearIsDirty());
                RaisePropertyChanged(() => Items);
            }
        }
        /// <summary>
        /// Loads mapping rows for the current _request. The six listed views use the operational
        /// summary endpoint and any other ViewName, including null, uses the plain mapping
        /// endpoint. isRefresh is passed through unchanged to the service.
        /// </summary>
        private async Task SetAccountCodeMappingAsync(CancellationToken token, bool isRefresh)
        {
            List<AccountCodeMappingResponse> data = new List<AccountCodeMappingResponse>();
            AddIsBusy();
            try
            {
                if (ViewName == EnumsHelper.GetDescription(BudgetMenuItemType.Revenue) ||
                    ViewName == EnumsHelper.GetDescription(BudgetMenuItemType.Expenses) ||
                    ViewName == EnumsHelper.GetDescription(BudgetMenuItemType.VesselOperating) ||
                    ViewName == EnumsHelper.GetDescription(BudgetMenuItemType.Accounting) ||
                    ViewName == EnumsHelper.GetDescription(BudgetMenuItemType.Repairs_and_maintenance_by_supplier) ||
                    ViewName == EnumsHelper.GetDescription(BudgetMenuItemType.OtherOperatingExpenses))
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetPostingAccountCodeOperationalSummary(new GetPostingAccountCodeOperationalSummaryRequest() { AccountCodeMapping = _request, IsRefresh = isRefresh }, token);
                }
                else
                {

                    data = await VMService.DataService.AccountsServiceCoreAPI.GetPostingAccountCodeMapping(new GetPostingAccountCodeMappingRequest() { AccountCodeMapping = _request, IsRefresh = isRefresh }, token);

                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Pairs with AddIsBusy above whether the call succeeds, is cancelled or throws.
                RemoveIsBusy();
            }
            // Rows are replaced only when the service returns at least one entry.
            if (data != null && data.Any())
            {
                List<AccountCodeMappingResponseViewModel> result = data.Select(x => new AccountCodeMappingResponseViewModel(x, NavigationContext, false)).ToList();

                foreach (AccountCodeMappingResponseViewModel item in result)
                {
                    // Each row gets CalculateTotalCost as its callback and has its starting dirty
                    // state recorded before it joins the collection.
                    item.CalculateTotal = CalculateTotalCost;
                    item.IsAccountMapped = true;
                    item.SetStartMarkDirty();
                }

                if (Items != null && Items.Any())
                {
                    RemoveRange(this.Items);
                }

                // Rows are sorted by operational account id, then the totals are recomputed and
                // the rows start out clean.
                AddRange(result.OrderBy(x => x.OperationalAccountId));
                CalculateTotalCost();
                this.Items.ToList().ForEach(x => x.ClearIsDirty());
            }
        }
        /// <summary>
        /// Empties the grid, flags the context as dirty and reloads with isRefresh set, which the
        /// status commands observe because CanUpdateBudgetStatus requires a clean
        /// NavigationContext.
        /// </summary>
        public async Task RefreshMappingGridAsync()
        {
            if (Items != null)
            {
                this.CleanupItems();
                this.RemoveRange(Items);
                Items.Clear();
            }
            AddIsDirty();
            await this.SetAccountCodeMappingAsync(CreateCurrentCancelationToken(), isRefresh: true);
        }

        /// <summary>
        /// Swaps in a new footer list as the master chart source and narrows the request to its
        /// non-hidden account codes before reloading with isRefresh set.
        /// </summary>
        public async Task RefreshAfterCopyAsync(SpecialisedObservableCollection<FooterDataTemplate> dataList)
        {
            if (Items != null)
            {
                this.CleanupItems();
                this.RemoveRange(Items);
                Items.Clear();
            }
            _dataList = dataList;
            // If the request is null, for example before the first RefreshItems or after Cleanup,
            // the account ids are not updated.
            if (_request != null && dataList != null)
            {
                _request.AccountId = dataList.Where(x => !x.IsFooterHidden).Select(x => x.AccountCode).ToList();
            }
            await this.SetAccountCodeMappingAsync(CreateCurrentCancelationToken(), isRefresh: true);
        }

        /// <summary>
        /// Converts each typed status item into a plain MenuItem whose RelayCommand runs
        /// UpdateBudgetStatus and asks CanUpdateBudgetStatus for its own status.
        /// </summary>
        private List<MenuItem> GetMenuItemTransformToSimple(List<MenuItem<BudgetCompletionStatus>> menuItems)
        {
            List<MenuItem> menuItemList = new List<MenuItem>();
            foreach (MenuItem<BudgetCompletionStatus> menuItem in menuItems)
            {
                // The foreach variable is a fresh variable on each iteration, so each closure
                // keeps its own menuItem.Entity.
                Action commandMethod = () => { UpdateBudgetStatus(menuItem.Entity); };
                this._statusExecuteActions.Add(commandMethod);
                Func<bool> canExecute = () => { return this.CanUpdateBudgetStatus(menuItem.Entity); };

                menuItemList.Add(new MenuItem()
                {
                    Command = new RelayCommand(commandMethod, canExecute),
                    Label = menuItem.Label,
                    Icon = menuItem.Icon,
                    EllipseSize = menuItem.EllipseSize
                });
            }
            return menuItemList;
        }

        /// <summary>
        /// A status change needs a clean navigation context, a selected row, an unlocked budget and
        /// a permitted transition.
        /// </summary>
        private bool CanUpdateBudgetStatus(BudgetCompletionStatus entity)
        {
            return NavigationContext != null
                && !NavigationContext.IsDirty
                && SelectedItem != null
                && !IsBudgetLock
                && HasUpdateBudgetStatusRights(entity);
        }

        /// <summary>
        /// Each target status is allowed only from certain current statuses of the selected item
        /// and only with the matching Budget security key. Sign-off and clear sign-off additionally
        /// require a Budget8 header. Any status not listed is allowed.
        /// </summary>
        private bool HasUpdateBudgetStatusRights(BudgetCompletionStatus entity)
        {
            switch (entity)
            {
                case BudgetCompletionStatus.AccountChecked:
                    // Account checked is allowed from not checked, default or not required; the
                    // security key used depends on IsBudget8.
                    return new List<BudgetCompletionStatus> { BudgetCompletionStatus.AccountNotChecked, BudgetCompletionStatus.Default, BudgetCompletionStatus.AccountNotRequired }.Contains(SelectedItem.BudgetCompletionStatus) && VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "6C1CF748-4B84-47E9-8628-C55E9F692C23" : "235ECF99-E529-4F8B-876A-A9A2F9CB8384").Permission;

                case BudgetCompletionStatus.AccountNotChecked:
                    return new List<BudgetCompletionStatus> { BudgetCompletionStatus.AccountChecked, BudgetCompletionStatus.Clearsignoff }.Contains(SelectedItem.BudgetCompletionStatus) && VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "6887CB2A-5170-48AC-BD5F-72B76C1B108E" : "FAE46DEA-D492-4F21-BDF9-CCE104B2C66E").Permission;

                case BudgetCompletionStatus.Signoff:
                    return new List<BudgetCompletionStatus> { BudgetCompletionStatus.AccountChecked, BudgetCompletionStatus.Clearsignoff }.Contains(SelectedItem.BudgetCompletionStatus) && IsBudget8 && VMService.ModuleService.GetSecurityKey("Budget", "3E9CF88F-9B82-4C37-9E02-288D27B729AF").Permission;

                case BudgetCompletionStatus.Clearsignoff:
                    // Clear sign-off is offered only for a row that is currently signed off.
                    return new List<BudgetCompletionStatus> { BudgetCompletionStatus.Signoff }.Contains(SelectedItem.BudgetCompletionStatus) && IsBudget8 && VMService.ModuleService.GetSecurityKey("Budget", "3E9CF88F-9B82-4C37-9E02-288D27B729AF").Permission;
            }
            return true;
        }

        private void UpdateBudgetStatus(BudgetCompletionStatus entity)
        {
            // The rules are checked again here because the command can run after its CanExecute
            // state has gone stale, and IsValidToUpdateStatus may show an alert.
            if (CanUpdateBudgetStatus(entity) && IsValidToUpdateStatus(entity))
            {
                // Any pending call tied to the current token is cancelled before a new token is
                // issued for this update.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // The operational account ids of all rows are sent. Clear sign-off is sent as
                // AccountChecked, so clearing a sign-off returns the row to the checked state.
                _ = UpdateBudgetCompletionStatusAsync(new BudgetCompletionStatusResquest()
                {
                    BudgetId = SelectedItem.BudgetOptionId,
                    AccountCode = Items.Select(item => item.OperationalAccountId).ToList(),
                    NodeType = BudgetNodeType.CostElement,
                    BdgCompletionStatus = entity == BudgetCompletionStatus.Clearsignoff ? BudgetCompletionStatus.AccountChecked : entity,
                    BudgetCostElemetId = EnumsHelper.GetKeyValue(BudgetMenuItemType.Default),
                    InvoiceType = SelectedItem.InvoiceType,
                    IsFetchByAccountCode = true
                }, token);
            }
        }

        /// <summary>
        /// Only Account checked needs the master and operational charts to agree; a Difference of
        /// null counts as not equal to 0.
        /// </summary>
        private bool IsValidToUpdateStatus(BudgetCompletionStatus entity)
        {
            if (entity != BudgetCompletionStatus.AccountChecked) return true;
            if (Difference == 0) return true;
            // Invoice types 1 and 2 add " (FI)" and " (NFI)" to the view name listed in the alert.
            var footer = SelectedItem.InvoiceType == 1 ? "• " + ViewName + " (FI)" : SelectedItem.InvoiceType == 2 ? "• " + ViewName + " (NFI)" : "• " + ViewName;
            VMService.DialogService.Alert("There are some discrepancies between the value of master chart and operational chart in the below section(s). Kindly contact finance department to correct the account code mismatches and correct the difference by clicking the \"Refresh\" button provided in the operational chart section in each section. \n\n" + footer);
            return false;
        }

        /// <summary>
        /// Sends the status change to the accounts service and, on success, reports it and
        /// broadcasts change notifications before reloading.
        /// </summary>
        private async Task UpdateBudgetCompletionStatusAsync(BudgetCompletionStatusResquest request, CancellationToken token)
        {
            var successful = false;
            AddIsBusy();
            try
            {
                successful = await VMService.DataService.AccountsServiceCoreAPI.UpdateBudgetCompletionStatus(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves successful false, so the error alert is shown in that case
            // as well.
            if (successful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, $"{request.BdgCompletionStatus.GetDescription()} status updated successfully.");
                Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));
                // These message tokens include NavigationContext.ID, so only listeners registered
                // for this context receive them.
                Messenger.Default.Send<string>(null, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID);
                Messenger.Default.Send<string>(null, "UpdatedBudgetDetailsTabStaus" + NavigationContext.ID);
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Error occured while updating {request.BdgCompletionStatus.GetDescription()} status.");
            }
        }
        #endregion Method

        #region Context Menu

        /// <summary>
        /// Always contains Account checked and Account not checked; sign-off and clear sign-off are
        /// added for Budget8 headers. Because InitialiseContextMenu caches the result, IsBudget8 is
        /// read only when the menu is first built.
        /// </summary>
        private List<MenuItem<BudgetCompletionStatus>> GetTreeContextMenuList()
        {
            List<MenuItem<BudgetCompletionStatus>> buildInContextMenu = new List<MenuItem<BudgetCompletionStatus>>
            {
                new MenuItem<BudgetCompletionStatus>("Account checked", "Account checked", icon: new ResourceIcon("BudgetMarkAsCompleteGeometry"), command: null) { Entity = BudgetCompletionStatus.AccountChecked },
                new MenuItem<BudgetCompletionStatus>("Account not checked", "Account not checked", icon: new ResourceIcon("BudgetRequestRevisionGeometry"), command: null) { Entity = BudgetCompletionStatus.AccountNotChecked }
            };
            if (IsBudget8)
            {
                buildInContextMenu.AddRange(new List<MenuItem<BudgetCompletionStatus>>
                {
                    new MenuItem<BudgetCompletionStatus>("Account sign-off", "Account not checked", icon: new ResourceIcon("BudgetSignoffGeometry"), command: null) { Entity = BudgetCompletionStatus.Signoff },
                    new MenuItem<BudgetCompletionStatus>("Account clear sign-off", "Account not checked", icon: new ResourceIcon("EndAgreementGeometry"), command: null) { Entity = BudgetCompletionStatus.Clearsignoff }
                });
            }


            return buildInContextMenu;
        }
        #endregion Context Menu

        #region Command execute
        /// <summary>
        /// Resets the header and request, fetches the header, fills the request from it and the
        /// constructor arguments, reloads the rows with isRefresh false, and then raises
        /// RefreshCompleted.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            // Assigning the header here and again after the fetch goes through the setter, so the
            // menu commands re-evaluate both times.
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
            // If the service returns a null header, the request keeps its defaults, but the rows
            // are still requested with it.
            if (BudgetHeaderDet != null && _request != null)
            {
                _request.BudgetChartHeaderId = BudgetHeaderDet.BudgetChartHeaderId;
                _request.BudgetOptionId = _budgetOptionId;
                _request.ChartHeaderId = BudgetHeaderDet.ChartHeaderId;
                // Example: an id containing "NF" gives 2, any other non-null id gives 1, and a
                // null id gives null.
                _request.InvoiceType = _invoiceViewId != null && _invoiceViewId.Contains("NF") ? 2 : 1;
                _request.IsGetPreviousBudgetValue = true;
                if (_invoiceViewId == null)
                {
                    _request.InvoiceType = null;
                }
                if (_dataList != null)
                {
                    _request.AccountId = _dataList.Where(x => !x.IsFooterHidden).Select(x => x.AccountCode).ToList();
                }
            }
            await SetAccountCodeMappingAsync(token, false);
            if (RefreshCompleted != null)
            {
                RefreshCompleted.Invoke();
            }
        }
        #endregion Command execute

        #region Base Implementation
        protected override List<MenuItem> InitialiseContextMenu()
        {
            // The menu is built once and cached in _contextMenu, so RaiseCommandChanges can reach
            // the same command instances later.
            return _contextMenu ?? (_contextMenu = GetMenuItemTransformToSimple(GetTreeContextMenuList()));
        }

        protected override void RaiseCommandChanges()
        {
            if (_contextMenu != null && _contextMenu.Any())
            {
                // Menu commands are plain RelayCommands, so their CanExecute state is refreshed
                // here together with the base commands.
                _contextMenu.ForEach(menu => { if (menu.Command != null) { menu.Command.RaiseCanExecuteChanged(); } });
            }
            base.RaiseCommandChanges();
        }
        #endregion Base Implementation

        #region CleanUp

        public override void Cleanup()
        {
            // Unregistering first stops messenger callbacks from reaching the fields that are
            // cleared below.
            Messenger.Default.Unregister<EntityChangedMessage<UpdateFrontLineDetails>>(this, SetOperationalCost);
            _request = null;
            // Going through the setter raises command changes once more while _contextMenu still
            // exists.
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

            // The base cleanup runs after this class has released its own lists.
            base.Cleanup();
        }
        #endregion CleanUp
    }
}

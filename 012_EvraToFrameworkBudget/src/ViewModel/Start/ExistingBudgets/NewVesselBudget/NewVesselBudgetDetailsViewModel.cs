/*
 * Drives one wizard step that copies budget rows from an existing budget option onto a new vessel
 * budget, one account code at a time. When the step is selected it loads the exchange rate and the
 * part-size lookup in parallel. It then loads optional bid details, the master chart tree and
 * every source and target row, and keeps those rows in two flat private lists. Choosing a posting
 * node in the tree fills the source grid and the editable target grid with that account's root
 * rows. Before that, the grids being left are saved into a backup list keyed by account code, so
 * edits survive switching back. Row edits call back into this class to recompute converted
 * amounts, totals and the tree's cost-equal flags, and GoNext passes the target rows and the tree
 * to the shared data.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.NewVesselBudget
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Budget.ViewModel.Data;
    using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.Account;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    using GalaSoft.MvvmLight.CommandWpf;

    /// <summary>
    /// Wizard step over BudgetVesselDetailViewModel shared data. It reloads its content only on the
    /// first selection, or when the shared data sets AllowRefresh.
    /// </summary>
    public class NewVesselBudgetDetailsViewModel : WizardStepViewModel<BudgetVesselDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Set when OnSelected finishes a load or GoNext runs. Together with
        /// SharedData.AllowRefresh it decides whether a later selection of the step reloads
        /// everything.
        /// </summary>
        private bool _isLoaded;

        /// <summary>
        /// Flat list of every source row returned for the budget option, across all account codes,
        /// holding both root and child rows. Root rows (blank ParentId) get their children attached
        /// in Children, and the grids and cost checks filter this list by MasterAccountCode.
        /// </summary>
        private List<CopyExistingBudgetAccountCodeDetailWrapperViewModel> _tempSourceList;

        /// <summary>
        /// Flat list of every target row, each wired to OnBudgetAmountChanged. Root rows get an
        /// editable children collection. The overall final totals are summed from this list, and
        /// GoNext hands it to SharedData.BackupList.
        /// </summary>
        private List<CopyExistingBudgetAccountCodeDetailWrapperViewModel> _tempTargetList;

        /// <summary>
        /// Chart tree whose node selection, handled in OnTreeItemChanged, decides which account's
        /// rows the grids show.
        /// </summary>
        private BudgetOptionFilters _masterChartTree;

        private string _header;

        /// <summary>
        /// Wrapped service response; its Entity supplies the raw source and target row lists.
        /// </summary>
        private CopyExistingBudgetResponseViewModel _copyExistingBudgetResponse;

        /// <summary>
        /// Source rows of the selected account. GetItemFromBackupList may swap in a collection held
        /// by a BackupList entry, so this is not always the instance created in OnSelected.
        /// </summary>
        private SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel> _sourceAccountCodeDetail;

        /// <summary>
        /// Editable target rows of the selected account. Like the source grid, it may be replaced
        /// by a collection taken from a BackupList entry.
        /// </summary>
        private CopyExistingBudgetAccountCodeDetailEditableCollection _targetAccountCodeDetail;

        /// <summary>
        /// One entry per visited posting account, matched by MasterAccountCode. Each entry's
        /// Children hold that account's source rows and its EditableCollectionChildren hold the
        /// target rows.
        /// </summary>
        private SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel> _backupList;

        /// <summary>
        /// Sum of BudgetAmount over the rows in the source grid for the selected account.
        /// </summary>
        private decimal _totalSourceAmount;

        /// <summary>
        /// Sum of BudgetAmount over the target grid rows. OnBudgetAmountChanged compares it with
        /// TotalSourceAmount to set the selected node's IsCostEqual.
        /// </summary>
        private decimal _totalTargetAmount;

        /// <summary>
        /// Sum of ConvertedAmount over the target grid rows, so it follows the current exchange
        /// rate.
        /// </summary>
        private decimal _totalConvertedTargetAmount;

        /// <summary>
        /// Sum of BudgetAmount over root source rows of all account codes. Child rows are left out
        /// so their amounts are not counted twice.
        /// </summary>
        private decimal _totalOriginalBudget;

        /// <summary>
        /// Sum of BudgetAmount over root target rows of all account codes, recomputed after each
        /// amount change.
        /// </summary>
        private decimal _totalFinalBudget;

        /// <summary>
        /// Sum of ConvertedAmount over root target rows of all account codes, recomputed after
        /// amount or rate changes.
        /// </summary>
        private decimal _totalFinalConvertedBudget;

        /// <summary>
        /// Node whose account is on screen. OnTreeItemChanged reads it before replacing it, so it
        /// can reselect it when validation fails and save its grids to the backup.
        /// </summary>
        private BudgetOptionFilterItem _selectedBudgetMenuItem;

        /// <summary>
        /// True when the budget option's currency code equals the target currency. The check uses
        /// string.Equals, which is ordinal and case-sensitive.
        /// </summary>
        private bool _isCurrencySame;

        /// <summary>
        /// Part-size lookup, loaded once. Each row gets its TechnicalPartSize by matching
        /// Lookup.Identifier to the row's SizeId, or null when nothing matches.
        /// </summary>
        private List<Lookup> _technicalPartSizeList;
        #endregion

        #region Properties

        public BudgetOptionFilters MasterChartTree
        {
            get
            {
                return _masterChartTree;
            }

            set
            {
                // MvvmLight Set stores the value and raises PropertyChanged only when it differs
                // from the current one; every property here follows this pattern.
                Set(() => MasterChartTree, ref _masterChartTree, value);
            }
        }

        public string Header
        {
            get
            {
                return _header;
            }

            set
            {
                // Built in OnTreeItemChanged from the node's display text, with " - " and the
                // account id appended when an id exists.
                Set(() => Header, ref _header, value);
            }
        }

        public CopyExistingBudgetResponseViewModel CopyExistingBudgetResponse
        {
            get
            {
                return _copyExistingBudgetResponse;
            }

            set
            {
                Set(() => CopyExistingBudgetResponse, ref _copyExistingBudgetResponse, value);
            }
        }

        public SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel> SourceAccountCodeDetail
        {
            get
            {
                return _sourceAccountCodeDetail;
            }

            set
            {
                Set(() => SourceAccountCodeDetail, ref _sourceAccountCodeDetail, value);
            }
        }

        public CopyExistingBudgetAccountCodeDetailEditableCollection TargetAccountCodeDetail
        {
            get
            {
                return _targetAccountCodeDetail;
            }

            set
            {
                // Replaced wholesale when a saved account is restored, so views see the new
                // collection through this property's change notification.
                Set(() => TargetAccountCodeDetail, ref _targetAccountCodeDetail, value);
            }
        }

        public SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel> BackupList
        {
            get
            {
                return _backupList;
            }

            set
            {
                Set(() => BackupList, ref _backupList, value);
            }
        }

        public decimal TotalSourceAmount
        {
            get
            {
                return _totalSourceAmount;
            }

            set
            {
                Set(() => TotalSourceAmount, ref _totalSourceAmount, value);
            }
        }

        public decimal TotalTargetAmount
        {
            get
            {
                return _totalTargetAmount;
            }

            set
            {
                Set(() => TotalTargetAmount, ref _totalTargetAmount, value);
            }
        }

        public decimal TotalConvertedTargetAmount
        {
            get
            {
                return _totalConvertedTargetAmount;
            }

            set
            {
                Set(() => TotalConvertedTargetAmount, ref _totalConvertedTargetAmount, value);
            }
        }

        public decimal TotalOriginalBudget
        {
            get
            {
                return _totalOriginalBudget;
            }

            set
            {
                Set(() => TotalOriginalBudget, ref _totalOriginalBudget, value);
            }
        }

        public decimal TotalFinalBudget
        {
            get
            {
                return _totalFinalBudget;
            }

            set
            {
                Set(() => TotalFinalBudget, ref _totalFinalBudget, value);
            }
        }

        public decimal TotalFinalConvertedBudget
        {
            get
            {
                return _totalFinalConvertedBudget;
            }

            set
            {
                Set(() => TotalFinalConvertedBudget, ref _totalFinalConvertedBudget, value);
            }
        }

        public BudgetOptionFilterItem SelectedBudgetMenuItem
        {
            get
            {
                return _selectedBudgetMenuItem;
            }

            set
            {
                Set(() => SelectedBudgetMenuItem, ref _selectedBudgetMenuItem, value);
            }
        }
        public bool IsCurrencySame
        {
            get
            {
                return _isCurrencySame;
            }

            set
            {
                Set(() => IsCurrencySame, ref _isCurrencySame, value);
            }
        }

        public List<Lookup> TechnicalPartSizeList
        {
            get
            {
                return _technicalPartSizeList;
            }

            set
            {
                Set(() => TechnicalPartSizeList, ref _technicalPartSizeList, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the fixed title "Budget Details" to the base step, together with the shared data
        /// that nearly every method here reads and writes.
        /// </summary>
        public NewVesselBudgetDetailsViewModel(INavigationContext context, System.Action raiseCommandChangesAction, BudgetVesselDetailViewModel sharedData, int index)
            : base(context, "Budget Details", raiseCommandChangesAction, sharedData, index)
        {
        }


        /// <summary>
        /// Parameterless constructor. It uses the context returned by DesignContext, no refresh
        /// action, null shared data and index 2. Most methods here dereference SharedData, which
        /// this constructor leaves null.
        /// </summary>
        public NewVesselBudgetDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Budget Details", null, null, 2)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Loads bid details for SharedData.BidId and copies the approved detail, the start and end
        /// dates and the month count into the shared data.
        /// </summary>
        private async Task GetBidRequestDetail()
        {
            BidRequestAdditionalDetail tempBidRequestAdditionalDetail = null;
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released even
            // when the call throws.
            AddIsBusy();
            try
            {
                tempBidRequestAdditionalDetail = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestAdditionalDetail(this.SharedData.BidId, GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The detail is still null when the call was cancelled, and then the shared data is
            // left unchanged.
            if (tempBidRequestAdditionalDetail != null)
            {
                this.SharedData.ApprovedBudgetDetail = new BidRequestAdditionalDetailViewModel(tempBidRequestAdditionalDetail, NavigationContext);
                this.SharedData.BudgetStartDate = tempBidRequestAdditionalDetail.BudgetFromDate;
                this.SharedData.BudgetEndDate = tempBidRequestAdditionalDetail.BudgetToDate;
                this.SharedData.BudgetPeriod = tempBidRequestAdditionalDetail.BidBudgetMonths;
            }
        }

        /// <summary>
        /// Gets the technical part size list.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Returns a task.</returns>
        private async Task GetTechnicalPartSizeList(CancellationToken cancellationToken)
        {
            // Loads only while the list is null. The empty list assigned first means that a second
            // call made while the first is awaiting, or any call after a cancelled load, does
            // nothing.
            if (this.TechnicalPartSizeList == null)
            {
                this.TechnicalPartSizeList = new List<Lookup>();
                try
                {
                    AddIsBusy();
                    this.TechnicalPartSizeList = await this.VMService.DataService.AccountsServiceCoreAPI.GetTechnicalPartSizeList(cancellationToken);
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fetches the rate from the budget option's currency to the target currency and stores it
        /// in SharedData. Cancellation is swallowed, and any other exception propagates to the
        /// caller.
        /// </summary>
        private async Task GetCurrencyExchangeRate(CancellationToken cancellationToken)
        {
            try
            {
                var tempCurrencyExchangeRate = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCurrencyExchangeRate(new GetBudgetCurrencyExchangeRateRequest { FromCurrency = this.SharedData.SelectedBudgetOption.BudgetCurrency, ToCurrency = this.SharedData.Currency }, cancellationToken);
                this.SharedData.CurrencyExchangeRate = tempCurrencyExchangeRate;
            }
            catch (System.OperationCanceledException)
            {
            }

            // Runs even after cancellation, since it needs only the two currency codes and not the
            // fetched rate.
            this.IsCurrencySame = string.Equals(this.SharedData.SelectedBudgetOption.BudgetCurrency, this.SharedData.Currency);
        }

        /// <summary>
        /// Registered as SharedData.OnCurrencyExchangeRateChanged in OnSelected. It pushes the new
        /// rate to every saved, displayed and flat-list target row and refreshes the converted
        /// totals.
        /// </summary>
        private void OnCurrencyExchangeRateChanged()
        {
            if (this.BackupList != null)
            {
                // Backup entries hold root rows in EditableCollectionChildren and their children
                // one level further down, so the rate is set on both levels.
                this.BackupList.ToList().ForEach(x => x.EditableCollectionChildren.ToList().ForEach(y =>
                {
                    y.CurrencyExchangeRate = SharedData.CurrencyExchangeRate;
                    y.EditableCollectionChildren.ToList().ForEach(z => z.CurrencyExchangeRate = SharedData.CurrencyExchangeRate);
                }));
            }

            if (this.TargetAccountCodeDetail != null)
            {
                // The grid holds root rows only; their children get the rate through
                // EditableCollectionChildren.
                this.TargetAccountCodeDetail.ToList().ForEach(x =>
                {
                    x.CurrencyExchangeRate = SharedData.CurrencyExchangeRate;
                    x.EditableCollectionChildren.ToList().ForEach(y => y.CurrencyExchangeRate = SharedData.CurrencyExchangeRate);
                });

                // Summed after the rows receive the new rate, so the total reflects
                // ConvertedAmount as each row now reports it.
                this.TotalConvertedTargetAmount = this.TargetAccountCodeDetail.Sum(x => x.ConvertedAmount);
            }

            // The flat list also holds child rows, which have no children collection of their own;
            // the null check skips those.
            if (this._tempTargetList != null)
            {
                _tempTargetList.ForEach(x =>
                {
                    x.CurrencyExchangeRate = this.SharedData.CurrencyExchangeRate;

                    if (x.EditableCollectionChildren != null)
                    {
                        x.EditableCollectionChildren.ToList().ForEach(y => y.CurrencyExchangeRate = this.SharedData.CurrencyExchangeRate);
                    }
                });
                // Only root rows count, matching how the same total is first computed in
                // GetBudgetSourceTargetListToCopy.
                this.TotalFinalConvertedBudget = this._tempTargetList.Where(x => string.IsNullOrWhiteSpace(x.ParentId)).Sum(x => x.ConvertedAmount);
            }
        }

        /// <summary>
        /// Gets the master chart tree.
        /// </summary>
        /// <returns>Returns a task.</returns>
        private async Task GetMasterChartTree()
        {
            List<BudgetMenuItem> masterChartItems = null;
            // Asks for the budget-chart hierarchy of SharedData.BudId, with posting information
            // included.
            var request = new BudgetOrOperationalChartHierarchyRequest
            {
                BudgetOptionID = this.SharedData.BudId,
                ViewOrAccountIds = EnumsHelper.GetKeyValue(BudgetMenuItemType.BUDGET_CHART),
                IsBudgetChart = true,
                IsPostingRequired = true
            };

            AddIsBusy();
            try
            {
                masterChartItems = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartHeirarchy(request, GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only the first returned item becomes the tree root. It is expanded and selected, and
            // it is added to the tree that OnSelected created or cleared beforehand.
            if (masterChartItems != null && masterChartItems.Any())
            {
                var filters = masterChartItems.Select(x => new BudgetOptionFilterItem(this.NavigationContext, null, x, this.OnTreeItemChanged, null)).FirstOrDefault();
                if (filters != null)
                {
                    filters.IsExpanded = true;
                    filters.IsSelected = true;
                    this.MasterChartTree.Add(filters);
                }
            }
        }

        /// <summary>
        /// Callback handed to each tree node. A switch is refused while any target child row fails
        /// validation. Otherwise the grids being left are saved to BackupList and the new node's
        /// rows are shown.
        /// </summary>
        private void OnTreeItemChanged(object selectedItem)
        {
            // Quantity and unit cost rules are attached to every child row first, so the Validate
            // calls below check them.
            this.TargetAccountCodeDetail.ItemsUnFiltered.ToList().ForEach(x => x.EditableCollectionChildren.ItemsUnFiltered.ToList().ForEach(y => y.AddValidationsForQuantityAndUnitCost()));

            if (this.TargetAccountCodeDetail.ItemsUnFiltered.Any(x => x.EditableCollectionChildren.ItemsUnFiltered.Any(y => !y.Validate())))
            {
                // Reselecting the previous node keeps the tree on the account whose rows are
                // invalid when the user clicked a different account.
                if (!string.Equals(this.SelectedBudgetMenuItem.Entity.AccountId, (selectedItem as BudgetOptionFilterItem).Entity.AccountId))
                {
                    SelectedBudgetMenuItem.IsSelected = true;
                }
            }
            else
            {
                // Runs before SelectedBudgetMenuItem changes, so the rows are saved under the
                // account they belong to.
                this.AddItemToBackupList();

                if (selectedItem != null)
                {
                    this.SelectedBudgetMenuItem = selectedItem as BudgetOptionFilterItem;
                    if (this.SelectedBudgetMenuItem != null && this.SelectedBudgetMenuItem.Entity != null)
                    {
                        // Example: a node with display text "Fuel" and account id "4100" gives the
                        // header "Fuel - 4100"; with a blank id it stays "Fuel".
                        this.Header = this.SelectedBudgetMenuItem.Entity.DisplayText;

                        if (!string.IsNullOrWhiteSpace(this.SelectedBudgetMenuItem.Entity.AccountId))
                        {
                            this.Header = this.Header + " - " + this.SelectedBudgetMenuItem.Entity.AccountId;
                        }

                        // Only posting nodes carry rows; selecting any other node empties both
                        // grids and their totals.
                        if (this.SelectedBudgetMenuItem.Entity.IsPosting == true)
                        {
                            this.SharedData.MasterChartHeaderId = this.SelectedBudgetMenuItem.Entity.HeaderId;
                            var request = new CopyExistingBudgetRequest
                            {
                                MasterAccountCodeId = this.SelectedBudgetMenuItem.Entity.AccountId,
                                SourceCHH_ID = this.SharedData.SelectedBudgetOption.ChartHeaderId,
                                TargetCHH_ID = this.SharedData.ChartOfAccountId,
                                BudgetOptionId = this.SharedData.SelectedBudgetOption.BudgetOptionId,
                                MasterChartHeaderId = this.SelectedBudgetMenuItem.Entity.HeaderId,
                                IsCrewORLubOil = this.SelectedBudgetMenuItem.Entity.IsLuboil ||
                                                 this.SelectedBudgetMenuItem.Entity.NodeType.Equals(
                                                     EnumsHelper.GetKeyValue(BudgetMenuItemType.OPERATIONAL_CHART))
                            };

                            // An account with a saved entry is shown as the user left it, edits
                            // included. Otherwise its root rows are taken fresh from the flat
                            // lists.
                            if (!this.GetItemFromBackupList(this.SelectedBudgetMenuItem.Entity.AccountId))
                            {
                                this.GetSourceList(this.SelectedBudgetMenuItem.Entity.AccountId);
                                this.GetTargetList(this.SelectedBudgetMenuItem.Entity.AccountId);
                            }
                        }
                        else
                        {
                            if (this.SourceAccountCodeDetail != null && this.SourceAccountCodeDetail.Any())
                            {
                                this.TotalSourceAmount = decimal.Zero;
                                this.SourceAccountCodeDetail.Clear();
                            }

                            if (this.TargetAccountCodeDetail != null && this.TargetAccountCodeDetail.Any())
                            {
                                this.TotalTargetAmount = decimal.Zero;
                                this.TotalConvertedTargetAmount = decimal.Zero;
                                this.TargetAccountCodeDetail.Clear();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the current grids into BackupList under the selected posting account. It replaces
        /// the collections of an existing entry or adds a new one, and does nothing unless a
        /// posting node with an account id is selected.
        /// </summary>
        private void AddItemToBackupList()
        {
            if (this.BackupList != null && this.SelectedBudgetMenuItem != null && this.SelectedBudgetMenuItem.Entity != null &&
                this.SelectedBudgetMenuItem.Entity.IsPosting == true &&
                !string.IsNullOrWhiteSpace(this.SelectedBudgetMenuItem.Entity.AccountId))
            {
                var existingItem = this.BackupList.Where(x => !string.IsNullOrWhiteSpace(x.MasterAccountCode) &&
                                                              x.MasterAccountCode.Equals(this.SelectedBudgetMenuItem.Entity.AccountId)).FirstOrDefault();
                if (existingItem != null)
                {
                    // The entry gets new collections filled with the rows now in the grids.
                    existingItem.Children = new SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel>(this.NavigationContext);
                    foreach (var item in this.SourceAccountCodeDetail)
                    {
                        existingItem.Children.Add(item);
                    }

                    existingItem.EditableCollectionChildren = new CopyExistingBudgetAccountCodeDetailEditableCollection(this.NavigationContext, null);
                    foreach (var item in TargetAccountCodeDetail)
                    {
                        existingItem.EditableCollectionChildren.Add(item);
                    }

                    this.BackupList.Where(x => !string.IsNullOrWhiteSpace(x.MasterAccountCode) &&
                                               x.MasterAccountCode.Equals(this.SelectedBudgetMenuItem.Entity.AccountId)).ToList().ForEach(x=>
                    {
                        x = existingItem;
                    });
                }
                else
                {
                    // New entry keyed only by MasterAccountCode, which GetItemFromBackupList later
                    // matches on.
                    var accountCodeDetail = new CopyExistingBudgetAccountCodeDetailWrapperViewModel(this.NavigationContext);
                    accountCodeDetail.MasterAccountCode = this.SelectedBudgetMenuItem.Entity.AccountId;
                    accountCodeDetail.Children = new SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel>(this.NavigationContext);
                    foreach (var item in this.SourceAccountCodeDetail)
                    {
                        accountCodeDetail.Children.Add(item);
                    }

                    accountCodeDetail.EditableCollectionChildren = new CopyExistingBudgetAccountCodeDetailEditableCollection(this.NavigationContext, null);
                    foreach (var item in this.TargetAccountCodeDetail)
                    {
                        accountCodeDetail.EditableCollectionChildren.Add( item);
                    }

                    this.BackupList.Add(accountCodeDetail);
                }
            }
        }

        /// <summary>
        /// Fetches all source and target rows for the request, wraps them and builds the
        /// parent-child structure the grids show. On cancellation both flat lists keep their
        /// previous contents.
        /// </summary>
        private async Task GetBudgetSourceTargetListToCopy(CopyExistingBudgetRequest copyExistingBudgetRequest)
        {
            CopyExistingBudgetResponse copyExistingBudgetResponse = null;
            AddIsBusy();
            try
            {
                copyExistingBudgetResponse = await this.VMService.DataService.AccountsServiceCoreAPI.GetExistingBudgetAmountToCopy(copyExistingBudgetRequest, GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (copyExistingBudgetResponse != null)
            {
                this.CopyExistingBudgetResponse = new CopyExistingBudgetResponseViewModel(copyExistingBudgetResponse, this.NavigationContext);
                // Rows of every account code land in one flat list. Children are linked below to
                // roots whose TemplateId equals the child's ParentId.
                this._tempSourceList = this.CopyExistingBudgetResponse.Entity.ListOfSourceBudgetAccountCodeDetail.Select(x => new CopyExistingBudgetAccountCodeDetailWrapperViewModel(new CopyExistingBudgetAccountCodeDetailViewModel(x, this.NavigationContext), this.NavigationContext)).ToList();
                if (this._tempSourceList != null && this._tempSourceList.Any())
                {
                    // Needs TechnicalPartSizeList loaded, which OnSelected awaits before calling
                    // this method.
                    this._tempSourceList.ForEach(x => x.TechnicalPartSize = this.TechnicalPartSizeList.FirstOrDefault(y => string.Equals(y.Identifier, x.SizeId)));

                    // Example: root rows of 100 and 250, plus a child of 40 under the first root,
                    // give 350.
                    this.TotalOriginalBudget = this._tempSourceList.Where(x => string.IsNullOrWhiteSpace(x.ParentId)).Sum(x => x.BudgetAmount);
                    foreach (var item in this._tempSourceList.Where(x => string.IsNullOrWhiteSpace(x.ParentId)))
                    {
                        item.Children = new SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel>(this.NavigationContext);
                        this._tempSourceList.Where(x => !string.IsNullOrWhiteSpace(x.ParentId)).ToList().ForEach(x => x.TemplateId = null);
                        // Children are ordered by TemplateDesc, and HasChildren records whether
                        // any were found.
                        item.Children.AddRange(this._tempSourceList.Where(x => string.Equals(x.ParentId, item.TemplateId)).OrderBy(x => x.TemplateDesc));
                        item.HasChildren = item.Children.Any();
                    }
                }

                // Target rows report amount changes to OnBudgetAmountChanged and start with the
                // current shared exchange rate.
                this._tempTargetList = this.CopyExistingBudgetResponse.Entity.ListOfTargetBudgetAccountCodeDetail.Select(x => new CopyExistingBudgetAccountCodeDetailWrapperViewModel(new CopyExistingBudgetAccountCodeDetailViewModel(x, this.NavigationContext), this.NavigationContext, this.OnBudgetAmountChanged, null) { CurrencyExchangeRate = this.SharedData.CurrencyExchangeRate }).ToList();
                if (this._tempTargetList != null && this._tempTargetList.Any())
                {
                    this._tempTargetList.ForEach(x => x.TechnicalPartSize = this.TechnicalPartSizeList.FirstOrDefault(y => string.Equals(y.Identifier, x.SizeId)));

                    // Only root rows are summed, so child amounts are not counted twice.
                    this.TotalFinalBudget = this._tempTargetList.Where(x => string.IsNullOrWhiteSpace(x.ParentId)).Sum(x => x.BudgetAmount);
                    this.TotalFinalConvertedBudget = this._tempTargetList.Where(x => string.IsNullOrWhiteSpace(x.ParentId)).Sum(x => x.ConvertedAmount);
                    foreach (var item in this._tempTargetList.Where(x => string.IsNullOrWhiteSpace(x.ParentId)))
                    {
                        // Each root gets an editable children collection whose changes are
                        // reported both to this class and to the root's own
                        // OnChildBudgetAmountChanged.
                        item.EditableCollectionChildren = new CopyExistingBudgetAccountCodeDetailEditableCollection(this.NavigationContext, this.OnBudgetAmountChanged)
                        {
                            OnChildBudgetAmountChanged = item.OnChildBudgetAmountChanged
                        };

                        // Children are ordered by TemplateId and wrapped with the root's
                        // child-change callback and the current rate.
                        item.EditableCollectionChildren.AddRange(this._tempTargetList.Where(x => string.Equals(x.ParentId, item.TemplateId)).OrderBy(x => x.TemplateId).Select(x => new CopyExistingBudgetAccountCodeDetailWrapperViewModel(x, this.NavigationContext, this.OnBudgetAmountChanged, item.OnChildBudgetAmountChanged) { CurrencyExchangeRate = this.SharedData.CurrencyExchangeRate }).ToList());
                    }
                }
            }
        }

        /// <summary>
        /// Fills the source grid with the root rows of the given account from the flat list,
        /// selects the first row and sums the total. When the flat list is empty, the grid and its
        /// total are cleared instead.
        /// </summary>
        private void GetSourceList(string masterAccountCodeId)
        {
            if (this._tempSourceList != null && this._tempSourceList.Any())
            {
                if (this.SourceAccountCodeDetail != null)
                {
                    this.SourceAccountCodeDetail.Clear();
                    this.SourceAccountCodeDetail.AddRange(this._tempSourceList.Where(x => string.Equals(x.MasterAccountCode, masterAccountCodeId) && string.IsNullOrWhiteSpace(x.ParentId)).ToList());

                    // SelectedItem becomes the first row, or null for an account with no rows.
                    this.SourceAccountCodeDetail.SelectedItem = (this.SourceAccountCodeDetail != null && this.SourceAccountCodeDetail.Any()) ? this.SourceAccountCodeDetail.FirstOrDefault() : default(CopyExistingBudgetAccountCodeDetailWrapperViewModel);
                    this.TotalSourceAmount = this.SourceAccountCodeDetail.Sum(x => x.BudgetAmount);
                }
                else
                {
                    this.TotalSourceAmount = decimal.Zero;
                }
            }
            else
            {
                if (this.SourceAccountCodeDetail != null && this.SourceAccountCodeDetail.Any())
                {
                    this.TotalSourceAmount = decimal.Zero;
                    this.SourceAccountCodeDetail.Clear();
                }
            }
        }

        /// <summary>
        /// Target counterpart of GetSourceList. It also sums the converted total, so both target
        /// totals match the rows now shown.
        /// </summary>
        private void GetTargetList(string masterAccountCodeId)
        {
            if (this._tempTargetList != null && this._tempTargetList.Any())
            {
                if (this.TargetAccountCodeDetail != null)
                {
                    this.TargetAccountCodeDetail.Clear();
                    // Only root rows of this account go into the grid; their children are reached
                    // through each root's EditableCollectionChildren.
                    this.TargetAccountCodeDetail.AddItems(this._tempTargetList.Where(x => string.Equals(x.MasterAccountCode, masterAccountCodeId) && string.IsNullOrWhiteSpace(x.ParentId)).ToList());
                    this.TargetAccountCodeDetail.SelectedItem = this.TargetAccountCodeDetail.FirstOrDefault();
                    this.TotalTargetAmount = this.TargetAccountCodeDetail.Sum(x => x.BudgetAmount);
                    this.TotalConvertedTargetAmount = this.TargetAccountCodeDetail.Sum(x => x.ConvertedAmount);
                }
                else
                {
                    this.TotalTargetAmount = decimal.Zero;
                    this.TotalConvertedTargetAmount = decimal.Zero;
                }
            }
            else
            {
                if (this.TargetAccountCodeDetail != null && this.TargetAccountCodeDetail.Any())
                {
                    this.TotalTargetAmount = decimal.Zero;
                    this.TotalConvertedTargetAmount = decimal.Zero;
                    this.TargetAccountCodeDetail.Clear();
                }
            }
        }

        /// <summary>
        /// Returns true and points both grids at the saved collections of the matching BackupList
        /// entry, so further edits go straight into that entry. Returns false and changes nothing
        /// when the account has no entry.
        /// </summary>
        private bool GetItemFromBackupList(string masterAccountCodeId)
        {
            var result = false;
            CopyExistingBudgetAccountCodeDetailWrapperViewModel existingMasterAccountCode = null;
            if (this.BackupList != null && this.BackupList.Any())
            {
                existingMasterAccountCode = this.BackupList.Where(x => string.Equals(x.MasterAccountCode, masterAccountCodeId)).FirstOrDefault();
            }

            if (existingMasterAccountCode != null)
            {
                result = true;
                this.SourceAccountCodeDetail = existingMasterAccountCode.Children;
                this.SourceAccountCodeDetail.SelectedItem = (this.SourceAccountCodeDetail != null && this.SourceAccountCodeDetail.Any()) ? this.SourceAccountCodeDetail.FirstOrDefault() : default(CopyExistingBudgetAccountCodeDetailWrapperViewModel);
                this.TotalSourceAmount = this.SourceAccountCodeDetail != null ? this.SourceAccountCodeDetail.Sum(x => x.BudgetAmount) : decimal.Zero;
                this.TargetAccountCodeDetail = existingMasterAccountCode.EditableCollectionChildren;
                this.TargetAccountCodeDetail.SelectedItem = (this.TargetAccountCodeDetail != null && this.TargetAccountCodeDetail.Any()) ? this.TargetAccountCodeDetail.FirstOrDefault() : default(CopyExistingBudgetAccountCodeDetailWrapperViewModel);
                this.TotalTargetAmount = this.TargetAccountCodeDetail != null ? this.TargetAccountCodeDetail.Sum(x => x.BudgetAmount) : decimal.Zero;
                this.TotalConvertedTargetAmount = this.TargetAccountCodeDetail != null ? this.TargetAccountCodeDetail.Sum(x => x.ConvertedAmount) : decimal.Zero;
            }

            return result;
        }

        /// <summary>
        /// Callback given to every target row. It keeps the row on the current shared rate,
        /// recomputes its converted amount, then refreshes the grid totals, the overall totals and
        /// the tree's cost-equal flags.
        /// </summary>
        private void OnBudgetAmountChanged(object currentItem)
        {
            if (currentItem != null && currentItem is CopyExistingBudgetAccountCodeDetailWrapperViewModel)
            {
                var selectedItem = currentItem as CopyExistingBudgetAccountCodeDetailWrapperViewModel;
                if (selectedItem != null)
                {
                    if (SharedData.CurrencyExchangeRate != selectedItem.CurrencyExchangeRate)
                    {
                        selectedItem.CurrencyExchangeRate = SharedData.CurrencyExchangeRate;
                    }

                    // Example: a budget amount of 1000 at a rate of 1.25 gives a converted amount
                    // of 1250.
                    selectedItem.ConvertedAmount = selectedItem.BudgetAmount * selectedItem.CurrencyExchangeRate;
                    // Grid totals are recomputed only when the changed row has a children
                    // collection, as root rows do.
                    if (selectedItem.EditableCollectionChildren != null && this.TargetAccountCodeDetail != null)
                    {
                        this.TotalTargetAmount = this.TargetAccountCodeDetail.Sum(x => x.BudgetAmount);
                        this.TotalConvertedTargetAmount = this.TargetAccountCodeDetail.Sum(x => x.ConvertedAmount);
                    }

                    if (_tempTargetList != null && _tempTargetList.Any())
                    {
                        this.TotalFinalBudget = this._tempTargetList.Where(x => string.IsNullOrWhiteSpace(x.ParentId)).Sum(x => x.BudgetAmount);
                        this.TotalFinalConvertedBudget = this._tempTargetList.Where(x => string.IsNullOrWhiteSpace(x.ParentId)).Sum(x => x.ConvertedAmount);
                    }

                    if (this.SelectedBudgetMenuItem != null)
                    {
                        // Example: a source total of 500 and a target total of 500 mark the
                        // selected node cost-equal; a target of 480 clears the flag.
                        this.SelectedBudgetMenuItem.IsCostEqual = decimal.Equals(this.TotalSourceAmount, this.TotalTargetAmount);
                        UpdateMasterChartTree(this.MasterChartTree);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the tree depth first and sets IsCostEqual on every node from the flat lists rather
        /// than the grids, so accounts not on screen are covered too.
        /// </summary>
        private void UpdateMasterChartTree(SpecialisedObservableCollection<FilterItemTree<BudgetMenuItem>> childList)
        {
            foreach (var item in childList)
            {
                if (item.HasItems)
                {
                    // Children are updated before their parent reads them, so a parent is
                    // cost-equal only when every child is.
                    UpdateMasterChartTree(item.Items);
                    ((BudgetOptionFilterItem)item).IsCostEqual = item.Items.ToList().TrueForAll(x => ((BudgetOptionFilterItem)x).IsCostEqual);
                }
                else
                {
                    // A leaf compares the summed BudgetAmount of all source and target rows with
                    // its account id, child rows included. Example: 300 and 300 gives true, while
                    // 300 and 280 gives false.
                    var sourceAmount = this._tempSourceList.Where(x => string.Equals(x.MasterAccountCode, item.Entity.AccountId)).Sum(x => x.BudgetAmount);
                    var targetAmount = this._tempTargetList.Where(x => string.Equals(x.MasterAccountCode, item.Entity.AccountId)).Sum(x => x.BudgetAmount);
                    ((BudgetOptionFilterItem)item).IsCostEqual = decimal.Equals(sourceAmount, targetAmount);
                }
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Runs whenever the step is shown, and reloads only on the first visit or when
        /// SharedData.AllowRefresh is set.
        /// </summary>
        protected override async void OnSelected()
        {
            // The request starts empty and is filled from the shared data below.
            var copyExistingBudgetRequest = new CopyExistingBudgetRequest();
            if (!_isLoaded || (this.SharedData != null && this.SharedData.AllowRefresh))
            {
                if (this.SharedData != null)
                {
                    copyExistingBudgetRequest.TargetCHH_ID = this.SharedData.ChartOfAccountId;
                    if (this.SharedData.SelectedBudgetOption != null)
                    {
                        copyExistingBudgetRequest.BudgetOptionId = this.SharedData.SelectedBudgetOption.BudgetOptionId;
                        copyExistingBudgetRequest.SourceCHH_ID = this.SharedData.SelectedBudgetOption.ChartHeaderId;
                        var cancellationToken = GetCurrentCancellationToken();
                        AddIsBusy();
                        try
                        {
                            // The rate and the part-size lookup load in parallel, and both must
                            // finish before the rows are fetched, because wrapping the rows reads
                            // each of them.
                            await Task.WhenAll(this.GetCurrencyExchangeRate(cancellationToken), this.GetTechnicalPartSizeList(cancellationToken));
                        }
                        catch (System.OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }

                    // Lets a rate change made elsewhere in the wizard refresh this step's rows and
                    // totals.
                    this.SharedData.OnCurrencyExchangeRateChanged = this.OnCurrencyExchangeRateChanged;
                    // Collections are created only when missing, so objects that views have
                    // already bound keep their identity across reloads.
                    if (this.SourceAccountCodeDetail == null)
                    {
                        this.SourceAccountCodeDetail = new SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel>();
                    }

                    if (this.TargetAccountCodeDetail == null)
                    {
                        this.TargetAccountCodeDetail = new CopyExistingBudgetAccountCodeDetailEditableCollection(this.NavigationContext, null);
                    }

                    if (this.BackupList == null)
                    {
                        this.BackupList = new SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel>();
                    }

                    // A reload drops all saved account entries and the overall totals, so edits
                    // kept from earlier visits are discarded.
                    if (this.BackupList != null && this.BackupList.Any())
                    {
                        this.BackupList.Clear();
                        this.TotalOriginalBudget = decimal.Zero;
                        this.TotalFinalBudget = decimal.Zero;
                        this.TotalFinalConvertedBudget = decimal.Zero;
                    }

                    if (!string.IsNullOrWhiteSpace(this.SharedData.BidId))
                    {
                        await this.GetBidRequestDetail();
                    }

                    if (!string.IsNullOrWhiteSpace(this.SharedData.BudId))
                    {
                        // A reused tree is cleared and the stored header id reset before the fresh
                        // hierarchy is added.
                        if (this.MasterChartTree == null)
                        {
                            this.MasterChartTree = new BudgetOptionFilters(this.NavigationContext);
                        }
                        else
                        {
                            SharedData.MasterChartHeaderId = null;
                            this.MasterChartTree.Clear();
                        }

                        await this.GetMasterChartTree();
                    }

                    // The header id is included only when a node is already selected at this
                    // point.
                    if (this.SelectedBudgetMenuItem != null && this.SelectedBudgetMenuItem.Entity != null)
                    {
                        copyExistingBudgetRequest.MasterChartHeaderId = this.SelectedBudgetMenuItem.Entity.HeaderId;
                    }
                    // Rows are fetched for the whole budget option, and the flat lists later serve
                    // every account the user selects.
                    await this.GetBudgetSourceTargetListToCopy(copyExistingBudgetRequest);
                    // Cost flags need the tree and both flat lists.
                    if (this.MasterChartTree != null && this._tempSourceList != null && this._tempTargetList != null)
                    {
                        this.UpdateMasterChartTree(MasterChartTree);
                    }
                }

                // Set even when SharedData is null, so a later selection reloads only if
                // AllowRefresh is set.
                _isLoaded = true;
            }
        }

        public override bool Validate()
        {
            // Step validity rests entirely on the shared data's own Validate.
            return this.SharedData.Validate();
        }

        public override void ClearStepIsDirty()
        {
            // Dirty flags are cleared on the grids and the backup entries before the base step's
            // own flags.
            if (this.TargetAccountCodeDetail != null)
            {
                this.TargetAccountCodeDetail.ClearIsDirty();
            }
            if (this.SourceAccountCodeDetail != null)
            {
                this.SourceAccountCodeDetail.ClearIsDirty();
            }

            if (this.BackupList != null)
            {
                this.BackupList.ClearIsDirty();
            }
            base.ClearIsDirty();
            base.ClearStepIsDirty();
        }

        /// <summary>
        /// Runs the row validations. Passing requires that every root row has all of its
        /// children valid. An empty target grid passes.
        /// </summary>
        public override bool CanGoNext()
        {
            // Starts true, so a null target grid passes the row checks and the outcome rests on
            // base.CanGoNext.
            var returnResult = true;

            if (this.TargetAccountCodeDetail != null)
            {
                // Quantity and unit cost rules are attached first, so Validate checks them.
                this.TargetAccountCodeDetail.ItemsUnFiltered.ToList().ForEach(x => x.EditableCollectionChildren.ItemsUnFiltered.ToList().ForEach(y => y.AddValidationsForQuantityAndUnitCost()));
                // ItemsUnFiltered makes rows hidden by a filter count as well.
                returnResult = returnResult && this.TargetAccountCodeDetail.ItemsUnFiltered.All(x => x.EditableCollectionChildren.ItemsUnFiltered.ToList().TrueForAll(y => y.Validate()));
            }

            return returnResult && base.CanGoNext();
        }

        public override void GoNext()
        {
            // Marks the step loaded and turns off AllowRefresh, so coming back does not reload and
            // discard edits.
            this._isLoaded = true;
            this.SharedData.AllowRefresh = false;
            // Saves the grids of the account on screen before the flat target list and the tree
            // are passed to the shared data for later steps.
            this.AddItemToBackupList();
            this.SharedData.BackupList = this._tempTargetList;
            this.SharedData.MasterChartItems = this.MasterChartTree;
            base.GoNext();
        }

        public override void GoBack()
        {
            base.GoBack();
        }

        /// <summary>
        /// Clears, cleans up and nulls every list and child view model this step holds, then runs
        /// base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this._tempSourceList != null)
            {
                this._tempSourceList.Clear();
                this._tempSourceList = null;
            }

            if (this._tempTargetList != null)
            {
                this._tempTargetList.Clear();
                this._tempTargetList = null;
            }

            if (this.MasterChartTree != null)
            {
                this.MasterChartTree.Cleanup();
                this.MasterChartTree = null;
            }

            if (this.CopyExistingBudgetResponse != null)
            {
                this.CopyExistingBudgetResponse.Cleanup();
                this.CopyExistingBudgetResponse = null;
            }

            if (this.SourceAccountCodeDetail != null)
            {
                this.SourceAccountCodeDetail.Cleanup();
                this.SourceAccountCodeDetail = null;
            }

            if (this.TargetAccountCodeDetail != null)
            {
                this.TargetAccountCodeDetail.Cleanup();
                this.TargetAccountCodeDetail = null;
            }

            if (this.BackupList != null)
            {
                this.BackupList.Cleanup();
                this.BackupList = null;
            }

            if (this.SelectedBudgetMenuItem != null)
            {
                this.SelectedBudgetMenuItem.Cleanup();
                this.SelectedBudgetMenuItem = null;
            }

            if (TechnicalPartSizeList != null)
            {
                TechnicalPartSizeList.Clear();
                TechnicalPartSizeList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}

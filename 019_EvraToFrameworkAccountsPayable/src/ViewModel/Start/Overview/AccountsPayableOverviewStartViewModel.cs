/*
 * Drives the accounts payable overview landing page, which shows one status card per accounting
 * company and a detail grid for whichever count on a card the user picks. Refresh builds the
 * side-list filter, reads the permission flags and starts LoadData. The filter is given
 * GetAllCompany as its callback, and that callback also reloads the cards. LoadData runs seven
 * overview queries in parallel and merges their results by AccountingCompanyId into the card
 * collection. A click on a count goes to GetItemDetail (posting, payment, discount and comparator
 * grids) or GetCostApprovalDetail (cost approval, commitment and agent grids); both record
 * SelectedVessel, SelectedItemHeader and SelectedOverviewDetailFlags, and the voucher navigation
 * commands later read these to choose a destination.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.Overview
{
    /// <summary>
    /// This is a view model for accounts payable overview.
    /// </summary>
    public class AccountsPayableOverviewStartViewModel : BaseNavigationViewModel
    {
        #region Field Members

        /// <summary>
        /// Currency of the card last opened through GetItemDetail; GetCostApprovalDetail never
        /// writes it.
        /// </summary>
        private string _coyCurrency;
        /// <summary>
        /// Company id of the card last opened through GetCostApprovalDetail. GetLineDetailsList
        /// needs it non-blank, so voucher line lookups do nothing until a cost approval, commitment
        /// or agent count has been opened at least once.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Account lines for one voucher; created on the first lookup and then reused for later
        /// ones.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;
        /// <summary>
        /// Grid for cost approval, commitment and agent counts; GetCostApprovalDetail calls Cleanup
        /// on the old instance before building a new one.
        /// </summary>
        private CostApprovalOverviewNonPODetailViewModel _costApprovalDetailNonPO;
        /// <summary>
        /// Its nested Filter.Filter.MenuItem supplies the scope of every overview query, and its
        /// UserMenuItemType decides whether LoadData loads cards at all.
        /// </summary>
        private VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;
        private List<string> _companyFilterList;
        private SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> _allCompanyList;
        private SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper> _vesselOrderItems;
        /// <summary>
        /// Card whose count is open; together with _selectedItemHeader it tells a repeat click on
        /// the same count apart from a new one.
        /// </summary>
        private AccountsPayableLandingPageItemWrapper _selectedVessel;
        private string _selectedItemDisplayText;
        /// <summary>
        /// Nullable so that "no count picked yet" has its own value; the voucher navigation methods
        /// switch on it.
        /// </summary>
        private OverviewLandingPageEnum? _selectedOverviewDetailFlags;
        private string _selectedItemHeader;
        /// <summary>
        /// Row count of whichever detail grid last reported completion; GetItemDetail resets it to
        /// 0.
        /// </summary>
        private int _listTotalCount;
        private PostingAndPaymentCollectionViewModel _postingAndPaymentList;
        private OverviewConfirmPaymentCollectionViewModel _confirmPaymentList;
        private OverviewConfirmPaymentCollectionViewModel _discountedInvoiceList;
        private ComparatorSearchCollectionViewModel _comparatorList;
        /// <summary>
        /// Staging lists for LoadData: each one is written by a single fetch method, read only by
        /// the merge continuation, and reset once merged. _apComparatorInvoiceCount holds the
        /// service summaries as returned, while the others hold wrapped view models.
        /// </summary>
        private List<APDetailsLandingPageResponseViewModel> _apDetailsOverview;
        private List<APCostApprovalLandingPageResponseViewModel> _commitmentOverview;
        private List<APCostApprovalLandingPageResponseViewModel> _agentAdvances;
        private List<APCostApprovalLandingPageResponseViewModel> _agentInvoices;
        private List<APCostApprovalLandingPageResponseViewModel> _apCostApprovalOverview;
        private List<APPendingInvCountDeptwiseLandingPageResponseViewModel> _apPendingDeptWise;
        private List<InvoiceComparatorSummaryItem> _apComparatorInvoiceCount;
        /// <summary>
        /// Permission-driven flags set in Refresh; the matching navigation methods check them
        /// again, so a command does nothing while its flag is false even if the view still invokes
        /// it.
        /// </summary>
        private bool _isNavigateVesselCostApprovalVisible;
        private bool _isNavigateComparatorVisible;
        private bool _isNavigateCreateInvoiceVisible;
        private bool _isNavigateAccountsPayableVisible;
        private bool _isNavigatePaymentRunEnquiriesVisible;
        private bool _isNavigateOutstandingReportVisible;
        /// <summary>
        /// True when the module service lists a module named Vessel; set by
        /// CheckIfVesselDetailsModuleIsAssigned.
        /// </summary>
        private bool _isNavigateVesselDetailsVisible;
        /// <summary>
        /// True only while an agent advance or agent invoice count is open; reset at the start of
        /// each GetCostApprovalDetail.
        /// </summary>
        private bool _isAgentsVisible;
        /// <summary>
        /// Invoice type of the last cost approval grid opened; NavigateCostApprovalByVoucher passes
        /// it on so invoice management opens with the same type.
        /// </summary>
        private AwaitingApprovalInvoiceTypeEnum _awaitingApprovalInvoiceType;

        /// <summary>
        /// Built on the first read of SearchActions.
        /// </summary>
        private MenuItem _searchActions;

        /// <summary>
        /// Command backings, each created on the first read of its property.
        /// </summary>
        private RelayCommand<object> _getLineDetailsCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand<AvailableForPostingWrapper> _orderDetailCommand;
        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigateVesselCommand;
        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigateBankDetailSummaryCommand;
        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigateAccountsPayableCommand;
        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigatePaymentEnquiresCommand;
        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigateVesselCostApprovalCommand;
        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigateCreditNoteCommand;
        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigateOutStandingInvoiceReportCommand;
        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigatePOComparatorCommand;
        private RelayCommand<object> _getItemDetailCommand;
        private RelayCommand<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>> _navigateInvoiceOrderCommand;
        private RelayCommand<object> _getCostApprovalDetailCommand;
        private RelayCommand<object> _navigateAccountsPayableByVoucherCommand;
        private RelayCommand<object> _navigateCostApprovalByVoucherCommand;

        #endregion Field Members

        #region Public Properties

        /// <summary>
        /// This is a property for accounting company currency.
        /// </summary>
        public string CoyCurrency
        {
            // Copied from the selected card's CoyCurrency in GetItemDetail, so the open detail
            // grid can show amounts in that company's currency.
            get
            {
                return _coyCurrency;
            }

            set
            {
                // MvvmLight's Set stores the value and raises PropertyChanged only when it differs
                // from the current one; this property and the ones below rely on that, and
                // GetItemDetail works around it by clearing values to null before it assigns them.
                Set(() => CoyCurrency, ref _coyCurrency, value);
            }
        }

        /// <summary>
        /// This is a property for view lineDetailsList.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            // Stays null until the first voucher line lookup; CommandsCleanUp clears it and drops
            // it.
            get
            {
                return _lineDetailsList;
            }

            set
            {
                Set(() => LineDetailsList, ref _lineDetailsList, value);
            }
        }

        /// <summary>
        /// This is a property for CostApprovalDetailNonPO view list.
        /// </summary>
        public CostApprovalOverviewNonPODetailViewModel CostApprovalDetailNonPO
        {
            // Null until a cost approval, commitment or agent count is opened. Its row count
            // reaches ListTotalCount through CostApprovalOnRefreshComplete, or through
            // GetGroupedInvoices for the Group count.
            get
            {
                return _costApprovalDetailNonPO;
            }

            set
            {
                Set(() => CostApprovalDetailNonPO, ref _costApprovalDetailNonPO, value);
            }
        }

        /// <summary>
        /// This is a property for side list.
        /// </summary>
        public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            // Replaced by Refresh, and by the constructor in design mode. Every overview fetch
            // dereferences SideListFilter.Filter.Filter.MenuItem, so LoadData checks that chain
            // before it starts any fetch.
            get
            {
                return _sideListFilter;
            }

            set
            {
                Set(() => SideListFilter, ref _sideListFilter, value);
            }
        }

        /// <summary>
        /// This is a property for CompanyFilter view list.
        /// </summary>
        public List<string> CompanyFilterList
        {
            get
            {
                return _companyFilterList;
            }

            set
            {
                Set(() => CompanyFilterList, ref _companyFilterList, value);
            }
        }

        public SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> AllCompanyList
        {
            get
            {
                return _allCompanyList;
            }

            set
            {
                Set(() => AllCompanyList, ref _allCompanyList, value);
            }
        }

        /// <summary>
        /// This is a property for items view list.
        /// </summary>
        public SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper> VesselOrderItems
        {
            // One wrapper per accounting company, in the order the details overview returns them.
            // LoadData replaces the whole collection on each load, and sets it to null when the
            // filter scope is not one it loads for.
            get
            {
                return _vesselOrderItems;
            }

            set
            {
                Set(() => VesselOrderItems, ref _vesselOrderItems, value);
            }
        }

        /// <summary>
        /// This is a property for current selected item.
        /// </summary>
        public AccountsPayableLandingPageItemWrapper SelectedVessel
        {
            // Card whose detail is open; null before any click and after a click that toggles the
            // detail off. The voucher and order navigation methods read its company id and
            // description.
            get
            {
                return _selectedVessel;
            }

            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        /// <summary>
        /// This is a property for selected detail.
        /// </summary>
        public string SelectedItemDisplayText
        {
            // Side-list caption: the enum name of AccountingGroup after Refresh, then the
            // DisplayText of the chosen menu item once GetAllCompany runs.
            get
            {
                return _selectedItemDisplayText;
            }

            set
            {
                Set(() => SelectedItemDisplayText, ref _selectedItemDisplayText, value);
            }
        }

        /// <summary>
        /// This is a property for select overview flag.
        /// </summary>
        public OverviewLandingPageEnum? SelectedOverviewDetailFlags
        {
            // Holds the enum value used by switch statements, while SelectedItemHeader holds its
            // description text for display and for spotting repeat clicks.
            get
            {
                return _selectedOverviewDetailFlags;
            }

            set
            {
                Set(() => SelectedOverviewDetailFlags, ref _selectedOverviewDetailFlags, value);
            }
        }

        /// <summary>
        /// This is a property for Header of view.
        /// </summary>
        public string SelectedItemHeader
        {
            // Description of the open count. GetItemDetail and GetCostApprovalDetail compare it
            // with the clicked flag's description to tell a repeat click apart.
            get
            {
                return _selectedItemHeader;
            }

            set
            {
                Set(() => SelectedItemHeader, ref _selectedItemHeader, value);
            }
        }

        /// <summary>
        /// This is a property for view count.
        /// </summary>
        public int ListTotalCount
        {
            // Written by the OnRefreshComplete callbacks. The posting, confirm and discount
            // callbacks skip empty lists, so those grids leave the 0 set by GetItemDetail; the
            // comparator and cost approval callbacks write the count even when it is 0.
            get
            {
                return _listTotalCount;
            }

            set
            {
                Set(() => ListTotalCount, ref _listTotalCount, value);
            }
        }

        /// <summary>
        /// This property holds the items in posting and payment.
        /// </summary>
        public PostingAndPaymentCollectionViewModel PostingAndPaymentList
        {
            // Used for both the AvailableForPosting and the SelectForPayment counts; the two
            // differ only in the constructor flags and in IsFuturePostedVouchers.
            get
            {
                return _postingAndPaymentList;
            }

            set
            {
                Set(() => PostingAndPaymentList, ref _postingAndPaymentList, value);
            }
        }

        /// <summary>
        /// This property holds the items in confirm payment.
        /// </summary>
        public OverviewConfirmPaymentCollectionViewModel ConfirmPaymentList
        {
            // Used for both the ConfirmPayment and the FinalisePayment counts; GetDetailsGridList
            // tells them apart by the third constructor argument.
            get
            {
                return _confirmPaymentList;
            }

            set
            {
                Set(() => ConfirmPaymentList, ref _confirmPaymentList, value);
            }
        }

        /// <summary>
        /// This property holds the items in discounted invoice.
        /// </summary>
        public OverviewConfirmPaymentCollectionViewModel DiscountedInvoiceList
        {
            // Same type as ConfirmPaymentList, built with its fourth constructor argument set to
            // true for the DiscountedInvoices count.
            get
            {
                return _discountedInvoiceList;
            }

            set
            {
                Set(() => DiscountedInvoiceList, ref _discountedInvoiceList, value);
            }
        }

        /// <summary>
        /// This property holds the collection for comparator.
        /// </summary>
        public ComparatorSearchCollectionViewModel ComparatorList
        {
            // Built by GetComparatorList for the two comparator counts; its SearchRequest carries
            // the company id and the optional status filter.
            get
            {
                return _comparatorList;
            }

            set
            {
                Set(() => ComparatorList, ref _comparatorList, value);
            }
        }

        /// <summary>
        /// This property holds the value for    navigation button for Vessel Cost Approval.
        /// </summary>
        public bool IsNavigateVesselCostApprovalVisible
        {
            // Set from a security key in Refresh; NavigateVesselCostApproval and
            // NavigateCostApprovalByVoucher both check it.
            get { return _isNavigateVesselCostApprovalVisible; }
            set
            {
                Set(() => IsNavigateVesselCostApprovalVisible, ref _isNavigateVesselCostApprovalVisible, value);
            }
        }

        /// <summary>
        /// This property holds the value for    navigation button for Comparator.
        /// </summary>
        public bool IsNavigateComparatorVisible
        {
            // Checked by NavigatePOComparator, NavigateInvoiceOrder and NavigateToOrder before
            // they navigate.
            get { return _isNavigateComparatorVisible; }
            set
            {
                Set(() => IsNavigateComparatorVisible, ref _isNavigateComparatorVisible, value);
            }
        }

        /// <summary>
        /// This property holds the value for    navigation button for Create invoice / Credit Note.
        /// </summary>
        public bool IsNavigateCreateInvoiceVisible
        {
            // Checked by NavigateCreditNote.
            get { return _isNavigateCreateInvoiceVisible; }
            set
            {
                Set(() => IsNavigateCreateInvoiceVisible, ref _isNavigateCreateInvoiceVisible, value);
            }
        }

        /// <summary>
        /// This property holds the value for    navigation button for Accounts Payable.
        /// </summary>
        public bool IsNavigateAccountsPayableVisible
        {
            // Checked by NavigateAccountsPayable and NavigateAccountsPayableByVoucher.
            get { return _isNavigateAccountsPayableVisible; }
            set
            {
                Set(() => IsNavigateAccountsPayableVisible, ref _isNavigateAccountsPayableVisible, value);
            }
        }

        /// <summary>
        /// This property holds the value for    navigation button for Payment Enquiries.
        /// </summary>
        public bool IsNavigatePaymentRunEnquiriesVisible
        {
            // Checked by NavigatePaymentEnquires.
            get { return _isNavigatePaymentRunEnquiriesVisible; }
            set
            {
                Set(() => IsNavigatePaymentRunEnquiriesVisible, ref _isNavigatePaymentRunEnquiriesVisible, value);
            }
        }

        /// <summary>
        /// This property holds the value for    navigation button for outstanding report.
        /// </summary>
        public bool IsNavigateOutstandingReportVisible
        {
            // Checked by NavigateOutStandingInvoiceReport.
            get { return _isNavigateOutstandingReportVisible; }
            set
            {
                Set(() => IsNavigateOutstandingReportVisible, ref _isNavigateOutstandingReportVisible, value);
            }
        }

        /// <summary>
        /// This property holds the value for    navigation button for vessel details.
        /// </summary>
        public bool IsNavigateVesselDetailsVisible
        {
            // Set by CheckIfVesselDetailsModuleIsAssigned, which Refresh does not await, so it can
            // turn true after the cards have started loading.
            get { return _isNavigateVesselDetailsVisible; }
            set
            {
                Set(() => IsNavigateVesselDetailsVisible, ref _isNavigateVesselDetailsVisible, value);
            }
        }

        /// <summary>
        /// This property holds the value for   Agent Advances and Agent Invoices.
        /// </summary>
        public bool IsAgentsVisible
        {
            // Turned on by the agent advance and agent invoice cases of GetCostApprovalDetail and
            // off by every other cost approval click.
            get { return _isAgentsVisible; }
            set
            {
                Set(() => IsAgentsVisible, ref _isAgentsVisible, value);
            }
        }

        /// <summary>
        /// This is a menu for search actions.
        /// </summary>
        public MenuItem SearchActions
        {
            get
            {
                // Built once on first read, so the permission check in GetSearchActions is not
                // repeated on later reads.
                return _searchActions ?? (_searchActions = GetSearchActions());
            }
        }

        /// <summary>
        /// This is a getline details relay command for account payables overview .
        /// </summary>
        public RelayCommand<object> GetLineDetailsCommand
        {
            get
            {
                // Receives the voucher number as an object; GetLineDetailsList ignores anything
                // that is not a non-blank string.
                return _getLineDetailsCommand ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList));
            }
        }

        /// <summary>
        /// This is a refresh relay command for account payables overview.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                // Reloads only the cards; unlike Refresh, it keeps the current filter, permission
                // flags and selection.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails));
            }
        }

        /// <summary>
        /// This is a view details of the selected order.
        /// </summary>
        public RelayCommand<AvailableForPostingWrapper> OrderDetailCommand
        {
            get
            {
                // Opens the purchase order behind a row of the posting grid; see NavigateToOrder
                // for the guards.
                return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<AvailableForPostingWrapper>(NavigateToOrder));
            }
        }

        /// <summary>
        /// This is a navigate vessel details of the selected status card for account payables overview.
        /// </summary>
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigateVesselCommand
        {
            get
            {
                // Receives the card wrapper the user acted on; NavigateVessel ignores null cards.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigateVessel));
            }
        }

        /// <summary>
        /// This is a navigate bank detail summary  of the selected status card for account payables overview.
        /// </summary>
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigateBankDetailSummaryCommand
        {
            get
            {
                // Opens the summary dialog for the card's company; it is the only card command
                // with no permission flag.
                return _navigateBankDetailSummaryCommand ?? (_navigateBankDetailSummaryCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigateBankDetailSummary));
            }
        }

        /// <summary>
        /// This is a navigate account payables of the selected status card for account payables overview.
        /// </summary>
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigateAccountsPayableCommand
        {
            get
            {
                return _navigateAccountsPayableCommand ?? (_navigateAccountsPayableCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigateAccountsPayable));
            }
        }

        /// <summary>
        /// This is a navigate payment enquiries of the selected status card for account payables overview.
        /// </summary>
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigatePaymentEnquiresCommand
        {
            get
            {
                return _navigatePaymentEnquiresCommand ?? (_navigatePaymentEnquiresCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigatePaymentEnquires));
            }
        }

        /// <summary>
        /// This is a navigate vessel cost approval of the selected status card for account payables overview.
        /// </summary>
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigateVesselCostApprovalCommand
        {
            get
            {
                return _navigateVesselCostApprovalCommand ?? (_navigateVesselCostApprovalCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigateVesselCostApproval));
            }
        }

        /// <summary>
        /// This is a navigate credit note detail of the selected status card for account payables overview.
        /// </summary>
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigateCreditNoteCommand
        {
            get
            {
                return _navigateCreditNoteCommand ?? (_navigateCreditNoteCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigateCreditNote));
            }
        }

        /// <summary>
        /// This is a navigate out standing Invoice Report of the selected status card for account payables overview.
        /// </summary>
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigateOutStandingInvoiceReportCommand
        {
            get
            {
                return _navigateOutStandingInvoiceReportCommand ?? (_navigateOutStandingInvoiceReportCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigateOutStandingInvoiceReport));
            }
        }

        /// <summary>
        /// This is a navigate PO Comparator of the selected status card for account payables overview.
        /// </summary>
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigatePOComparatorCommand
        {
            get
            {
                return _navigatePOComparatorCommand ?? (_navigatePOComparatorCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigatePOComparator));
            }
        }

        /// <summary>
        /// This is a get item details.
        /// </summary>
        public RelayCommand<object> GetItemDetailCommand
        {
            get
            {
                // Expects a List<object> that holds the OverviewLandingPageEnum at index 0 and the
                // card wrapper at index 1.
                return _getItemDetailCommand ?? (_getItemDetailCommand = new RelayCommand<object>(GetItemDetail));
            }
        }

        /// <summary>
        /// This is a command to navigate to Invoice Order.
        /// </summary>
        public RelayCommand<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>> NavigateInvoiceOrderCommand
        {
            get
            {
                // Starts an order lookup without awaiting it; see NavigateInvoiceOrder.
                return _navigateInvoiceOrderCommand ?? (_navigateInvoiceOrderCommand = new RelayCommand<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>>(NavigateInvoiceOrder));
            }
        }

        /// <summary>
        /// This is a get CostApprovalDetail of the selected status card for account payables overview.
        /// </summary>
        public RelayCommand<object> GetCostApprovalDetailCommand
        {
            get
            {
                // Takes the same List<object> shape as GetItemDetailCommand, for cost approval,
                // commitment and agent counts.
                return _getCostApprovalDetailCommand ?? (_getCostApprovalDetailCommand = new RelayCommand<object>(GetCostApprovalDetail));
            }
        }

        /// <summary>
        /// This is a command to navigate to account payables via voucher number.
        /// </summary>
        public RelayCommand<object> NavigateAccountsPayableByVoucherCommand
        {
            get
            {
                // The row is cast with as, so a parameter of any other type does nothing.
                return _navigateAccountsPayableByVoucherCommand ?? (_navigateAccountsPayableByVoucherCommand = new RelayCommand<object>(NavigateAccountsPayableByVoucher));
            }
        }

        /// <summary>
        /// This is a command to navigate to cost approval via voucher number.
        /// </summary>
        public RelayCommand<object> NavigateCostApprovalByVoucherCommand
        {
            get
            {
                // Expects a NonPOOverviewCostApprovalViewModel row; any other type does nothing.
                return _navigateCostApprovalByVoucherCommand ?? (_navigateCostApprovalByVoucherCommand = new RelayCommand<object>(NavigateCostApprovalByVoucher));
            }
        }

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// This is a constructor for accounts payable overview view.
        /// </summary>
        public AccountsPayableOverviewStartViewModel() : base("Accounts Payable Overview", "Accounts Payable Overview", new ResourceIcon("AccountsPayableGeometry"))
        {
            // Outside design mode the constructor sets up nothing beyond the base title and icon,
            // and loading starts from Refresh instead.
            if (IsInDesignMode)
            {
                // Builds the same AccountingGroup-scoped filter as Refresh, so the designer has a
                // filter for LoadData to read.
                if (SideListFilter == null)
                {
                    SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, new EntityAccountingCompanyStartParameter(), GetAllCompany)
                    {
                        IsVesselsOpen = false,
                        Filter =
                        {
                            Filter =
                            {
                                MenuItem = new UserMenuItem
                                {
                                    UserMenuItemType = UserMenuItemType.AccountingGroup
                                }
                            }
                        }
                    };
                    // The caption is the enum name looked up from its key value.
                    SelectedItemDisplayText = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserMenuItemType), EnumsHelper.GetKeyValue(UserMenuItemType.AccountingGroup));
                }

                // Design-time load through the same path as the refresh command.
                RefreshPageDetails();
            }
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Runs as async void, so callers cannot wait for it and IsNavigateVesselDetailsVisible may
        /// change after the page is shown. A null module list leaves the flag as it was.
        /// </summary>
        private async void CheckIfVesselDetailsModuleIsAssigned()
        {
            CancellationToken token = GetCurrentCancellationToken();
            List<EvraTo.Framework.Common.Model.SharedAPI.Module> ModuleList = await VMService.ModuleService.GetModules();
            if (ModuleList != null)
            {
                // Exact, case-sensitive match on the module name; any one matching module is
                // enough.
                IsNavigateVesselDetailsVisible=ModuleList.Any(x => x.ModuleName == "Vessel");
            }
        }

        /// <summary>
        /// Reloads the company cards. For the accepted scopes it marks the card list busy, starts
        /// seven overview queries at once, and merges their results into a new collection when all
        /// of them have finished. Any other scope, or a missing filter or menu item, sets the cards
        /// to null.
        /// </summary>
        private async void LoadData()
        {
            // Only these UserMenuItemType scopes produce cards; adding a new scope means adding it
            // here, or its selection will clear the card list.
            if (SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter.MenuItem != null && (SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AccountingGroup || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.OperationalGroup || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.ManagementGroup || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AccountingCompany || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Office || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Management || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.EPORole || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.EPOVessel || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.UserRole || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Fleet))
            {
                // The collection has to exist before AddIsBusy so that the busy state has a target
                // during the first load.
                if (VesselOrderItems == null)
                    VesselOrderItems = new SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper>();

                VesselOrderItems.AddIsBusy();
                try
                {
                    // ContinueWith runs once WhenAll has finished, whether or not a fetch faulted,
                    // so the continuation judges success by the staging fields and not by the task
                    // state. A fetch that failed or was cancelled does not assign its field, and
                    // an exception thrown while merging surfaces at this await and is swallowed by
                    // the catch below.
                    VesselOrderItems = await Task.WhenAll(GetAPDetailsAsync(), GetAPCostApprovalAsync(), GetAPPendingInvDeptWise(),  GetAPComparatorCountOverView(), GetCommintmentCountAsync(), GetAgentAdvancesCount(), GetAgentInvoicesCount())
                        .ContinueWith<SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper>>((response) =>
                    {
                        // A null staging list means its fetch returned null or did not complete;
                        // the continuation then returns an empty collection, and the cards are
                        // replaced by nothing. _apComparatorInvoiceCount is not part of this
                        // check.
                        if (_apDetailsOverview != null && _apCostApprovalOverview != null && _apPendingDeptWise != null  && _commitmentOverview != null && _agentAdvances != null && _agentInvoices != null)
                        {
                            // There is one card per entry in _apDetailsOverview, each joined to
                            // the first entry with the same AccountingCompanyId in every other
                            // list. A company that appears only in the other lists gets no card.
                            var items = new SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper>();
                            // Each Select wraps the previous stage as a, so the number of .a steps
                            // names the stage: six for detailOverview and costApproval, five for
                            // pendingDeptWise, four for ComparatorInvoice, three for
                            // commitmentDetail, two for agentAdvanceDetail and none for
                            // agentInvoiceDetail. Inserting a stage shifts every path by one. The
                            // comparator counts fall back to 0 when no summary matches:
                            // InvoiceCount 5 with DisputedInvoiceCount 2 gives 5 and 2, and no
                            // match gives 0 and 0.
                            items.AddRange(_apDetailsOverview.Select(detailOverview => new { detailOverview, costApproval = _apCostApprovalOverview.Where(x=>x.AccountingCompanyId==detailOverview.AccountingCompanyId).FirstOrDefault() }).Select(a => new { a, pendingDeptWise = _apPendingDeptWise.Where(x => x.AccountingCompanyId == a.detailOverview.AccountingCompanyId).FirstOrDefault() }).Select(a => new { a, ComparatorInvoice = _apComparatorInvoiceCount.Where(x => x.AccountingCompanyId == a.a.detailOverview.AccountingCompanyId).FirstOrDefault() }).Select(a => new { a , commitmentDetail= _commitmentOverview.Where(x => x.AccountingCompanyId == a.a.a.detailOverview.AccountingCompanyId).FirstOrDefault()}).Select(a => new { a, agentAdvanceDetail = _agentAdvances.Where(x => x.AccountingCompanyId == a.a.a.a.detailOverview.AccountingCompanyId).FirstOrDefault() }).Select(a=>new { a , agentInvoiceDetail = _agentInvoices.Where(x => x.AccountingCompanyId == a.a.a.a.a.detailOverview.AccountingCompanyId).FirstOrDefault() }).Select(
                            a => new AccountsPayableLandingPageItemWrapper(new AccountsPayableLandingPageItem
                            {
                                Identifier = a.a.a.a.a.a.detailOverview.Identifier,
                                AccountingCompanyId = a.a.a.a.a.a.detailOverview.AccountingCompanyId,
                                Description = a.a.a.a.a.a.detailOverview.Description,
                                AvailableForPostingCount = a.a.a.a.a.a.detailOverview.AvailableForPostingInvoiceCount,
                                SelectForPaymentCount = a.a.a.a.a.a.detailOverview.SelectForPaymentInvoiceCount,
                                ConfirmPaymentCount = a.a.a.a.a.a.detailOverview.ConfirmPaymentInvoiceCount,
                                FinalisePaymentCount = a.a.a.a.a.a.detailOverview.FinalisePaymentInvoiceCount,
                                DiscountedInvoiceCount = a.a.a.a.a.a.detailOverview.DiscountedInvoiceCount,
                                CostApprovalTotalCount = a.a.a.a.a.a.costApproval.TotalInvoices,
                                CostApprovalPendingCount = a.a.a.a.a.a.costApproval.TotalPendingInvoices,
                                CostApprovalDisputedCount = a.a.a.a.a.a.costApproval.TotalDisputedInvoices,
                                CostApprovalAwaitingCount = a.a.a.a.a.a.costApproval.TotalAwaitingApprovalInvoices,
                                CostApprovalGroupCount = a.a.a.a.a.a.costApproval.TotalGroupInvoices,
                                AccountsCount = a.a.a.a.a.pendingDeptWise.TotalPendingInvoiceAccounts,
                                CrewCount = a.a.a.a.a.pendingDeptWise.TotalPendingInvoiceCrew,
                                TechnicalCount = a.a.a.a.a.pendingDeptWise.TotalPendingInvoicesTechnical,
                                QualityAssuranceCount = a.a.a.a.a.pendingDeptWise.TotalPendingInvoicesQA,
                                ComparatorTotalCount = a.a.a.a.ComparatorInvoice != null ? a.a.a.a.ComparatorInvoice.InvoiceCount : 0,
                                ComparatorDisputedCount = a.a.a.a.ComparatorInvoice != null ? a.a.a.a.ComparatorInvoice.DisputedInvoiceCount : 0,
                                CoyCurrency = a.a.a.a.a.a.detailOverview.CoyCurrency,
                                CommitmentTotalCount = a.a.a.commitmentDetail.TotalInvoices,
                                CommitmentPendingCount = a.a.a.commitmentDetail.TotalPendingInvoices,
                                CommitmentDisputedCount = a.a.a.commitmentDetail.TotalDisputedInvoices,
                                CommitmentAwaitingCount = a.a.a.commitmentDetail.TotalAwaitingApprovalInvoices,
                                CommitmentDraftCount = a.a.a.commitmentDetail.DraftInvoiceCount,
                                AgentAdvancesTotalCount = a.a.agentAdvanceDetail.TotalInvoices,
                                AgentAdvancesPendingCount = a.a.agentAdvanceDetail.TotalPendingInvoices,
                                AgentAdvancesDisputedCount = a.a.agentAdvanceDetail.TotalDisputedInvoices,
                                AgentAdvancesAwaitingCount = a.a.agentAdvanceDetail.TotalAwaitingApprovalInvoices,
                                AgentInvoicesTotalCount = a.agentInvoiceDetail.TotalInvoices,
                                AgentInvoicesPendingCount = a.agentInvoiceDetail.TotalPendingInvoices,
                                AgentInvoicesDisputedCount = a.agentInvoiceDetail.TotalDisputedInvoices,
                                AgentInvoicesAwaitingCount = a.agentInvoiceDetail.TotalAwaitingApprovalInvoices,
                            }
                            , NavigationContext)));
                            // The fetched lists are emptied and released once they have been
                            // merged, so the next load always works from fresh server results.
                            _apDetailsOverview.Clear();
                            _apCostApprovalOverview.Clear();
                            _apPendingDeptWise.Clear();
                            _apComparatorInvoiceCount.Clear();
                            _commitmentOverview.Clear();
                            _apDetailsOverview = null;
                            _apCostApprovalOverview = null;
                            _apPendingDeptWise = null;
                            _commitmentOverview = null;
                            _agentAdvances = null;
                            _agentInvoices = null;
                            // The awaited continuation result becomes the new VesselOrderItems.
                            return items;
                        }
                        else return new SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper>();

                    });
                }
                catch (Exception)
                { }
                finally
                {
                    // Runs after success, after an empty result and after a swallowed exception
                    // alike; on an exception the assignment above never happened, so
                    // VesselOrderItems still holds the collection it had before the await.
                    VesselOrderItems.RemoveIsBusy();
                }
            }
            else
            {
                // Scopes outside the accepted list show no cards at all.
                VesselOrderItems = null;
            }
        }

        /// <summary>
        /// Fetches per-company posting, payment, confirm, finalise and discount counts for the
        /// filter's menu item into _apDetailsOverview. A null response leaves the field as it was,
        /// and only cancellation is caught here.
        /// </summary>
        private async Task GetAPDetailsAsync()
        {
            try
            {
                // Each of the seven fetches asks for its own current cancellation token, all while
                // the others are in flight.
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAPDetailsOverview(SideListFilter.Filter.Filter.MenuItem, CreateCurrentCancelationToken());
                if (result != null)
                {
                    _apDetailsOverview = result.Select(x => new APDetailsLandingPageResponseViewModel(x, NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Cost approval counts for ordinary invoices. This fetch and three others call the same
        /// service with IsShowAllDepartment true and differ only in AwaitingApprovalInvoiceType:
        /// Invoices here, then Commitment, Agent_Advances and Agent_Invoices.
        /// </summary>
        private async Task GetAPCostApprovalAsync()
        {
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAPCostApprovalOverview(new GetAPCostApprovalOverviewRequest() { UserMenuItem = SideListFilter.Filter.Filter.MenuItem, IsShowAllDepartment = true, AwaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Invoices }, CreateCurrentCancelationToken());
                if (result != null)
                {
                    _apCostApprovalOverview = result.Select(x => new APCostApprovalLandingPageResponseViewModel(x, NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Pending invoice counts per company, split into accounts, crew, technical and quality
        /// assurance, which become the card's department counts.
        /// </summary>
        private async Task GetAPPendingInvDeptWise()
        {
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAPPendingInvCountDeptwise(SideListFilter.Filter.Filter.MenuItem, CreateCurrentCancelationToken());
                if (result != null)
                {
                    _apPendingDeptWise = result.Select(x => new APPendingInvCountDeptwiseLandingPageResponseViewModel(x, NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Invoice comparator totals per company; the merge reads InvoiceCount and
        /// DisputedInvoiceCount from them.
        /// </summary>
        private async Task GetAPComparatorCountOverView()
        {
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceComparatorSummary(SideListFilter.Filter.Filter.MenuItem, CreateCurrentCancelationToken());
                if (result != null)
                {
                    // Kept as the service's own summary items, without a view model wrapper.
                    _apComparatorInvoiceCount = result.ComparatorSummaryList;
                }
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Commitment counts per company; only this query supplies the card's draft count, through
        /// DraftInvoiceCount.
        /// </summary>
        private async Task GetCommintmentCountAsync()
        {
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAPCostApprovalOverview(new GetAPCostApprovalOverviewRequest() { UserMenuItem = SideListFilter.Filter.Filter.MenuItem, IsShowAllDepartment = true, AwaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Commitment }, CreateCurrentCancelationToken());
                if (result != null)
                {
                    _commitmentOverview = result.Select(x => new APCostApprovalLandingPageResponseViewModel(x, NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Agent advance counts per company, used for the card's four agent advance figures.
        /// </summary>
        private async Task GetAgentAdvancesCount()
        {
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAPCostApprovalOverview(new GetAPCostApprovalOverviewRequest() { UserMenuItem = SideListFilter.Filter.Filter.MenuItem, IsShowAllDepartment = true, AwaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Advances }, CreateCurrentCancelationToken());
                if (result != null)
                {
                    _agentAdvances = result.Select(x => new APCostApprovalLandingPageResponseViewModel(x, NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Agent invoice counts per company, used for the card's four agent invoice figures.
        /// </summary>
        private async Task GetAgentInvoicesCount()
        {
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAPCostApprovalOverview(new GetAPCostApprovalOverviewRequest() { UserMenuItem = SideListFilter.Filter.Filter.MenuItem, IsShowAllDepartment = true, AwaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Invoices }, CreateCurrentCancelationToken());
                if (result != null)
                {
                    _agentInvoices = result.Select(x => new APCostApprovalLandingPageResponseViewModel(x, NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException)
            { }
        }


        /// <summary>
        /// Handler for the refresh command; it reloads the cards with the current filter.
        /// </summary>
        private void RefreshPageDetails()
        {
            LoadData();
        }

        /// <summary>
        /// Callback handed to the side filter. The menuItem argument is not read: the filter's
        /// current MenuItem supplies both the caption and the query scope.
        /// </summary>
        private void GetAllCompany(EntityAccountingCompanyStartParameter menuItem)
        {
            // Nothing happens while any link of the filter chain is null, so the caption and the
            // cards keep their previous values.
            if (SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null && SideListFilter.Filter.Filter.MenuItem != null)
            {
                SelectedItemDisplayText = SideListFilter.Filter.Filter.MenuItem.DisplayText;

                LoadData();
            }
        }

        /// <summary>
        /// Completion callback for the posting and payment grid; a null or empty list leaves
        /// ListTotalCount as it was.
        /// </summary>
        private void OnPostingAndPaymentListComplete()
        {
            if (PostingAndPaymentList != null && PostingAndPaymentList.Any())
            {
                ListTotalCount = PostingAndPaymentList.Count();
            }
        }

        /// <summary>
        /// Completion callback for the confirm and finalise grid, which both use
        /// ConfirmPaymentList.
        /// </summary>
        private void OnConfirmPaymentListComplete()
        {
            if (ConfirmPaymentList != null && ConfirmPaymentList.Any())
            {
                ListTotalCount = ConfirmPaymentList.Count();
            }
        }

        /// <summary>
        /// Completion callback for the discounted invoice grid.
        /// </summary>
        private void OnDiscountedInvoiceListComplete()
        {
            if (DiscountedInvoiceList != null && DiscountedInvoiceList.Any())
            {
                ListTotalCount = DiscountedInvoiceList.Count();
            }
        }

        /// <summary>
        /// Unlike the three callbacks above, this one writes the count even when it is 0.
        /// </summary>
        private void OnComparatorListComplete()
        {
            if (ComparatorList != null)
            {
                ListTotalCount = ComparatorList.Count();
            }
        }

        /// <summary>
        /// Full page reset: it rebuilds the side filter scoped to AccountingGroup, initialises its
        /// vessel list, resets the caption, re-reads every permission flag, starts the vessel
        /// module check and reloads the cards.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, new EntityAccountingCompanyStartParameter(), GetAllCompany)
            {
                IsVesselsOpen = false,
                Filter =
                {
                    Filter =
                    {
                        MenuItem = new UserMenuItem
                        {
                            UserMenuItemType = UserMenuItemType.AccountingGroup
                        }
                    }
                }
            };
            SideListFilter.Vessels.Initialise();
            SelectedItemDisplayText = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserMenuItemType), EnumsHelper.GetKeyValue(UserMenuItemType.AccountingGroup));
            // Each flag comes from GetSecurityKey on the AccountsPayable module with a fixed key.
            // The navigation methods read these flags when they run, so a permission change shows
            // up after the next Refresh.
            IsNavigateComparatorVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "0FD9392D-5D13-4CF4-9C8F-D14A61B9044C").Permission;
            IsNavigateCreateInvoiceVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "C60AD8BA-82CA-456E-AAEF-FCF1213B971A").Permission;
            IsNavigateVesselCostApprovalVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission;
            IsNavigateAccountsPayableVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission;
            IsNavigateOutstandingReportVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "A62B7D65-6CDB-424B-BC8A-84726864DB8C").Permission;
            IsNavigatePaymentRunEnquiriesVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "5EB384D5-4DD1-47DD-A891-5E44F42FE341").Permission;

            // Not awaited; LoadData starts at once, before the module list has returned.
            CheckIfVesselDetailsModuleIsAssigned();
            LoadData();
        }

        /// <summary>
        /// Builds the search menu. The Invoice Search entry is added only when its permission is
        /// granted; otherwise an empty MenuItem is returned rather than null.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            var searchActions = new MenuItem();
            var searchMenus = new List<MenuItem>();

            // Checked once, because SearchActions caches the result.
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "753ABF25-523C-489F-9A3C-630470174A7A").Permission)
            {
                searchMenus.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(SearchInvoice)) { DisplaySize=Common.ViewModel.Menu.DisplaySize.Large});
            }

            if (searchMenus.Any())
            {
                searchActions.Items.AddRange(searchMenus);
            }
            return searchActions;
        }

        /// <summary>
        /// Uses the card's Identifier, not its AccountingCompanyId, as the vessel navigation key.
        /// </summary>
        private void NavigateVessel(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(selectedItem.Entity.Identifier);
            }
        }

        /// <summary>
        /// Needs a card with a non-blank company id; the dialog receives the navigation context and
        /// that id.
        /// </summary>
        private void NavigateBankDetailSummary(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.AccountsPayable.NavigateAPOverviewSummaryDialog(NavigationContext, selectedItem.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Opens accounts payable for the whole company, without a voucher.
        /// </summary>
        private void NavigateAccountsPayable(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && IsNavigateAccountsPayableVisible)
            {
                VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(selectedItem.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Opens payment enquiries already scoped to the card's accounting company.
        /// </summary>
        private void NavigatePaymentEnquires(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && IsNavigatePaymentRunEnquiriesVisible)
            {
                // Builds a menu item for one accounting company: Description Alpha and company 100
                // give DisplayText "Alpha - 100" and OtherIdentifiers CoyId = 100.
                UserMenuItem item = new()
                {
                    Identifier = selectedItem.Entity.Identifier,
                    UserMenuItemType = UserMenuItemType.AccountingCompany,
                    DisplayText = selectedItem.Entity.Description + " - " + selectedItem.Entity.AccountingCompanyId,
                    OtherIdentifiers = new Dictionary<string, dynamic> { { "CoyId", selectedItem.Entity.AccountingCompanyId } }
                };
                VMService.ModuleNavigationService.AccountsPayable.CreatePaymentEnquiries(item);
            }
        }

        /// <summary>
        /// Opens invoice management for the whole company; unlike NavigateCostApprovalByVoucher, it
        /// sends no voucher and no status list.
        /// </summary>
        private void NavigateVesselCostApproval(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem is not null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && SideListFilter is not null && IsNavigateVesselCostApprovalVisible)
            {
                ManagementVesselDetail shipDetail = new ManagementVesselDetail
                {
                    AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                };

                // The vessel detail carries only the company id; VesselName is left unset.
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(shipDetail, null, null, false, true);
            }
        }

        /// <summary>
        /// Opens the register vessel invoice / credit note screen. The card only has to be
        /// non-null, and its company is not passed on.
        /// </summary>
        private void NavigateCreditNote(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && IsNavigateCreateInvoiceVisible)
            {
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateRegisterInvoice(NavigationContext, "Register Vessel Invoice / Credit Note", false, null, false);
            }
        }

        /// <summary>
        /// Passes the card's AccountingCompanyId to the outstanding invoice report dialog.
        /// </summary>
        private void NavigateOutStandingInvoiceReport(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && IsNavigateOutstandingReportVisible)
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateOutStandingInvoiceReportDialogView(NavigationContext, selectedItem.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Opens the invoice comparator for the card's company.
        /// </summary>
        private void NavigatePOComparator(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && IsNavigateComparatorVisible)
            {
                VMService.ModuleNavigationService.Invoicing.NavigateInvoiceComparator(selectedItem.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Discards the task so the command returns at once; NavigateOrderAsync handles the busy
        /// state and the not-found alert itself.
        /// </summary>
        private void NavigateInvoiceOrder(BaseScrollItem<ComparatorInvoiceSearchResponseViewModel> selectedPurchaseOrderDetails)
        {
            if (IsNavigateComparatorVisible)
            {
                _ = NavigateOrderAsync(selectedPurchaseOrderDetails);
            }
        }

        /// <summary>
        /// Opens the voucher behind a row of the posting, payment or discount grid. The destination
        /// depends on SelectedOverviewDetailFlags, so the grid the row came from must still be the
        /// open one.
        /// </summary>
        private void NavigateAccountsPayableByVoucher(object selectedInvoice)
        {
            if (SelectedVessel != null && SelectedVessel.Entity != null && IsNavigateAccountsPayableVisible)
            {
                var selectitem = selectedInvoice as AvailableForPostingWrapper;
                var vesselManagementDetail = new ManagementVesselDetail();
                // Rows that are not AvailableForPostingWrapper, or that have no entity, are
                // ignored.
                if (selectitem != null && selectitem.Entity != null)
                {
                    // Only the five flags below do anything; comparator and cost approval flags
                    // fall through silently.
                    switch (SelectedOverviewDetailFlags)
                    {
                        // These three open accounts payable on the voucher. The third argument is
                        // true for a negative amount: -250 gives true and 250 gives false.
                        case OverviewLandingPageEnum.AvailableForPosting:
                        case OverviewLandingPageEnum.ConfirmPayment:
                        case OverviewLandingPageEnum.FinalisePayment:
                            vesselManagementDetail.AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId;
                            vesselManagementDetail.VesselName = SelectedVessel.Entity.Description;
                            VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(vesselManagementDetail, selectitem.Entity.VoucherNumber, (selectitem.Entity.Amount < 0));
                            break;

                        case OverviewLandingPageEnum.SelectForPayment:
                            // Checked first: a PostedDate later than DateTime.Today (midnight
                            // today) goes to prepayment even when the voucher is also deferred.
                            if (selectitem.Entity.PostedDate > DateTime.Today)
                            {
                                VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(SelectedVessel.Entity.AccountingCompanyId, selectitem.Entity.VoucherNumber);
                            }
                            else if (selectitem.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatusCategory.DeferredVoucher))
                            {
                                // Deferred payments open at company level, and the voucher number
                                // is not passed on.
                                VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(SelectedVessel.Entity.AccountingCompanyId);
                            }
                            else
                            {
                                vesselManagementDetail.AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId;
                                vesselManagementDetail.VesselName = SelectedVessel.Entity.Description;
                                VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(vesselManagementDetail, selectitem.Entity.VoucherNumber, (selectitem.Entity.Amount < 0));
                            }
                            break;

                        case OverviewLandingPageEnum.DiscountedInvoices:
                            // The discounted invoice tabs get a company preview built from the
                            // open card and the row's voucher number.
                            AccountingCompanyPreviewWrapperViewModel previewViewModel = new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview()
                            {
                                AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId,
                            }, NavigationContext, selectitem.Entity.VoucherNumber, false);
                            // The row's payment method is copied onto the preview before the tabs
                            // open.
                            previewViewModel.PaymentMtehod = selectitem.Entity.InvoicePaymentMethod;
                            VMService.ModuleNavigationService.AccountsPayable.NavigateDiscountedInvoicesTabs(NavigationContext, previewViewModel);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens invoice management on one voucher from the cost approval grid. The status list
        /// comes from the open count, and the invoice type is the one GetCostApprovalDetail saved.
        /// </summary>
        private void NavigateCostApprovalByVoucher(object selectedInvoice)
        {
            if (SelectedVessel != null && SelectedVessel.Entity != null && IsNavigateVesselCostApprovalVisible)
            {
                var selectitem = selectedInvoice as NonPOOverviewCostApprovalViewModel;
                if (selectitem != null && selectitem.Entity != null && SideListFilter != null)
                {
                    List<InvoiceApprovalStatus> statusvalue = new List<InvoiceApprovalStatus>();
                    // Stays false on every path.
                    bool isShowPreviewAll = false;
                    var vesselManagment = new ManagementVesselDetail();

                    vesselManagment.AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId;
                    vesselManagment.VesselName = SelectedVessel.Entity.Description;

                    // Awaiting-approval, disputed and pending flags each map to their own status,
                    // Group maps to both grouping statuses, and CommitmentDraft maps to Draft. The
                    // totals and every agent flag pass an empty list.
                    if (SelectedOverviewDetailFlags == OverviewLandingPageEnum.CostApprovalAwaitingApproval || SelectedOverviewDetailFlags == OverviewLandingPageEnum.CommitmentAwaitingApproval)
                    {
                        statusvalue.Add(InvoiceApprovalStatus.AwaitingApproval);
                    }
                    else if (SelectedOverviewDetailFlags == OverviewLandingPageEnum.CostApprovalDisputed || SelectedOverviewDetailFlags == OverviewLandingPageEnum.CommitmentDisputed)
                    {
                        statusvalue.Add(InvoiceApprovalStatus.Disputed);
                    }
                    else if (SelectedOverviewDetailFlags == OverviewLandingPageEnum.Pending || SelectedOverviewDetailFlags == OverviewLandingPageEnum.CommitmentPending)
                    {
                        statusvalue.Add(InvoiceApprovalStatus.Pending);
                    }
                    else if (SelectedOverviewDetailFlags == OverviewLandingPageEnum.Group)
                    {
                        statusvalue.Add(InvoiceApprovalStatus.Grouping);
                        statusvalue.Add(InvoiceApprovalStatus.GroupingInvoiceComplete);
                    }
                    else if (SelectedOverviewDetailFlags == OverviewLandingPageEnum.CommitmentDraft)
                    {
                        statusvalue.Add(InvoiceApprovalStatus.Draft);
                    }


                    // The last argument carries _awaitingApprovalInvoiceType, which matches the
                    // open grid only while no other cost approval count has been clicked since.
                    VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(vesselManagment, selectitem.Entity.InvoiceVoucherNumber, statusvalue, isShowPreviewAll, true, _awaitingApprovalInvoiceType);
                }
            }
        }

        /// <summary>
        /// Opens the purchase order named on a posting-grid row under the open card's company. Rows
        /// with no order number are ignored.
        /// </summary>
        private void NavigateToOrder(AvailableForPostingWrapper selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !String.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !String.IsNullOrEmpty(SelectedVessel.Entity.AccountingCompanyId) && IsNavigateComparatorVisible)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, SelectedVessel.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Looks up the purchase order for a comparator row and navigates to it, or shows an alert
        /// when it cannot find the order.
        /// </summary>
        private async Task NavigateOrderAsync(BaseScrollItem<ComparatorInvoiceSearchResponseViewModel> selectedPurchaseOrderDetails)
        {
            AddIsBusy();

            // A fresh token is created for this lookup after the current one is released.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            PurchOrderDetails order = null;

            if (selectedPurchaseOrderDetails != null && selectedPurchaseOrderDetails.Entity != null)
            {
                if (!string.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.Entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.Entity.OrderNumber))
                {
                    PurchOrderDetails req = new PurchOrderDetails()
                    {
                        CoyId = selectedPurchaseOrderDetails.Entity.AccountingCompanyId,
                        OrdOrderNo = selectedPurchaseOrderDetails.Entity.OrderNumber,
                    };
                    try
                    {
                        order = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);
                    }
                    catch (OperationCanceledException)
                    { }
                }

                // order stays null when either id is blank, when the service returns null, or when
                // the lookup is cancelled, and all three show the same alert. A null row or entity
                // shows no alert.
                if (order != null)
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(order.OrdOrderNo, order.CoyId);
                }
                else
                {
                    VMService.DialogService.Alert("Order not found.");
                }
            }
            // Reached on both the found and the not-found paths, pairing with AddIsBusy above.
            RemoveIsBusy();
        }

        /// <summary>
        /// Handles a click on a posting, payment, discount or comparator count. A click on a
        /// different card or count opens that count's grid, and a second click on the same one
        /// closes the selection.
        /// </summary>
        private void GetItemDetail(object selectedItem)
        {
            // Reset first, so that grids whose completion callbacks skip empty lists end up
            // showing 0.
            ListTotalCount = 0;
            var filterList = (List<object>)selectedItem;
            // Index 0 holds the flag and index 1 the card wrapper; both are cast directly.
            var selectedFlag = (OverviewLandingPageEnum)filterList[0];
            if (filterList.Any())
            {
                // A click counts as a repeat only when both the card reference and the header text
                // match, so the same card with a different count opens the new count.
                if (SelectedVessel != (AccountsPayableLandingPageItemWrapper)filterList[1] || SelectedItemHeader != EnumsHelper.GetDescription(selectedFlag))
                {
                    // Clearing to null first makes all three properties raise change
                    // notifications, because Set stays silent when a value is unchanged.
                    SelectedVessel = null;
                    SelectedItemHeader = null;
                    SelectedOverviewDetailFlags = null;
                    SelectedVessel = (AccountsPayableLandingPageItemWrapper)filterList[1];
                    SelectedItemHeader = EnumsHelper.GetDescription(selectedFlag);
                    SelectedOverviewDetailFlags = selectedFlag;
                    // Must run after SelectedVessel is assigned, because GetDetailsGridList reads
                    // the company from it.
                    GetDetailsGridList(selectedFlag);
                    CoyCurrency = SelectedVessel.Entity.CoyCurrency;
                }
                else
                {
                    // Toggle-off clears only the card and the header; the grids and
                    // SelectedOverviewDetailFlags keep their values.
                    SelectedVessel = null;
                    SelectedItemHeader = null;
                }
            }
        }

        /// <summary>
        /// Handles a click on a cost approval, commitment or agent count, with the same
        /// List&lt;object&gt; parameter and the same toggle rule as GetItemDetail.
        /// </summary>
        private void GetCostApprovalDetail(object selectedItem)
        {
            // The previous grid is released on every call, including a click that toggles the
            // detail off.
            if (CostApprovalDetailNonPO != null)
            {
                CostApprovalDetailNonPO.Cleanup();
                CostApprovalDetailNonPO = null;
            }

            var filterList = (List<object>)selectedItem;
            // A click counts as a repeat only when both the card and the header text match.
            if (SelectedVessel != (AccountsPayableLandingPageItemWrapper)filterList[1] || SelectedItemHeader != EnumsHelper.GetDescription((OverviewLandingPageEnum)filterList[0]))
            {
                SelectedOverviewDetailFlags = (OverviewLandingPageEnum)filterList[0];
                SelectedVessel = (AccountsPayableLandingPageItemWrapper)filterList[1];
                SelectedItemHeader = EnumsHelper.GetDescription((OverviewLandingPageEnum)filterList[0]);
                AccountsPayableLandingPageItemWrapper vesselWrapper = (AccountsPayableLandingPageItemWrapper)filterList[1];
                // Saved for GetLineDetailsList, which looks up voucher lines under this company.
                _accountingCompanyId = vesselWrapper.Entity.AccountingCompanyId;
                // Reset here; only the agent cases below turn it back on.
                IsAgentsVisible = false;
                // Every case follows one pattern: build the grid for the company with an invoice
                // type, plus a single-status filter except for the totals and Group; save the type
                // for NavigateCostApprovalByVoucher; attach the completion callback; then Refresh.
                // A flag with no case leaves the grid null.
                switch (SelectedOverviewDetailFlags)
                {
                    case OverviewLandingPageEnum.CostApprovalTotal:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Invoices);
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Invoices;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.CostApprovalAwaitingApproval:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Invoices, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.AwaitingApproval });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Invoices;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.Pending:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Invoices, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.Pending });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Invoices;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.CostApprovalDisputed:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Invoices, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.Disputed });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Invoices;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    // Group loads with no status filter; GetGroupedInvoices narrows and reorders
                    // the rows after loading.
                    case OverviewLandingPageEnum.Group:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Invoices);
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Invoices;
                        // This is the only case that uses a completion callback other than
                        // CostApprovalOnRefreshComplete.
                        CostApprovalDetailNonPO.OnRefreshComplete = GetGroupedInvoices;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.CommitmentTotal:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Commitment);
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Commitment;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.CommitmentAwaitingApproval:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Commitment, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.AwaitingApproval });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Commitment;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.CommitmentPending:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Commitment, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.Pending });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Commitment;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.CommitmentDisputed:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Commitment, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.Disputed });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Commitment;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.CommitmentDraft:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Commitment, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.Draft });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Commitment;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    // Every agent advance and agent invoice case sets IsAgentsVisible in addition
                    // to the common pattern.
                    case OverviewLandingPageEnum.AgentAdvancesTotal:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Agent_Advances);
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Advances;
                        IsAgentsVisible = true;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.AgentAdvancesDisputed:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Agent_Advances, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.Disputed });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Advances;
                        IsAgentsVisible = true;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.AgentAdvancesPending:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Agent_Advances, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.Pending });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Advances;
                        IsAgentsVisible = true;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.AgentInvoicesAwaiting:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Agent_Invoices, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.AwaitingApproval });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Invoices;
                        IsAgentsVisible = true;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.AgentAdvancesAwaiting:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Agent_Advances, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.AwaitingApproval });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Advances;
                        IsAgentsVisible = true;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.AgentInvoicesDisputed:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Agent_Invoices, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.Disputed });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Invoices;
                        IsAgentsVisible = true;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.AgentInvoicesPending:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Agent_Invoices, new List<InvoiceApprovalStatus>() { InvoiceApprovalStatus.Pending });
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Invoices;
                        IsAgentsVisible = true;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;

                    case OverviewLandingPageEnum.AgentInvoicesTotal:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(vesselWrapper.Entity.AccountingCompanyId, vesselWrapper.Entity.Description, false, null, NavigationContext, null, null, null, VesselEntityType.InvoiceAccountingCompany, AwaitingApprovalInvoiceTypeEnum.Agent_Invoices);
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Agent_Invoices;
                        IsAgentsVisible = true;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;
                }
            }
            else
            {
                // Toggle-off leaves SelectedOverviewDetailFlags and _accountingCompanyId set.
                SelectedVessel = null;
                SelectedItemHeader = null;
            }
        }

        /// <summary>
        /// Completion callback for the cost approval grids; it writes the count even when it is 0.
        /// </summary>
        private void CostApprovalOnRefreshComplete()
        {
            if (CostApprovalDetailNonPO != null)
            {
                ListTotalCount = CostApprovalDetailNonPO.Count();
            }
        }

        /// <summary>
        /// Rebuilds the Group grid from three slices in this order: Grouping rows, then
        /// GroupingInvoiceComplete rows, then Disputed rows that have no parent invoice and are
        /// neither Forwarder nor GroupWire. All other rows are dropped; for example, 10 loaded rows
        /// with 2 grouping, 1 complete and 3 qualifying disputed leave 6 rows and a ListTotalCount
        /// of 6.
        /// </summary>
        private void GetGroupedInvoices()
        {
            // The slices are materialised with ToList before Clear, since deferred Where queries
            // would otherwise read the emptied collection.
            var awaitingGrouping = CostApprovalDetailNonPO.Where(x => x.ApprovalStatus == InvoiceApprovalStatus.Grouping).ToList();
            var groupingComplete = CostApprovalDetailNonPO.Where(x => x.ApprovalStatus == InvoiceApprovalStatus.GroupingInvoiceComplete).ToList();
            var groupedInvoices = CostApprovalDetailNonPO.Where(x => x.ApprovalStatus == InvoiceApprovalStatus.Disputed
                                                                    && x.ParentInvoiceHeaderId == null
                                                                    && x.Attribute != (int)InvoiceAttributes.Forwarder
                                                                    && x.Attribute != (int)InvoiceAttributes.GroupWire).ToList();
            // Clearing and re-adding changes the row order as well as the row set.
            CostApprovalDetailNonPO.Clear();
            CostApprovalDetailNonPO.AddRange(awaitingGrouping);
            CostApprovalDetailNonPO.AddRange(groupingComplete);
            CostApprovalDetailNonPO.AddRange(groupedInvoices);
            if (CostApprovalDetailNonPO != null)
            {
                ListTotalCount = CostApprovalDetailNonPO.Count();
            }
        }

        /// <summary>
        /// Runs as async void. It does nothing for a non-string or blank voucher, or before any
        /// cost approval card has set _accountingCompanyId.
        /// </summary>
        private async void GetLineDetailsList(object voucher)
        {
            var voucherNumber = voucher as string;
            if (!string.IsNullOrWhiteSpace(voucherNumber) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                await GetLineDetailsListAsync(_accountingCompanyId, voucherNumber);
            }
        }

        /// <summary>
        /// Loads the account lines of one voucher into LineDetailsList and shows the busy state on
        /// that list while the request runs.
        /// </summary>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            // The list is created once and then reused, so bindings to it keep the same instance.
            if (LineDetailsList == null)
            {
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                LineDetailsList.Cleanup();
            }
            // A fresh token is created for this request after the current one is released.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<Lookup> result = null;

            LineDetailsList.AddIsBusy();
            try
            {
                // Repeats the caller's check, so blank ids skip the service call and add nothing.
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }
                if (result != null && result.Any())
                {
                    LineDetailsList.AddRange(result);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                LineDetailsList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Releases the posting, payment, discount and comparator grids first, so only the grid for
        /// the new flag is populated; then it builds and refreshes that grid for the open card's
        /// company. A flag with no case, or a missing card, leaves all four null.
        /// </summary>
        private void GetDetailsGridList(OverviewLandingPageEnum selectedFlag)
        {
            if (ComparatorList != null)
            {
                ComparatorList.Cleanup();
                ComparatorList = null;
            }
            if (PostingAndPaymentList != null)
            {
                PostingAndPaymentList.Cleanup();
                PostingAndPaymentList = null;
            }

            if (ConfirmPaymentList != null)
            {
                ConfirmPaymentList.Cleanup();
                ConfirmPaymentList = null;
            }
            if (DiscountedInvoiceList != null)
            {
                DiscountedInvoiceList.Cleanup();
                DiscountedInvoiceList = null;
            }

            // The grids need the card's company id, which comes from SelectedVessel.
            if (SelectedVessel != null && SelectedVessel.Entity != null)
            {
                switch (selectedFlag)
                {
                    case OverviewLandingPageEnum.AvailableForPosting:
                        PostingAndPaymentList = new PostingAndPaymentCollectionViewModel(NavigationContext, SelectedVessel.Entity.AccountingCompanyId, InvoiceStatusCategory.AvailableForPosting, false, true);
                        // false for the posting grid; the payment grid below sets null instead.
                        PostingAndPaymentList.IsFuturePostedVouchers = false;
                        PostingAndPaymentList.OnRefreshComplete = OnPostingAndPaymentListComplete;
                        PostingAndPaymentList.Refresh();
                        break;

                    case OverviewLandingPageEnum.SelectForPayment:
                        PostingAndPaymentList = new PostingAndPaymentCollectionViewModel(NavigationContext, SelectedVessel.Entity.AccountingCompanyId, InvoiceStatusCategory.SelectForPayment, false, false);
                        // Null here, where the posting grid above uses false.
                        PostingAndPaymentList.IsFuturePostedVouchers = null;
                        PostingAndPaymentList.OnRefreshComplete = OnPostingAndPaymentListComplete;
                        PostingAndPaymentList.Refresh();

                        break;

                    case OverviewLandingPageEnum.ComparatorTotal:
                    case OverviewLandingPageEnum.ComparatorDisputed:
                        GetComparatorList(selectedFlag);
                        break;

                    case OverviewLandingPageEnum.ConfirmPayment:
                        // Third argument false here and true for FinalisePayment; both share
                        // ConfirmPaymentList and its callback.
                        ConfirmPaymentList = new OverviewConfirmPaymentCollectionViewModel(NavigationContext, SelectedVessel.Entity.AccountingCompanyId, false, false);
                        ConfirmPaymentList.OnRefreshComplete = OnConfirmPaymentListComplete;
                        ConfirmPaymentList.Refresh();
                        break;

                    case OverviewLandingPageEnum.FinalisePayment:
                        // Differs from ConfirmPayment only in the third argument.
                        ConfirmPaymentList = new OverviewConfirmPaymentCollectionViewModel(NavigationContext, SelectedVessel.Entity.AccountingCompanyId, true, false);
                        ConfirmPaymentList.OnRefreshComplete = OnConfirmPaymentListComplete;
                        ConfirmPaymentList.Refresh();
                        break;

                    case OverviewLandingPageEnum.DiscountedInvoices:
                        // Fourth argument true, unlike the confirm and finalise grids.
                        DiscountedInvoiceList = new OverviewConfirmPaymentCollectionViewModel(NavigationContext, SelectedVessel.Entity.AccountingCompanyId, false, true);
                        DiscountedInvoiceList.OnRefreshComplete = OnDiscountedInvoiceListComplete;
                        DiscountedInvoiceList.Refresh();
                        break;
                }
            }
        }

        /// <summary>
        /// GetDetailsGridList sets ComparatorList to null first, so calls from there always build a
        /// new instance.
        /// </summary>
        private void GetComparatorList(OverviewLandingPageEnum selectedFlag)
        {
            if (ComparatorList == null)
            {
                ComparatorList = new ComparatorSearchCollectionViewModel();
            }
            List<InvoiceComparatorStatus> selectedFilterList = null;
            // ComparatorDisputed narrows the search to the awaiting approval, rejected and
            // disputed statuses; ComparatorTotal sends a null status list.
            if (selectedFlag == OverviewLandingPageEnum.ComparatorDisputed)
            {
                selectedFilterList = new List<InvoiceComparatorStatus>() { InvoiceComparatorStatus.AwaitingApproval, InvoiceComparatorStatus.Rejected, InvoiceComparatorStatus.Disputed };
            }
            // The search is scoped to a single accounting company, with no office.
            ComparatorList.SearchRequest = new InvoiceSearchRequest()
            {
                AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId,
                ComparatorStatus = selectedFilterList,
                OfficeIdentifier = null,
                UserMenuItemType = UserMenuItemType.AccountingCompany
            };
            ComparatorList.Refresh();
            ComparatorList.OnRefreshComplete = OnComparatorListComplete;
        }

        /// <summary>
        /// Target of the Invoice Search menu entry.
        /// </summary>
        private void SearchInvoice()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        /// <summary>
        /// Releases the commands first, then the child view models and staging lists, and calls
        /// base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            // Also releases the line details list and the cost approval grid.
            CommandsCleanUp();

            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            if (_companyFilterList != null)
            {
                _companyFilterList.Clear();
                _companyFilterList = null;
            }
            if (_allCompanyList != null)
            {
                _allCompanyList.Cleanup();
                _allCompanyList = null;
            }
            if (_vesselOrderItems != null)
            {
                _vesselOrderItems = null;
            }

            if (_selectedVessel != null)
            {
                // The selected card is cleaned up here, not just dropped.
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            if (_postingAndPaymentList != null)
            {
                _postingAndPaymentList.Cleanup();
                _postingAndPaymentList = null;
            }
            if (_confirmPaymentList != null)
            {
                _confirmPaymentList.Cleanup();
                _confirmPaymentList = null;
            }
            if (_discountedInvoiceList != null)
            {
                _discountedInvoiceList.Cleanup();
                _discountedInvoiceList = null;
            }
            if (_comparatorList != null)
            {
                _comparatorList.Cleanup();
                _comparatorList = null;
            }
            if (_apDetailsOverview != null)
            {
                _apDetailsOverview.Clear();
                _apDetailsOverview = null;
            }
            if (_apCostApprovalOverview != null)
            {
                _apCostApprovalOverview.Clear();
                _apCostApprovalOverview = null;
            }
            if (_apPendingDeptWise != null)
            {
                _apPendingDeptWise.Clear();
                _apPendingDeptWise = null;
            }
            if (_apComparatorInvoiceCount != null)
            {
                _apComparatorInvoiceCount.Clear();
                _apComparatorInvoiceCount = null;
            }
            if (_commitmentOverview != null)
            {
                _commitmentOverview.Clear();
                _commitmentOverview = null;
            }

            // Runs after every field above has been released.
            base.Cleanup();
        }

        /// <summary>
        /// Drops the command backings so they are rebuilt if the properties are read again. It also
        /// clears the line details list and the cost approval grid.
        /// </summary>
        private void CommandsCleanUp()
        {
            _refreshCommand = null;
            _navigateVesselCommand = null;
            _navigateAccountsPayableCommand = null;
            _navigatePaymentEnquiresCommand = null;
            _navigateVesselCostApprovalCommand = null;
            _navigateCreditNoteCommand = null;
            _navigateOutStandingInvoiceReportCommand = null;
            _navigatePOComparatorCommand = null;
            _getItemDetailCommand = null;
            _navigateInvoiceOrderCommand = null;
            _orderDetailCommand = null;
            _getCostApprovalDetailCommand = null;
            _navigateAccountsPayableByVoucherCommand = null;
            _navigateCostApprovalByVoucherCommand = null;
            // Cleared and then dropped, unlike the cost approval grid in GetCostApprovalDetail,
            // which gets Cleanup.
            if (_lineDetailsList != null)
            {
                _lineDetailsList.Clear();
                _lineDetailsList = null;
            }
            if (_costApprovalDetailNonPO != null)
            {
                _costApprovalDetailNonPO.Clear();
                _costApprovalDetailNonPO = null;
            }
        }

        #endregion Private Methods
    }
}

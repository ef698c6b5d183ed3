/*
 * Drives a leaving-management dashboard: a side filter tree picks a menu item, LoadData refreshes
 * the vessel rows for it, and clicking a count cell on a row loads one of five detail lists for
 * that vessel. Initialise creates the detail collections, fetches the current user, then builds
 * the side filter. The first load waits for the vessel filter's Initialised event, which also
 * hooks later filter applies to LoadData. LeavingMgmtVessels.SelectedItem and SelectedCountType
 * are the shared state that the detail, navigation and invoice commands read. ExportVessels fills
 * a report definition from the current menu item and user, queues it, and announces the request id
 * through the default Messenger.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
using EvraTo.Framework.Purchasing.ViewModel.Start.LeavingMgmtOverview.LeftTree;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.LeavingMgmtOverview
{
    public class LeavingMgmtVesselsNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Holds the id returned by InitiateReportRequest during ExportVessels; it is reset to null
        /// before each export, so a cancelled or empty request leads to the failure alert rather
        /// than to reuse of an older id.
        /// </summary>
        private string _reportRequestId { get; set; }

        /// <summary>
        /// Set in Initialise, or in the constructor in design mode; its SelectedTreeItem decides
        /// what LoadData fetches, and its ApplyFilterAction is wired to LoadData.
        /// </summary>
        private LeavingMgmtSideListFilterViewModel _sideListFilter;
        ///<summary>
        /// Gets the SideListFilter property
        ///</summary>
        public LeavingMgmtSideListFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        private User _user { get; set; }

        /// <summary>
        /// Holds the description text of the selected count type, and is set to null when the same
        /// cell is clicked again.
        /// </summary>
        private string _selectedItemHeader;
        ///<summary>
        /// Gets the SelectedItemHeader property
        ///</summary>
        public string SelectedItemHeader
        {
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
        /// Dashboard rows. SelectedItem is the vessel row whose details are shown, and
        /// SelectedMenuItem records the tree entity of the last load, which ExportVessels and
        /// CanExportVessels read.
        /// </summary>
        private LeavingMgmtVesselsDetailCollection _leavingMgmtVessels;
        ///<summary>
        /// Gets the LeavingMgmtVessels property
        ///</summary>
        public LeavingMgmtVesselsDetailCollection LeavingMgmtVessels
        {
            get { return _leavingMgmtVessels; }
            set { Set(() => LeavingMgmtVessels, ref _leavingMgmtVessels, value); }
        }

        /// <summary>
        /// Set to true by GetItemDetail for every order-list count type except POwithOpenAccr; it
        /// is reset to false on each detail click, so it and IsOpenAccrual are never both true.
        /// </summary>
        private bool _isPurchaseOrder;
        ///<summary>
        /// Gets the IsPurchaseOrder property
        ///</summary>
        public bool IsPurchaseOrder
        {
            get
            {
                return _isPurchaseOrder;
            }
            set
            {
                Set(() => IsPurchaseOrder, ref _isPurchaseOrder, value);
            }
        }
        
        /// <summary>
        /// Set to true only when the POwithOpenAccr count type loads the order list.
        /// </summary>
        private bool _isOpenAccrual;
        ///<summary>
        /// Gets the IsOpenAccrual Property
        ///</summary>
        public bool IsOpenAccrual
        {
            get
            {
                return _isOpenAccrual;
            }
            set
            {
                Set(() => IsOpenAccrual, ref _isOpenAccrual, value);
            }
        }

        /// <summary>
        /// ItemsCount of whichever detail collection GetItemDetail refreshed last; clearing the
        /// selection leaves it unchanged.
        /// </summary>
        private int _detailListCount;
        ///<summary>
        /// Gets the DetailListCount property
        ///</summary>
        public int DetailListCount
        {
            get
            {
                return _detailListCount;
            }
            set
            {
                Set(() => DetailListCount, ref _detailListCount, value);
            }
        }

        /// <summary>
        /// Count column currently opened on the selected row; null means no count is selected and
        /// GetItemDetail refreshes no list.
        /// </summary>
        private LeavingMgmtCountType? _selectedCountType;
        ///<summary>
        ///Gets the selected count Type
        ///</summary>
        public LeavingMgmtCountType? SelectedCountType
        {
            get
            {
                return _selectedCountType;
            }
            set
            {
                Set(() => SelectedCountType, ref _selectedCountType, value);
            }
        }

        /// <summary>
        /// Refreshed for InvoicesOnTheComparator and keyed by the row's company id.
        /// </summary>
        private LeavingMgmtInvoiceDetailsCollection _invoiceList;
        ///<summary>
        /// Gets the InvoiceList property
        ///</summary>
        public LeavingMgmtInvoiceDetailsCollection InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        /// <summary>
        /// Refreshed for every count type that has no branch of its own in GetItemDetail, which
        /// also passes it the count type itself.
        /// </summary>
        private LeavingMgmtOrderDetailsCollection _orderList;
        ///<summary>
        /// Gets the OrderList property
        ///</summary>
        public LeavingMgmtOrderDetailsCollection OrderList
        {
            get { return _orderList; }
            set { Set(() => OrderList, ref _orderList, value); }
        }

        /// <summary>
        /// Replaced by GetSupplierDetail once supplier details arrive; it is kept between calls and
        /// cleaned up before each new lookup.
        /// </summary>
        private CompanyEntityDetailsViewModel _supplierDetail;
        ///<summary>
        /// Gets the SupplierDetail property
        ///</summary>
        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get { return _supplierDetail; }
            set { Set(() => SupplierDetail, ref _supplierDetail, value); }
        }

        /// <summary>
        /// Refreshed for NonPOInvoices and keyed by the row's company id.
        /// </summary>
        private LeavingMgmtNonPODetailsCollection _nonPOList;
        ///<summary>
        /// Gets the NonPOList property
        ///</summary>
        public LeavingMgmtNonPODetailsCollection NonPOList
        {
            get { return _nonPOList; }
            set { Set(() => NonPOList, ref _nonPOList, value); }
        }

        /// <summary>
        /// Refreshed for NoOfRentedSpares and keyed by the row's vessel id; unlike the other lists,
        /// it is built with the navigation context.
        /// </summary>
        private LeavingMgmtRentedSpareCollection _rentedSpares;
        ///<summary>
        /// Gets the RentedSpares property
        ///</summary>
        public LeavingMgmtRentedSpareCollection RentedSpares
        {
            get { return _rentedSpares; }
            set { Set(() => RentedSpares, ref _rentedSpares, value); }
        }
        
        /// <summary>
        /// Refreshed for NoOfOpenContracts; its Request object, created in Initialise, carries the
        /// vessel, company and both management end dates.
        /// </summary>
        private LeavingMgmtOpenContractsCollection _openContracts;
        ///<summary>
        /// Gets the OpenContracts property
        ///</summary>
        public LeavingMgmtOpenContractsCollection OpenContracts
        {
            get { return _openContracts; }
            set { Set(() => OpenContracts, ref _openContracts, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Every command below is created lazily on first read, and Cleanup sets its backing field
        /// to null; a later read after cleanup would build a new one.
        /// </summary>
        private RelayCommand<VesLeavingMgmtOpenContractDetailsResponseViewModel> _contractNoDetailCommand;
        ///<summary>
        ///Gets the ContractNoDetailCommand.
        ///</summary>  
        public RelayCommand<VesLeavingMgmtOpenContractDetailsResponseViewModel> ContractNoDetailCommand
        {
            get { return _contractNoDetailCommand ?? (_contractNoDetailCommand = new RelayCommand<VesLeavingMgmtOpenContractDetailsResponseViewModel>(ContractNoDetails)); }
        }

        private RelayCommand<VesLeavingMgmtOpenContractDetailsResponseViewModel> _navigateOrderDetailCommand;
        ///<summary>
        ///Gets the NavigateOrderDetailCommand.
        ///</summary>  
        public RelayCommand<VesLeavingMgmtOpenContractDetailsResponseViewModel> NavigateOrderDetailCommand
        {
            // Bound to the same open-contract row type as ContractNoDetailCommand, but it opens
            // the purchase order instead of the contract supplier.
            get { return _navigateOrderDetailCommand ?? (_navigateOrderDetailCommand = new RelayCommand<VesLeavingMgmtOpenContractDetailsResponseViewModel>(ViewOrder)); }
        }

        private RelayCommand<string> _showInvoiceDetailsCommand;
        ///<summary>
        ///Gets the ShowInvoiceDetailsCommand.
        ///</summary>  
        public RelayCommand<string> ShowInvoiceDetailsCommand
        {
            get { return _showInvoiceDetailsCommand ?? (_showInvoiceDetailsCommand = new RelayCommand<string>(ShowInvoiceDetails)); }
        }

        private RelayCommand<object> _getItemDetailCommand;
        ///<summary>
        ///Gets the GetItemDetailCommand Command.
        ///</summary>  
        public RelayCommand<object> GetItemDetailCommand
        {
            get { return _getItemDetailCommand ?? (_getItemDetailCommand = new RelayCommand<object>(GetItemDetail)); }
        }

        private RelayCommand<LeavingMgmtDashBoardDetailsViewModel> _navigateVesselCommand;
        ///<summary>
        ///Gets the NavigateVesselCommand Command.
        ///</summary>  
        public RelayCommand<LeavingMgmtDashBoardDetailsViewModel> NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand<LeavingMgmtDashBoardDetailsViewModel>(NavigateVessel)); }
        }

        private RelayCommand<string> _navigateOrderCommand;
        ///<summary>
        ///Gets the NavigateOrderCommand Command.
        ///</summary>  
        public RelayCommand<string> NavigateOrderCommand
        {
            get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<string>(NavigateOrder)); }
        }

        private RelayCommand _refreshCommand;
        ///<summary>
        ///Gets the RefreshCommand Command.
        ///</summary>  
        public RelayCommand RefreshCommand
        {
            // Only this command and the export command have CanExecute predicates, which is why
            // RaiseCommandChanges touches just these two.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshVesselListAsync, CanRefreshVesselList)); }
        }

        private RelayCommand<string> _getSupplierDetailCommand;
        ///<summary>
        ///Gets the GetSupplierCommand Command.
        ///</summary>  
        public RelayCommand<string> GetSupplierCommand
        {
            get { return _getSupplierDetailCommand ?? (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetail)); }
        }

        private RelayCommand _exportLeavingMgmtVesselsCommand;
        ///<summary>
        ///Gets the ExportLeavingMgmtVesselsCommand Command.
        ///</summary>  
        public RelayCommand ExportLeavingMgmtVesselsCommand
        {
            // Enabled only when rows are loaded and a menu item is recorded; see CanExportVessels.
            get { return _exportLeavingMgmtVesselsCommand ?? (_exportLeavingMgmtVesselsCommand = new RelayCommand(ExportVessels, CanExportVessels)); }
        }

        #endregion
        #region Constructors
        /// <summary>
        /// The base call receives the title twice and an icon resource key. In design mode, a side
        /// filter preset to a Responsibilities tree item gives LoadData something to load; at run
        /// time all setup happens in Initialise instead.
        /// </summary>
        public LeavingMgmtVesselsNavigationViewModel() : base("Vessels Leaving Management", "Vessels Leaving Management", new Common.Model.Icons.ResourceIcon("UnplannedCrewReport"))
        {
            if (this.IsInDesignMode)
            {
                if (this.SideListFilter == null)
                {
                    this.SideListFilter = new LeavingMgmtSideListFilterViewModel(this.NavigationContext);
                    this.SideListFilter.IsVesselsOpen = false;
                    this.SideListFilter.SelectedTreeItem = new LeavingMgmtVesselFilterItem(this.NavigationContext,null, new UserMenuItem { UserMenuItemType = UserMenuItemType.LeavingManagementResponsibilities });
                    this.SideListFilter.ApplyFilterAction += LoadData;
                }
                this.LoadData();
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Runs as async void, so callers do not wait for it. The collections are created before
        /// the first await, so bindings find them at once, while SideListFilter and base.Initialise
        /// run only after the current user has been fetched.
        /// </summary>
        protected override async void Initialise()
        {
            LeavingMgmtVessels = new LeavingMgmtVesselsDetailCollection();
            InvoiceList = new LeavingMgmtInvoiceDetailsCollection();
            OrderList = new LeavingMgmtOrderDetailsCollection();
            NonPOList = new LeavingMgmtNonPODetailsCollection();
            RentedSpares = new LeavingMgmtRentedSpareCollection(NavigationContext);
            OpenContracts = new LeavingMgmtOpenContractsCollection();
            // GetItemDetail writes its fields onto this Request, so it must exist before any
            // open-contracts click.
            OpenContracts.Request = new VesLeavingMgmtOpenContractDetailsRequest();

            this.ReleaseCurrentCancelationToken();
            // The token is default(CancellationToken), which can never be cancelled;
            // GetCurrentUser does not pass its token on in any case.
            CancellationToken token = default(CancellationToken);

            await GetCurrentUser(token);

            if (this.SideListFilter == null)
            {
                this.SideListFilter = new LeavingMgmtSideListFilterViewModel(this.NavigationContext);
                this.SideListFilter.IsVesselsOpen = false;
                // Loading is deferred until the vessel filter reports that it is initialised,
                // because LoadData needs a selected tree item; VesselFilter_Initialised then does
                // the first load and subscribes to ApplyFilterAction.
                this.SideListFilter.VesselFilter.Initialised += VesselFilter_Initialised;
            }
            base.Initialise();
        }
        /// <summary>
        /// Re-evaluates CanExecute for the refresh and export commands. The null checks skip
        /// commands that were never read, since a command not yet built has no bindings to notify.
        /// It is also attached to the vessel collection's OnRefreshComplete.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_refreshCommand != null)
            {
                _refreshCommand.RaiseCanExecuteChanged();
            }
            if (_exportLeavingMgmtVesselsCommand != null)
            {
                _exportLeavingMgmtVesselsCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Opens the contract supplier view in view-only mode for the row's VCS_ID, passing this
        /// view model's ID as ParentId. It reads LeavingMgmtVessels.SelectedItem without a check,
        /// so a vessel row must be selected first.
        /// </summary>
        public void ContractNoDetails(VesLeavingMgmtOpenContractDetailsResponseViewModel parameter)
        {
            if (parameter != null && parameter.VCS_ID != null)
            {

                Dictionary<string, object> parameters = new Dictionary<string, object>
                    {
                    { "VesselId", LeavingMgmtVessels.SelectedItem.VesselId != null ? LeavingMgmtVessels.SelectedItem.VesselId : null},
                    { "VesselContractSupplierId", parameter.VCS_ID},
                    { "ParentId",this.ID },
                    { "IsViewOnly",true}
                    };
                this.VMService.ModuleNavigationService.Common.VesselNavigationAuthorizeContractSupplier(this.NavigationContext, parameters);
            }
        }
        /// <summary>
        /// Navigates only when both the company id and the order number are non-blank; otherwise it
        /// does nothing and shows no message.
        /// </summary>
        private void ViewOrder(VesLeavingMgmtOpenContractDetailsResponseViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.COY_ID) && !string.IsNullOrWhiteSpace(selectedItem.OrderNo))
            {
                this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedItem.OrderNo, selectedItem.COY_ID);
            }
        }

        /// <summary>
        /// Handler for the vessel filter's Initialised event. If nothing is selected yet, it
        /// selects the first LeavingManagementResponsibilities entry as the default. It then loads
        /// the data and hooks ApplyFilterAction, so later filter changes reload the list.
        /// </summary>
        private void VesselFilter_Initialised(object sender, EventArgs e)
        {
            if (this.SideListFilter != null)
            {
                if (this.SideListFilter.VesselFilter != null && this.SideListFilter.VesselFilter.SelectedItem == null)
                {
                    var item = this.SideListFilter.VesselFilter.Where(x => x.Entity.UserMenuItemType == UserMenuItemType.LeavingManagementResponsibilities).FirstOrDefault();
                    if (item != null)
                    {
                        item.IsSelected = true;
                    }
                }
                this.LoadData();
                this.SideListFilter.ApplyFilterAction += LoadData;
            }
        }

        /// <summary>
        /// Fetches rows only when the selected tree entity is of type
        /// LeavingManagementResponsibilities, Fleet, LeavingManagementOffice,
        /// LeavingManagementFleet or LeavingManagementClient; the negated AND of inequalities plus
        /// the OR form exactly that set. For example, choosing Office refreshes the rows, while any
        /// other type, or no selection, empties the list.
        /// </summary>
        public void LoadData()
        {
            if (this.SideListFilter != null && this.SideListFilter.SelectedTreeItem != null && this.SideListFilter.SelectedTreeItem.Entity != null
                && (!(this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType != UserMenuItemType.LeavingManagementResponsibilities
                && this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType != UserMenuItemType.Fleet
                && this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType != UserMenuItemType.LeavingManagementOffice && this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType != UserMenuItemType.LeavingManagementFleet)
                || this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.LeavingManagementClient))
            {
                if (LeavingMgmtVessels == null)
                {
                    LeavingMgmtVessels = new LeavingMgmtVesselsDetailCollection();
                }
                // Once the asynchronous refresh finishes, the commands are re-evaluated, so Export
                // becomes enabled when rows arrive.
                LeavingMgmtVessels.OnRefreshComplete += this.RaiseCommandChanges;
                LeavingMgmtVessels.SelectedMenuItem = this.SideListFilter.SelectedTreeItem.Entity;
                LeavingMgmtVessels.Refresh();
            }
            else
            {
                if (LeavingMgmtVessels != null)
                {
                    // Row items are cleaned up before being removed. SelectedMenuItem still tracks
                    // the current tree entity, but Export stays disabled because the list is now
                    // empty.
                    LeavingMgmtVessels.CleanupItems();
                    LeavingMgmtVessels.Clear();
                    LeavingMgmtVessels.SelectedMenuItem = this.SideListFilter != null && this.SideListFilter.SelectedTreeItem != null ? this.SideListFilter.SelectedTreeItem.Entity : null;
                }
            }
            // Re-evaluates the commands right away, for example to disable Export after the list
            // has been cleared.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// The busy counter covers the fetch, so RefreshCommand is disabled meanwhile. A
        /// cancellation is swallowed and leaves _user null; other exceptions still propagate, after
        /// RemoveIsBusy has run in the finally block.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken cancelToken)
        {
            this.AddIsBusy();
            try
            {
                _user = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Expects a List&lt;object&gt; holding the count type at index 0 and the dashboard row at
        /// index 1; an empty list does nothing. Clicking the same row and count again turns the
        /// selection off. For example, a first click on (rowA, NonPOInvoices) selects it and loads
        /// NonPOList, and a repeated identical click sets all three selection values to null, so no
        /// branch below runs.
        /// </summary>
        private async void GetItemDetail(Object obj)
        {
            var item = (List<Object>)obj;
            if (item.Any())
            {
                if (LeavingMgmtVessels.SelectedItem != (LeavingMgmtDashBoardDetailsViewModel)item[1] || SelectedCountType != (LeavingMgmtCountType?)item[0])
                {
                    LeavingMgmtVessels.SelectedItem = (LeavingMgmtDashBoardDetailsViewModel)item[1];
                    SelectedCountType = (LeavingMgmtCountType?)item[0];
                    // The header comes from the count type's description text.
                    SelectedItemHeader = ((LeavingMgmtCountType)SelectedCountType).GetDescription();
                }
                else
                {
                    LeavingMgmtVessels.SelectedItem = null;
                    SelectedCountType = null;
                    SelectedItemHeader = null;
                }

                // Both flags are reset before branching, so only the order-list branch can set one
                // of them.
                IsOpenAccrual = false;
                IsPurchaseOrder = false;

                // The branches differ in key: invoices and non-PO invoices use the company id,
                // rented spares use the vessel id, and open contracts use the vessel, company,
                // estimated and actual management end dates. Each branch awaits its refresh before
                // copying ItemsCount into DetailListCount.
                if (SelectedCountType == LeavingMgmtCountType.InvoicesOnTheComparator)
                {
                    InvoiceList.AccountingCompanyId = LeavingMgmtVessels.SelectedItem.CoyId;
                    await InvoiceList.RefreshAsync();
                    DetailListCount = InvoiceList.ItemsCount;
                }
                else if (SelectedCountType == LeavingMgmtCountType.NonPOInvoices)
                {
                    NonPOList.AccountingCompanyId = LeavingMgmtVessels.SelectedItem.CoyId;
                    await NonPOList.RefreshAsync();
                    DetailListCount = NonPOList.ItemsCount;
                }
                else if (SelectedCountType == LeavingMgmtCountType.NoOfRentedSpares)
                {
                    RentedSpares.VesselId = LeavingMgmtVessels.SelectedItem.VesselId;
                    await RentedSpares.RefreshAsync();
                    DetailListCount = RentedSpares.ItemsCount;
                }
                else if (SelectedCountType == LeavingMgmtCountType.NoOfOpenContracts)
                {
                    OpenContracts.Request.VesselId = LeavingMgmtVessels.SelectedItem.VesselId;
                    OpenContracts.Request.CoyId = LeavingMgmtVessels.SelectedItem.CoyId;
                    OpenContracts.Request.EstimatedDate = LeavingMgmtVessels.SelectedItem.EstManagementEndDate;
                    OpenContracts.Request.ActualDate = LeavingMgmtVessels.SelectedItem.ManagementEndDate;
                    await OpenContracts.RefreshAsync();
                    DetailListCount = OpenContracts.ItemsCount;
                }
                else if (SelectedCountType != null)
                {
                    if (SelectedCountType == LeavingMgmtCountType.POwithOpenAccr)
                    {
                        IsOpenAccrual = true;
                    }
                    else
                    {
                        IsPurchaseOrder = true;
                    }
                    OrderList.AccountingCompanyId = LeavingMgmtVessels.SelectedItem.CoyId;
                    OrderList.SelectedCountType = (LeavingMgmtCountType)SelectedCountType;
                    await OrderList.RefreshAsync();
                    DetailListCount = OrderList.ItemsCount;
                }
            }
        }

        /// <summary>
        /// Navigates only when the row has a non-blank VesselId; otherwise it does nothing.
        /// </summary>
        private void NavigateVessel(LeavingMgmtDashBoardDetailsViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                if (!string.IsNullOrWhiteSpace(selectedItem.VesselId))
                {
                    this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(selectedItem.VesselId, false, false);
                }
            }
        }

        /// <summary>
        /// Uses the selected row's company id, so a vessel row must be selected. If the company id
        /// or the order number is blank, it shows "Order not found." instead of navigating.
        /// </summary>
        private void NavigateOrder(string purchaseOrderNumber)
        {
            if (!string.IsNullOrWhiteSpace(LeavingMgmtVessels.SelectedItem.CoyId) && !string.IsNullOrWhiteSpace(purchaseOrderNumber))
            {
                this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseOrderNumber, LeavingMgmtVessels.SelectedItem.CoyId);
            }
            else
            {
                this.VMService.DialogService.Alert("Order not found.");
            }
        }

        /// <summary>
        /// Refresh is disabled while anything holds the busy counter, such as the user fetch or an
        /// export.
        /// </summary>
        private bool CanRefreshVesselList()
        {
            return !this.IsBusy;
        }
        /// <summary>
        /// Contains no await, so it runs synchronously. It reloads the rows for the current tree
        /// item and then clears SelectedCountType; the header, the flags and the detail lists are
        /// not reset here.
        /// </summary>
        private async void RefreshVesselListAsync()
        {
            LoadData();
            SelectedCountType = null;
        }

        /// <summary>
        /// Ignores a null id. An existing SupplierDetail is cleaned up and reused, otherwise an
        /// empty one is created, so there is an object to carry the busy state while loading. A
        /// non-null result replaces it with a fully built view model; after a cancellation or a
        /// null result, the cleaned or empty instance stays.
        /// </summary>
        private async void GetSupplierDetail(string selectedSupplierId)
        {
            if (selectedSupplierId != null)
            {
                if (SupplierDetail != null)
                {
                    SupplierDetail.Cleanup();
                }
                else
                {
                    SupplierDetail = new CompanyEntityDetailsViewModel();
                }

                // Release the token
                this.ReleaseCurrentCancelationToken();

                // Create a New Token
                CancellationToken token = this.CreateCurrentCancelationToken();
                // Stays null if the call is cancelled, which skips the replacement below.
                CompanyEntityDetails result = null;

                SupplierDetail.AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    SupplierDetail.RemoveIsBusy();
                }

                if (result != null)
                {
                    SupplierDetail = new CompanyEntityDetailsViewModel(result, this.NavigationContext);
                }
            }
        }

        /// <summary>
        /// Opens the invoice dialog for the selected row's company and the given voucher; it does
        /// nothing if the list, the row, the company id or the voucher is missing.
        /// </summary>
        private void ShowInvoiceDetails(string selectedVoucher)
        {
            if (LeavingMgmtVessels!=null && LeavingMgmtVessels.SelectedItem != null && !string.IsNullOrWhiteSpace(LeavingMgmtVessels.SelectedItem.CoyId) && !string.IsNullOrWhiteSpace(selectedVoucher))
            {
                this.VMService.ModuleNavigationService.Common.InvoiceMainDialogView(this.NavigationContext, LeavingMgmtVessels.SelectedItem.CoyId, selectedVoucher, null, true, false, null, false);
            }
        }
        /// <summary>
        /// For example, after an unsupported tree item has emptied the list, this returns false
        /// even though SelectedMenuItem is set.
        /// </summary>
        private bool CanExportVessels()
        {
            return LeavingMgmtVessels != null && LeavingMgmtVessels.Any() && LeavingMgmtVessels.SelectedMenuItem != null;
        }

        /// <summary>
        /// Maps the recorded menu type to a report key. For UserMenuItemType.Fleet no branch
        /// matches, so menuType stays null. It then looks up the report definition by file name,
        /// fills its parameters, queues it as an Excel export and reports the outcome through
        /// dialog alerts.
        /// </summary>
        private async void ExportVessels()
        {
            String menuType = null;

            if (LeavingMgmtVessels.SelectedMenuItem.UserMenuItemType == UserMenuItemType.LeavingManagementResponsibilities)
            {
                menuType = LeavingManagementMenuType.Responsibilities.GetKeyValue();
            }
            else if (LeavingMgmtVessels.SelectedMenuItem.UserMenuItemType == UserMenuItemType.LeavingManagementOffice)
            {
                menuType = LeavingManagementMenuType.Office.GetKeyValue();
            }
            else if (LeavingMgmtVessels.SelectedMenuItem.UserMenuItemType == UserMenuItemType.LeavingManagementFleet)
            {
                menuType = LeavingManagementMenuType.Fleet.GetKeyValue();
            }
            else if (LeavingMgmtVessels.SelectedMenuItem.UserMenuItemType == UserMenuItemType.LeavingManagementClient)
            {
                menuType = LeavingManagementMenuType.Client.GetKeyValue();
            }
            ReportLight reportRequest = null;

            this.AddIsBusy();

            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            // Cleared so the check after InitiateReportRequest sees only this export's result.
            this._reportRequestId = null;

            try
            {
                reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Common.Module.ViewModel.Data.Enumerations.ReportMaster.LvsMgmtVessels.GetKeyValue(), token);
            }
            catch (OperationCanceledException)
            {
                this.RemoveIsBusy();
            }

            // A null definition, either not found or cancelled, ends in the "No details found."
            // alert.
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.Excel;
                // Parameters are matched by substring, so a name only needs to contain the marker.
                // The checks are independent, so a name containing two markers keeps the value
                // from the later check.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@Menutype"))
                    {
                        reportParameter.ValueToSet = new List<object>() { menuType };
                    }
                    if (reportParameter.ParameterName.Contains("@UserId"))
                    {
                        reportParameter.ValueToSet = new List<object>() { _user.UserId };
                    }
                    if (reportParameter.ParameterName.Contains("@iPageNumber"))
                    {
                        // Page number and page size are fixed at 1 and 0 for every export.
                        reportParameter.ValueToSet = new List<object>() { 1 };
                    }
                    if (reportParameter.ParameterName.Contains("@iPageSize"))
                    {
                        reportParameter.ValueToSet = new List<object>() { 0 };
                    }
                    if (reportParameter.ParameterName.Contains("@isForReport"))
                    {
                        reportParameter.ValueToSet = new List<object>() { true };
                    }
                    if (reportParameter.ParameterName.Contains("@InputId"))
                    {
                        // For Fleet items the input id is the string stored under "CoyId" in
                        // OtherIdentifiers; every other menu type uses the entity's Identifier.
                        reportParameter.ValueToSet = new List<object>() { LeavingMgmtVessels.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Fleet ? (string)LeavingMgmtVessels.SelectedMenuItem.OtherIdentifiers["CoyId"] : LeavingMgmtVessels.SelectedMenuItem.Identifier };
                    }
                    // Unlike the others, this marker has no leading @.
                    if (reportParameter.ParameterName.Contains("MenuItemDescription"))
                    {
                        reportParameter.ValueToSet = new List<object>() { LeavingMgmtVessels.SelectedMenuItem.DisplayText };
                    }
                }
                try
                {
                    // Cancellation is swallowed, leaving _reportRequestId null, and the finally
                    // block releases the busy counter on every path through this call.
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                // A blank id, from a cancellation or an empty reply, produces the failure alert
                // and no message.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Failed, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                this.RemoveIsBusy();
                this.VMService.DialogService.AlertOnUI(MessageType.Failed, "No details found.");
            }
        }

        /// <summary>
        /// Sends an EntityChangedMessage with ChangeTypes.Requested, scoped by the navigation
        /// context ID, through the default Messenger. The payload carries the request id, the
        /// open-file and download-message flags, and the success text, for whichever recipients are
        /// registered for that message type.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var result = new CustomQueueRequest();
            result.RequestId = reportRequestId;
            result.OpenDownloadedFile = true;
            result.ShowFileDownloadedMessage = true;
            result.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(result, ChangeTypes.Requested, this.NavigationContext.ID));
        }
        #endregion

        #region < IDisposable Support >

        /// <summary>
        /// Disposes of any commands/ commands bindings as well as other properties
        /// </summary>
        public override void Cleanup()
        {
            // Each owned child is cleaned up, then its backing field is set to null directly, so
            // no property-change notifications are raised during cleanup.
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            if (_leavingMgmtVessels != null)
            {
                _leavingMgmtVessels.Cleanup();
                _leavingMgmtVessels = null;
            }
            if (_orderList != null)
            {
                _orderList.Cleanup();
                _orderList = null;
            }
            if (_invoiceList != null)
            {
                _invoiceList.Cleanup();
                _invoiceList = null;
            }
            if (_nonPOList != null)
            {
                _nonPOList.Cleanup();
                _nonPOList = null;
            }
            if (_rentedSpares != null)
            {
                _rentedSpares.Cleanup();
                _rentedSpares = null;
            }
            if (_supplierDetail != null)
            {
                _supplierDetail.Cleanup();
                _supplierDetail = null;
            }
            if (_openContracts != null)
            {
                _openContracts.Cleanup();
                _openContracts = null;
            }
            // Command fields are set to null so their lazy getters would build fresh commands;
            // base.Cleanup runs last, after all owned state has been released.
            _user = null;
            _refreshCommand = null;
            _selectedCountType = null;
            _getItemDetailCommand = null;
            _navigateOrderCommand = null;
            _navigateVesselCommand = null;
            _getSupplierDetailCommand = null;
            _showInvoiceDetailsCommand = null;
            _exportLeavingMgmtVesselsCommand = null;
            _contractNoDetailCommand = null;
            _navigateOrderDetailCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Drives the invoice tab of one purchase order. Refresh records the order's company and number,
 * then runs a set of parallel loads: the order's supplier invoices, supplier details, invoice and
 * delivery totals, the vessel's purchasing-management status, comparator invoices, module rights
 * and a freight-order authorisation flag. Each load fills a property or private field that the
 * commands read later. Whether Add, Edit, Delete and Change Supplier can run depends on the
 * order's stage and status, the selected invoice and that flag, so RaiseCommandChanges is called
 * after a refresh and whenever the invoice collection signals a change. NavigateRefresh builds the
 * action menu and visibility flags from security keys before handing over to the base class, and
 * Cleanup releases child view models and drops cached commands.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Analysis;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.Summary;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Tab view model whose Parameter is the current OrderItemViewModel. The base constructor
    /// receives the tab key "INVOICE" and false. Most state here is replaced on every Refresh
    /// rather than merged, so each load assumes it is writing over the results for a previous
    /// order.
    /// </summary>
    public sealed class VesselOrderInvoiceViewModel : TabItemViewModel<OrderItemViewModel>
    {
        #region Variables

        /// <summary>
        /// Written only by Refresh, and only for a Receipts-stage order with IsOrdStock equal to 1.
        /// </summary>
        private string _noteMessage;
        private bool _isOrdStock;
        private SpecialisedObservableCollection<InvoiceComparatorDetailViewModel> _invoiceComparatorList;

        /// <summary>
        /// Filled by GetModuleRights by matching module names exactly. NavigateComparator checks
        /// the invoicing flag before it navigates anywhere.
        /// </summary>
        private bool _hasInvoicingRights;
        private bool _hasApRights;

        private bool _isFreightOrder;

        /// <summary>
        /// Taken from the earliest-dated invoice of the order, with blank text stored as null. The
        /// matching IsTaxNDescriptionVisible flags are derived from these values.
        /// </summary>
        private string _tax2Description;
        private string _tax3Description;
        private string _tax4Description;
        private SupplierViewModel _companyInfo;
        private VesselOrderInvoiceCollectionViewModel _orderInvoiceList;
        private OrderInvoiceDeliveryDetail _invoiceDeliveryDetail;
        
        private bool _isInitialLoad;
        private SpecialisedObservableCollection<MenuItem> _menuActions;
        private List<SummaryCostViewModel> _costList;

        private bool _isActionForInvoice;
        private bool _isChangeOrderCurrency;
        /// <summary>
        /// Stays false until CheckVesselIsInPurchasingManagement succeeds. While it is false, Add,
        /// Edit and Delete show the "purchasing end date has already passed" alert instead of
        /// acting.
        /// </summary>
        private bool _isVesselInPurchasingManagement;
        private bool _deleteVisibility;

        /// <summary>
        /// The first entry returned by getFOAuthoriseFlag. For PoFreight orders, Add, Edit and
        /// Delete are enabled only when this is non-null and its AuthLevel is null or 0. A call
        /// that returns nothing leaves it unchanged until Cleanup sets it to null.
        /// </summary>
        private FoAuthoriseFlagResponse _foAuthoriseFlagResponse;
        /// <summary>
        /// Captured at the start of Refresh and used only to build the export headers and file
        /// names.
        /// </summary>
        private string _coyId;
        private string _orderNo;

        #endregion

        #region Property Declarations
        public string NoteMessage { get { return _noteMessage; } set { Set(() => NoteMessage, ref _noteMessage, value); } }
        public bool IsOrdStock { get { return _isOrdStock; } set { Set(() => IsOrdStock, ref _isOrdStock, value); } }

        /// <summary>
        /// Set by GetSupplierInvoicesByOrder: true exactly when the matching tax description is
        /// non-blank.
        /// </summary>
        public bool IsTax2DescriptionVisible
        {
            get { return _isTax2DescriptionVisible; }
            set { Set(() => IsTax2DescriptionVisible, ref _isTax2DescriptionVisible, value); }
        }
        public bool IsTax3DescriptionVisible
        {
            get { return _isTax3DescriptionVisible; }
            set { Set(() => IsTax3DescriptionVisible, ref _isTax3DescriptionVisible, value); }
        }
        public bool IsTax4DescriptionVisible
        {
            get { return _isTax4DescriptionVisible; }
            set { Set(() => IsTax4DescriptionVisible, ref _isTax4DescriptionVisible, value); }
        }
        public SpecialisedObservableCollection<InvoiceComparatorDetailViewModel> InvoiceComparatorList
        {
            get { return _invoiceComparatorList; }
            set { Set(() => InvoiceComparatorList, ref _invoiceComparatorList, value); }
        }

        public bool HasInvoicingRights
        {
            get { return _hasInvoicingRights; }

            set { Set(() => HasInvoicingRights, ref _hasInvoicingRights, value); }
        }

        public bool HasApRights
        {
            get { return _hasApRights; }

            set { Set(() => HasApRights, ref _hasApRights, value); }
        }

        private bool _isTax2DescriptionVisible;
        private bool _isTax3DescriptionVisible;
        private bool _isTax4DescriptionVisible;

        public bool IsFreightOrder
        {
            get { return _isFreightOrder; }
            set { Set(() => IsFreightOrder, ref _isFreightOrder, value); }
        }

        public string Tax2Description
        {
            get { return _tax2Description; }
            set { Set(() => Tax2Description, ref _tax2Description, value); }
        }

        public string Tax3Description
        {
            get { return _tax3Description; }
            set { Set(() => Tax3Description, ref _tax3Description, value); }
        }

        public string Tax4Description
        {
            get { return _tax4Description; }
            set { Set(() => Tax4Description, ref _tax4Description, value); }
        }

        public SupplierViewModel CompanyInfo
        {
            get { return _companyInfo; }
            set { Set(() => CompanyInfo, ref _companyInfo, value); }
        }

        public VesselOrderInvoiceCollectionViewModel OrderInvoiceList
        {
            get { return _orderInvoiceList; }
            set { Set(() => OrderInvoiceList, ref _orderInvoiceList, value); }
        }

        public OrderInvoiceDeliveryDetail InvoiceDeliveryDetail
        {
            get { return _invoiceDeliveryDetail; }
            set { Set(() => InvoiceDeliveryDetail, ref _invoiceDeliveryDetail, value); }
        }
        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }

            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }
        public SpecialisedObservableCollection<MenuItem> MenuActions
        {
            get { return _menuActions; }
            set { Set(() => MenuActions, ref _menuActions, value); }
        }
        public List<SummaryCostViewModel> CostList { get { return _costList; } set { Set(() => CostList, ref _costList, value); } }

        /// <summary>
        /// True when the proposed goods/service amount plus the proposed delivery amount is above
        /// zero, with nulls counted as 0. For example, null and 12.5 give 12.5, so the result is
        /// true; two nulls give 0, so it is false. It has no setter, so
        /// GetOrderInvoiceDeliveryDetail raises its change notification by hand after the detail is
        /// loaded.
        /// </summary>
        public bool ShowProposed
        {
            get { return InvoiceDeliveryDetail != null && (InvoiceDeliveryDetail.ProposedGoodsServiceAmount ?? 0) + (InvoiceDeliveryDetail.ProposedDeliveryAmount ?? 0) > 0; }

        }

        public bool IsActionForInvoice
        {
            get { return _isActionForInvoice; }

            set { Set(() => IsActionForInvoice, ref _isActionForInvoice, value); }
        }
        public bool IsChangeOrderCurrency
        {
            get { return _isChangeOrderCurrency; }

            set { Set(() => IsChangeOrderCurrency, ref _isChangeOrderCurrency, value); }
        }


        /// <summary>
        /// True when the user holds either of two Purchasing security keys. One of those keys also
        /// lets Delete remove invoices whose CanInvDelete is false.
        /// </summary>
        public bool DeleteVisibility
        {
            get { return _deleteVisibility; }
            set { Set(() => DeleteVisibility, ref _deleteVisibility, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Every command is created lazily on first access and cached in its backing field. Cleanup
        /// sets these fields back to null, so the next access builds a new command. This one binds
        /// the DownloadInvoice overload that takes an OrderWithSupplierInvoice, chosen by the
        /// command's type argument.
        /// </summary>
        private RelayCommand<OrderWithSupplierInvoice> _downloadSupplierInvoice;
        public RelayCommand<OrderWithSupplierInvoice> DownloadSupplierInvoice
        {
            get { return _downloadSupplierInvoice ?? (_downloadSupplierInvoice = new RelayCommand<OrderWithSupplierInvoice>(DownloadInvoice)); }
        }

        /// <summary>
        /// Add, Edit, Delete and Change Supplier have can-execute checks. Those checks are
        /// re-evaluated only when RaiseCommandChanges runs.
        /// </summary>
        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
        }

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); }
        }

        private RelayCommand _changeSupplierCommand;
        public RelayCommand ChangeSupplierCommand
        {
            get { return _changeSupplierCommand ?? (_changeSupplierCommand = new RelayCommand(ChangeSupplier, CanChangeSupplier)); }
        }

        /// <summary>
        /// This command has no can-execute check, so it is always enabled. The eligibility test
        /// happens later, in CheckOrderCurrencyCanChanged, through a service call.
        /// </summary>
        private RelayCommand _changeCurrencyCommand;
        public RelayCommand ChangeCurrencyCommand
        {
            get { return _changeCurrencyCommand ?? (_changeCurrencyCommand = new RelayCommand(ChangeCurrency)); }
        }

        private RelayCommand<object> _showInvoiceDetailsCommand;
        public RelayCommand<object> ShowInvoiceDetailsCommand
        {
            get { return _showInvoiceDetailsCommand ?? (_showInvoiceDetailsCommand = new RelayCommand<object>(ShowInvoiceDetails)); }
        }

        /// <summary>
        /// Binds the DownloadInvoice overload that takes an InvoiceComparatorDetailViewModel, used
        /// for rows of the comparator list.
        /// </summary>
        private RelayCommand<InvoiceComparatorDetailViewModel> _downloadInvoiceCommand;
        public RelayCommand<InvoiceComparatorDetailViewModel> DownloadInvoiceCommand
        {
            get { return _downloadInvoiceCommand ?? (_downloadInvoiceCommand = new RelayCommand<InvoiceComparatorDetailViewModel>(DownloadInvoice)); }
        }

        private RelayCommand<OrderWithSupplierInvoiceViewModelWrapper> _navigateAccountsPayableByVoucherCommand;
        public RelayCommand<OrderWithSupplierInvoiceViewModelWrapper> NavigateAccountsPayableByVoucherCommand
        {
            get
            {
                return _navigateAccountsPayableByVoucherCommand ?? (_navigateAccountsPayableByVoucherCommand =
                           new RelayCommand<OrderWithSupplierInvoiceViewModelWrapper>(NavigateAccountsPayableByVoucher));
            }
        }

        private RelayCommand<InvoiceComparatorDetailViewModel> _navigateComparatorCommand;
        public RelayCommand<InvoiceComparatorDetailViewModel> NavigateComparatorCommand
        {
            get
            {
                return _navigateComparatorCommand ?? (_navigateComparatorCommand =
                           new RelayCommand<InvoiceComparatorDetailViewModel>(NavigateComparator));
            }
        }

        /// <summary>
        /// Both export commands share CanExport, which inspects the grid passed as the command
        /// parameter.
        /// </summary>
        private RelayCommand<VGridView> _exportInvoiceCommand;
        public RelayCommand<VGridView> ExportInvoiceCommand
        {
            get { return _exportInvoiceCommand ?? (_exportInvoiceCommand = new RelayCommand<VGridView>(ExportInvoice, CanExport)); }
        }
        private RelayCommand<VGridView> _exportComparatorInvoiceCommand;
        public RelayCommand<VGridView> ExportComparatorInvoiceCommand
        {
            get { return _exportComparatorInvoiceCommand ?? (_exportComparatorInvoiceCommand = new RelayCommand<VGridView>(ExportComparatorInvoice, CanExport)); }
        }
        #endregion

        /// <summary>
        /// Passes the navigation context to the base class. All loading waits until NavigateRefresh
        /// or Refresh is called.
        /// </summary>
        public VesselOrderInvoiceViewModel(INavigationContext context) : base(context, "INVOICE", false)
        {

        }

        /// <summary>
        /// Parameterless constructor that uses a design context. In design mode it runs
        /// NavigateRefresh with a sample order so the tab has something to show.
        /// </summary>
        public VesselOrderInvoiceViewModel() : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                NavigateRefresh(new OrderItemViewModel(new OrderPreview() { OrderNumber = "1", SupplierId = "GLAS00010" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));


            }

        }

        /// <summary>
        /// Checks the backing fields rather than the properties, so commands that were never bound
        /// are not created just to be notified. The show, download and navigate commands are left
        /// out because they have no can-execute check.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_editCommand != null)
                EditCommand.RaiseCanExecuteChanged();
            if (_addCommand != null)
                AddCommand.RaiseCanExecuteChanged();
            if (_deleteCommand != null)
                DeleteCommand.RaiseCanExecuteChanged();

            if (_changeSupplierCommand != null)
                ChangeSupplierCommand.RaiseCanExecuteChanged();

            if (_changeCurrencyCommand != null)
                _changeCurrencyCommand.RaiseCanExecuteChanged();

            if (_exportInvoiceCommand != null)
                _exportInvoiceCommand.RaiseCanExecuteChanged();

            if (_exportComparatorInvoiceCommand != null)
                _exportComparatorInvoiceCommand.RaiseCanExecuteChanged();

        }
        #region Action Methods

        /// <summary>
        /// For a PoFreight order, Add needs all of the following: the status is neither AwPurStatus
        /// nor ProvisionalPot, there is an entity with an order date, and the authorisation flag is
        /// loaded with AuthLevel null or 0. For example, a freight order with AuthLevel 2 cannot
        /// add invoices.
        /// </summary>
        public bool CanAdd()
        {
            if (Parameter != null && Parameter.OrderStage == PurchaseOrderStage.PoFreight)
            {
                return Parameter.OrderStatus != PurchaseOrderStatus.AwPurStatus &&
                    Parameter.OrderStatus != PurchaseOrderStatus.ProvisionalPot &&
                       Parameter.Entity != null &&
                       Parameter.Entity.OrderDate != null
                    && _foAuthoriseFlagResponse != null
                    && (_foAuthoriseFlagResponse.AuthLevel == null
                    || _foAuthoriseFlagResponse.AuthLevel == 0);
            }

            // Any other stage only needs a Parameter whose status is neither AwPurStatus nor
            // ProvisionalPot.
            return Parameter != null && Parameter.OrderStatus != PurchaseOrderStatus.AwPurStatus &&
                Parameter.OrderStatus != PurchaseOrderStatus.ProvisionalPot;
        }

        /// <summary>
        /// Repeats CanAdd because the method is public and can be called directly, not only through
        /// the command.
        /// </summary>
        public void Add()
        {
            if (CanAdd())
            {
                if (_isVesselInPurchasingManagement)
                {
                    // The manual-invoice view starts with only the company and order filled in.
                    // The other entries are passed as false or null, so the view opens empty and
                    // not from a finance-module journal.
                    var parameters = new Dictionary<string, object>
                    {
                        {"CoyId", Parameter.AccountingCompanyId },
                            {"OrderNumber", Parameter.OrderNumber },
                            {"IsFromFinanceModule", false },
                            {"JournalTypeIsCreditInvoice", false },
                            {"SuuplierReferenceNumber", null },
                            {"InvoiceDate", null },
                            {"DocumentId", null },
                            {"Amount", null },
                            {"InvoiceVoucher", null }
                    };

                    VMService.ModuleNavigationService.Common.VesselOrderCreateInvoiceManually(NavigationContext, parameters);
                }
                else
                {
                    VMService.DialogService.Alert(
                        "Invoices for selected vessel cannot be processed. Purchasing end date has already passed.");
                }
            }
        }

        /// <summary>
        /// For PoFreight, Edit follows the freight rules used in CanAdd plus an editable selected
        /// invoice. Otherwise only Receipts-stage orders with an editable selected invoice qualify,
        /// so every other stage disables Edit.
        /// </summary>
        public bool CanEdit()
        {

            if (Parameter != null && Parameter.OrderStage == PurchaseOrderStage.PoFreight)
            {
                return OrderInvoiceList != null && OrderInvoiceList.SelectedItem != null &&
                    OrderInvoiceList.SelectedItem.IsInvoiceEditable && Parameter.Entity != null
                    && Parameter.Entity.OrderDate != null
                    && _foAuthoriseFlagResponse != null
                     && (_foAuthoriseFlagResponse.AuthLevel == null
                     || _foAuthoriseFlagResponse.AuthLevel == 0);
            }


            return Parameter != null && Parameter.OrderStage == PurchaseOrderStage.Receipts && OrderInvoiceList != null && OrderInvoiceList.SelectedItem != null && OrderInvoiceList.SelectedItem.IsInvoiceEditable;
        }

        public void Edit()
        {
            if (CanEdit())
            {
                if (_isVesselInPurchasingManagement)
                {
                    if (OrderInvoiceList.SelectedItem.IsInvoiceEditable)
                    {
                        VMService.ModuleNavigationService.Purchasing.PurchasingNavigateEditInvoice(NavigationContext, OrderInvoiceList.SelectedItem.Entity, Parameter.OrderStage);
                    }
                    else
                    {
                        VMService.DialogService.Alert(string.Format("Cannot edit invoice in '{0}' status.", OrderInvoiceList.SelectedItem.Entity.InvoiceStatus));
                    }
                }
                else
                {
                    VMService.DialogService.Alert("Invoices for selected vessel cannot be processed. Purchasing end date has already passed.");
                }
            }
        }

        /// <summary>
        /// Sets _isVesselInPurchasingManagement from the vessel's management detail. The vessel
        /// counts as managed when the detail exists and its purchasing end date is null
        /// (open-ended) or not earlier than the current local time. For example, an end date of
        /// yesterday gives false. A missing Parameter, a cancelled request or a null reply all give
        /// false.
        /// </summary>
        async Task CheckVesselIsInPurchasingManagement(CancellationToken cancelToken)
        {
            ManagementVesselDetail vesselManagementDetail = null;

            if (Parameter != null)
            {
                AddIsBusy();

                try
                {
                    var vesselManagementRequest = new GetVesselManagementDetailRequest
                    {
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        VesselId = Parameter.VesselID
                    };

                    vesselManagementDetail =
                        await VMService.DataService.VesselServiceCoreAPI.GetVesselManagementDetail(
                            vesselManagementRequest, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }

                // Paired with AddIsBusy above and reached after a cancellation too, so the busy
                // count returns to its earlier value.
                RemoveIsBusy();
            }

            _isVesselInPurchasingManagement = vesselManagementDetail != null &&
                                              (vesselManagementDetail.VesselManagementPurchasingDateEnd == null ||
                                              vesselManagementDetail.VesselManagementPurchasingDateEnd >= DateTime.Now);
        }

        /// <summary>
        /// IsFreightOrder is set from Parameter before the loads start because GetCostList reads it
        /// once the delivery detail arrives. The previous token is released and one new token is
        /// shared by all seven loads. Other actions that later create a new current token also
        /// replace this one.
        /// </summary>
        async Task RefreshInvoiceDetails(OrderItemViewModel parameter)
        {
            if (parameter != null)
            {
                IsFreightOrder = Parameter.OrderStage == PurchaseOrderStage.PoFreight;

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // The loads run in parallel, and each adds and removes its own busy count,
                    // so the busy indicator clears only after all of them finish.
                    await
                        Task.WhenAll(new List<Task>
                        {
                            GetSupplierInvoicesByOrder(parameter, cancelToken),
                            GetSupplierDetail(parameter,cancelToken),
                            GetOrderInvoiceDeliveryDetail(parameter, cancelToken),
                            CheckVesselIsInPurchasingManagement(cancelToken),
                            GetComparatorListAsync(parameter,cancelToken),
                            GetModuleRights(cancelToken),
                            getFOAuthoriseFlag(new PoFrightOrderDetailsReq { CoyId = parameter.AccountingCompanyId, OrderNo = new List<string> { parameter.OrderNumber } }, cancelToken)
                        }).WithCatchCancellation();
                }
                catch (OperationCanceledException)
                {

                }
            }
        }

        /// <summary>
        /// Loads the comparator invoices for the order's company, order number and vessel. An
        /// empty, null or cancelled result produces an empty collection instead of null, so
        /// bindings and CleanupCompanyInfoAndInvoices always find a list after a load.
        /// </summary>
        private async Task GetComparatorListAsync(OrderItemViewModel parameter, CancellationToken token)
        {
            if (parameter != null)
            {
                AddIsBusy();

                List<InvoiceComparatorDetail> invoiceList = null;
                var invoiceListRequest = new InvoiceListForComparatorRequest
                {
                    AccountingCompanyId = parameter.AccountingCompanyId,
                    OrdOrderNumber = parameter.OrderNumber,
                    VesselIdentifier = parameter.VesselID
                };
                try
                {
                    invoiceList =
                        await
                            VMService.DataService.AccountsServiceCoreAPI.GetInvoiceComparatorList(invoiceListRequest,
                                token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (invoiceList != null && invoiceList.Any())
                {

                    InvoiceComparatorList = new SpecialisedObservableCollection<InvoiceComparatorDetailViewModel>(
                        NavigationContext,
                        invoiceList.Select(
                            x => new InvoiceComparatorDetailViewModel(x, NavigationContext, null)));
                }
                else
                {
                    InvoiceComparatorList = new SpecialisedObservableCollection<InvoiceComparatorDetailViewModel>();
                }

            }
        }

        /// <summary>
        /// Both rights flags come from one module list. Names must match "Invoicing" and
        /// "AccountsPayable" exactly. A null list makes both flags false.
        /// </summary>
        private async Task GetModuleRights(CancellationToken token)
        {
            AddIsBusy();
            try
            {


                var moduleList = await VMService.ModuleService.GetModules();

                HasInvoicingRights = moduleList != null &&
                    moduleList.Any(x => x.ModuleName == "Invoicing");

                HasApRights = moduleList != null &&
                              moduleList.Any(x => x.ModuleName == "AccountsPayable");
            }

            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once. The Task is
        /// stored only in a local variable.
        /// </summary>
        private void DownloadInvoice(InvoiceComparatorDetailViewModel selectedInvoiceDetails)
        {
            var task = DownloadInvoiceAsync(selectedInvoiceDetails);
        }

        /// <summary>
        /// Needs at least one of EttId and InvoiceDocumentId; with neither, the user gets a
        /// "Document not found." warning. The document service returns a local path, which is
        /// opened with Process.Start. A cancelled download leaves the path empty, so nothing opens
        /// and no message is shown.
        /// </summary>
        async Task DownloadInvoiceAsync(InvoiceComparatorDetailViewModel selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && (!String.IsNullOrWhiteSpace(selectedInvoiceDetails.EttId) || !String.IsNullOrWhiteSpace(selectedInvoiceDetails.InvoiceDocumentId)))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                string path = "";
                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedInvoiceDetails.EttId,
                        IndId = selectedInvoiceDetails.InvoiceDocumentId
                    }, null, cancelToken);

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!String.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Document not found.");
            }
        }

        /// <summary>
        /// Opens Accounts Payable for the invoice's company and voucher number. The last argument
        /// is true only for a negative invoice total: for example, -150 gives true, while 0 and 150
        /// give false.
        /// </summary>
        private void NavigateAccountsPayableByVoucher(OrderWithSupplierInvoiceViewModelWrapper selectedInvoice)
        {
            if (selectedInvoice != null && selectedInvoice.Entity != null)
            {
                VMService.ModuleNavigationService.AccountsPayable
                         .CreatePayableAccounts(new ManagementVesselDetail { AccountingCompanyId = selectedInvoice.Entity.CoyId },
                                                selectedInvoice.Entity.InvoiceVoucherNumber,
                                                selectedInvoice.Entity.InvoiceTotalAmount < 0);
            }
        }

        /// <summary>
        /// Without invoicing rights, or with no selection or order, this does nothing and shows no
        /// message. The filter combines the company of the comparator row with the vessel id and
        /// name of the current order.
        /// </summary>
        private void NavigateComparator(InvoiceComparatorDetailViewModel selectedItem)
        {
            if (HasInvoicingRights)
            {
                if (selectedItem != null && Parameter != null)
                {
                    var invoiceComparatorFilter = new InvoiceComparatorFilter
                    {
                        AccountingCompanyId = selectedItem.AccountingCompanyId,
                        VesselId = Parameter.VesselID,
                        ComparatorInvoiceId = selectedItem.InvoiceId,
                        VesselName = Parameter.VesselName,
                    };

                    VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(invoiceComparatorFilter);
                }
            }
        }

        /// <summary>
        /// The collection is created once and reused. The RaiseCustomCommandChanges handler is
        /// attached only when the collection is created, so repeated refreshes do not add duplicate
        /// handlers. Clearing first means a cancelled load leaves an empty list rather than the
        /// previous order's invoices.
        /// </summary>
        private async Task GetSupplierInvoicesByOrder(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            if (OrderInvoiceList == null)
            {
                OrderInvoiceList = new VesselOrderInvoiceCollectionViewModel(NavigationContext);
                OrderInvoiceList.RaiseCustomCommandChanges += () => RaiseCommandChanges();
            }
            else
            {
                OrderInvoiceList.Clear();
            }


            List<OrderWithSupplierInvoice> list = null;
            AddIsBusy();
            try
            {
                list = await VMService.DataService.PurchasingDataserviceAPI
                       .GetSupplierInvoicesByOrder(new GetSupplierInvoicesByOrderRequest { AccountingCompanyId = parameter.AccountingCompanyId, OrderNumber = parameter.OrderNumber }, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            RemoveIsBusy();

            if (list != null)
            {
                // Sorted by invoice date, oldest first, before wrapping. The first wrapper is
                // therefore the earliest invoice, and the tax headers below are read from it.
                list = list.OrderBy(x => x.InvoiceDate)
                    .ToList();
                OrderInvoiceList.AddRange(list.Select(x => new OrderWithSupplierInvoiceViewModelWrapper(x, NavigationContext)).ToList());
            }

            // The tax column headers come from the first invoice only. Whitespace-only text
            // becomes null, and an empty list clears all three descriptions.
            if (OrderInvoiceList != null && OrderInvoiceList.Any())
            {
                var OrderInvoiceDefault = OrderInvoiceList.FirstOrDefault();

                Tax2Description = !string.IsNullOrWhiteSpace(OrderInvoiceDefault.Entity.Tax2Description) ? OrderInvoiceDefault.Entity.Tax2Description : null;
                Tax3Description = !string.IsNullOrWhiteSpace(OrderInvoiceDefault.Entity.Tax3Description) ? OrderInvoiceDefault.Entity.Tax3Description : null;
                Tax4Description = !string.IsNullOrWhiteSpace(OrderInvoiceDefault.Entity.Tax4Description) ? OrderInvoiceDefault.Entity.Tax4Description : null;
            }
            else
            {
                Tax2Description = null;
                Tax3Description = null;
                Tax4Description = null;
            }

            // Each visibility flag follows its description: for example, a Tax3Description of
            // "VAT" makes IsTax3DescriptionVisible true, and null makes it false.
            IsTax2DescriptionVisible = string.IsNullOrWhiteSpace(Tax2Description) ? false : true;
            IsTax3DescriptionVisible = string.IsNullOrWhiteSpace(Tax3Description) ? false : true;
            IsTax4DescriptionVisible = string.IsNullOrWhiteSpace(Tax4Description) ? false : true;
        }

        /// <summary>
        /// InvoiceDeliveryDetail is assigned only when the call completes, so after a cancellation
        /// the previous detail stays. ShowProposed is then notified and CostList rebuilt either
        /// way, which keeps both in step with whatever detail is current.
        /// </summary>
        async Task GetOrderInvoiceDeliveryDetail(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            AddIsBusy();

            try
            {
                InvoiceDeliveryDetail =
                    await
                        VMService.DataService.PurchasingDataserviceAPI.GetOrderInvoiceDeliveryDetail(
                            new GetOrderInvoiceDeliveryDetailRequest
                            {
                                AccountingCompanyId = parameter.AccountingCompanyId,
                                OrderNumber = parameter.OrderNumber
                            }, cancelToken);

            }
            catch (OperationCanceledException)
            {

            }

            RemoveIsBusy();

            RaisePropertyChanged(() => ShowProposed);
            GetCostList();
        }

        /// <summary>
        /// Runs only when the order entity has a supplier id. The old CompanyInfo is cleaned up and
        /// replaced only when a new supplier is returned, so a null or cancelled lookup keeps the
        /// previous supplier on screen.
        /// </summary>
        async Task GetSupplierDetail(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            if (parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.SupplierId))
            {
                var request = new CompanyInfoDetail
                {
                    CmpId = parameter.Entity.SupplierId
                };

                CompanyInfoDetail supplier = null;

                AddIsBusy();

                try
                {
                    supplier = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierDetailById(request, cancelToken);

                }
                catch (OperationCanceledException)
                {

                }
                RemoveIsBusy();

                if (supplier != null)
                {
                    if (CompanyInfo != null)
                    {
                        CompanyInfo.Cleanup();
                        CompanyInfo = null;
                    }

                    CompanyInfo = new SupplierViewModel(supplier, NavigationContext, true, true);
                }
            }
        }

        /// <summary>
        /// Rebuilds the summary rows from InvoiceDeliveryDetail. A non-freight order gets three
        /// rows in the order goods/service, freight/delivery, packaging. A freight order gets only
        /// the freight/delivery row. With no detail, CostList is left as it was.
        /// </summary>
        private void GetCostList()
        {
            if (InvoiceDeliveryDetail != null)
            {
                var costList = new List<SummaryCostViewModel>();

                SummaryCostViewModel item;
                if (!IsFreightOrder)
                {
                    item = new SummaryCostViewModel
                    {
                        LabelHeader = "Goods / Service Balance",
                        Amount = InvoiceDeliveryDetail.OrderAmount,
                        Outstanding = InvoiceDeliveryDetail.OutstandingOrderAmount,
                        Proposed = InvoiceDeliveryDetail.ProposedGoodsServiceAmount
                    };
                    costList.Add(item);
                }

                item = new SummaryCostViewModel
                {
                    LabelHeader = "Freight / Delivery Balance",
                    Amount = InvoiceDeliveryDetail.DeliveryCost,
                    Outstanding = InvoiceDeliveryDetail.OutstandingDeliveryCost,
                    Proposed = InvoiceDeliveryDetail.ProposedDeliveryAmount
                };
                costList.Add(item);

                if (!IsFreightOrder)
                {
                    item = new SummaryCostViewModel
                    {
                        LabelHeader = "Packaging Balance",
                        Amount = InvoiceDeliveryDetail.PackagingCost,
                        Outstanding = InvoiceDeliveryDetail.OutstandingPackagingCost,
                        Proposed = InvoiceDeliveryDetail.ProposedPackagingAmount
                    };
                    costList.Add(item);
                }

                CostList = costList;
            }
        }

        /// <summary>
        /// Fire-and-forget wrapper for the command that carries an OrderWithSupplierInvoice.
        /// </summary>
        private void DownloadInvoice(OrderWithSupplierInvoice selectedDocument)
        {
            var task = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Follows the same rules as DownloadInvoiceAsync, but here the busy count is raised before
        /// the token is replaced, and the file is opened inside the try block.
        /// </summary>
        private async Task GetInvoiceDocument(OrderWithSupplierInvoice selectedDocument)
        {
            if (selectedDocument != null && (!String.IsNullOrWhiteSpace(selectedDocument.EttId) || !String.IsNullOrWhiteSpace(selectedDocument.InvoiceDocumentId)))
            {
                AddIsBusy();
                try
                {
                    var path = String.Empty;

                    {
                        ReleaseCurrentCancelationToken();
                        var cancelToken = CreateCurrentCancelationToken();

                        path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                        {
                            EttId = selectedDocument.EttId,
                            IndId = selectedDocument.InvoiceDocumentId
                        }, null, cancelToken);
                    }

                    if (!String.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Document not found.");
            }
        }

        /// <summary>
        /// Mirrors CanEdit but tests IsInvoiceDeletable and also requires the selected wrapper to
        /// have an Entity, because DeleteInvoice reads InvoiceHeaderId, CoyId and OrderNo from it.
        /// </summary>
        private bool CanDelete()
        {
            if (Parameter != null && Parameter.OrderStage == PurchaseOrderStage.PoFreight)
            {
                return OrderInvoiceList != null && OrderInvoiceList.SelectedItem != null &&
                       OrderInvoiceList.SelectedItem.IsInvoiceDeletable &&
                       OrderInvoiceList.SelectedItem.Entity != null
                       && Parameter.Entity != null
                       && Parameter.Entity.OrderDate != null
                       && _foAuthoriseFlagResponse != null
                       && (_foAuthoriseFlagResponse.AuthLevel == null
                       || _foAuthoriseFlagResponse.AuthLevel == 0);
            }


            return Parameter != null && Parameter.OrderStage == PurchaseOrderStage.Receipts &&
                   OrderInvoiceList != null && OrderInvoiceList.SelectedItem != null &&
                   OrderInvoiceList.SelectedItem.IsInvoiceDeletable &&
                   OrderInvoiceList.SelectedItem.Entity != null;
        }

        /// <summary>
        /// An invoice with CanInvDelete false can still be deleted by a user holding the Purchasing
        /// key checked here. That is the same key that makes DeleteVisibility true. Without that
        /// key, the user gets the group-invoice alert and nothing else happens.
        /// </summary>
        private void Delete()
        {
            if (CanDelete())
            {
                if (!OrderInvoiceList.SelectedItem.CanInvDelete &&  !VMService.ModuleService.GetSecurityKey("Purchasing", "85341A3D-F8B6-42C9-853D-E189D5A94123").Permission)
                { 
                    VMService.DialogService.Alert("You do not have rights to delete Group Invoices."); 
                } 
                else
                {
                    if (_isVesselInPurchasingManagement)
                    {
                        // The deletion itself waits for the confirmation callback.
                        VMService.DialogService.Confirm("Are you sure you want to delete selected invoice?" +
                                    "\nIf continued, accruals will be affected.", ConfirmDeleteInvoice);
                    }
                    else
                    {
                        VMService.DialogService.Alert(
                            "Invoices for selected vessel cannot be processed. Purchasing end date has already passed.");
                    }
                }
            }
        }

        /// <summary>
        /// Only an explicit true continues; false and null both leave the invoice in place.
        /// </summary>
        private void ConfirmDeleteInvoice(bool? confirm)
        {
            if (confirm == true)
            {
                var task = DeleteInvoice();
            }
        }

        /// <summary>
        /// Deletes by the selected invoice's header id. Only a non-null response whose Result is
        /// true counts as success. This method does not reload the list itself; on success it sends
        /// an EntityChangedMessage of type Delete for the order through the default Messenger,
        /// tagged with the navigation context ID or an empty string.
        /// </summary>
        private async Task DeleteInvoice()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> deleteInvoiceResponse = null;
            try
            {
                deleteInvoiceResponse = await VMService.DataService.AccountsServiceCoreAPI.DeleteInvoice(OrderInvoiceList.SelectedItem.Entity.InvoiceHeaderId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            if (deleteInvoiceResponse != null && deleteInvoiceResponse.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Invoice deleted successfully.");

                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity { CoyId = OrderInvoiceList.SelectedItem.Entity.CoyId, OrdOrderNo = OrderInvoiceList.SelectedItem.Entity.OrderNo }, ChangeTypes.Delete, (NavigationContext != null ? NavigationContext.ID : string.Empty)));
            }
        }

        /// <summary>
        /// Only Receipts-stage orders whose status is neither AwPurStatus nor ProvisionalPot can
        /// change supplier, so freight orders are excluded.
        /// </summary>
        private bool CanChangeSupplier()
        {
            return Parameter != null && Parameter.OrderStage == PurchaseOrderStage.Receipts && (Parameter.OrderStatus != PurchaseOrderStatus.AwPurStatus && Parameter.OrderStatus != PurchaseOrderStatus.ProvisionalPot);
        }
        private void ChangeSupplier()
        {
            var task = CheckSupplierCanChangeOrNot();
        }

        /// <summary>
        /// Asks the service whether the supplier may change. A cancelled call leaves the answer
        /// false, so no navigation happens. The order currency passed on is the delivery detail's
        /// CurrencyId, or an empty string when there is none.
        /// </summary>
        private async Task CheckSupplierCanChangeOrNot()
        {
            var canChangeSupplier = false;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                var request = new CheckSupplierCanChangeOrNotRequest
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    OrderNumber = Parameter.OrderNumber
                };
                canChangeSupplier = await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierCanChangeOrNot(request, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            RemoveIsBusy();

            if (canChangeSupplier)
            {
                var orderCurrency = InvoiceDeliveryDetail != null && !string.IsNullOrWhiteSpace(InvoiceDeliveryDetail.CurrencyId) ? InvoiceDeliveryDetail.CurrencyId : "";
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateChangeSupplierView(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, orderCurrency, Parameter.Entity.SupplierId);
            }
        }

        /// <summary>
        /// Fire-and-forget wrapper around the currency eligibility check.
        /// </summary>
        private void ChangeCurrency()
        {
            var task = CheckOrderCurrencyCanChanged();
        }

        /// <summary>
        /// The command parameter is untyped. Anything that is not an
        /// OrderWithSupplierInvoiceViewModelWrapper, or that has an empty voucher number, is
        /// ignored, as is a call with no company id on the order.
        /// </summary>
        private void ShowInvoiceDetails(object selectedInvoice)
        {
            var orderWithSupplierInvoice = selectedInvoice as OrderWithSupplierInvoiceViewModelWrapper;

            if (orderWithSupplierInvoice != null && Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !string.IsNullOrEmpty(orderWithSupplierInvoice.InvoiceVoucherNumber))
            {
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, orderWithSupplierInvoice.InvoiceVoucherNumber, isOutwardJournal: true);
            }
        }

        /// <summary>
        /// Needs the order entity, company and order number before it asks the service. Navigation
        /// happens only when the service answers true, so a cancelled call does nothing.
        /// </summary>
        private async Task CheckOrderCurrencyCanChanged()
        {
            if (Parameter != null && Parameter != null && Parameter.Entity != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId)
                && !string.IsNullOrWhiteSpace(Parameter.OrderNumber))
            {
                var canChangeCurrency = false;
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    var request = new CheckOrderCurrencyCanChangedRequest
                    {
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        OrderNumber = Parameter.OrderNumber
                    };
                    canChangeCurrency = await VMService.DataService.PurchasingDataserviceAPI.CheckOrderCurrencyCanChanged(request, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                RemoveIsBusy();

                if (canChangeCurrency)
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingChangeOrderCurrency(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber,
                        Parameter.Entity.SupplierId, Parameter.OrderStage);
                }
            }
        }

        /// <summary>
        /// The request carries one order number and only the first response entry is kept. An
        /// empty, null or cancelled response leaves _foAuthoriseFlagResponse as it was.
        /// </summary>
        private async Task getFOAuthoriseFlag(PoFrightOrderDetailsReq request, CancellationToken token)
        {
            List<FoAuthoriseFlagResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.getFOAuthoriseFlag(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                _foAuthoriseFlagResponse = response.FirstOrDefault();

            }
        }
        #endregion

        #region Exported

        /// <summary>
        /// A null grid, missing Items or zero rows disables export.
        /// </summary>
        private bool CanExport(VGridView dataGrid)
        {
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }
        /// <summary>
        /// The header is built from the captured company and order. For example, "A1" and "1001"
        /// give "Invoice (A1-1001)". The file name adds a space and the short date for the current
        /// culture, and Export then appends the provider's first supported extension.
        /// </summary>
        private async void ExportInvoice(VGridView dataGrid)
        {
            var header = string.Format("Invoice ({0}-{1})", _coyId, _orderNo);

            var ExportFileName = string.Format("{0} {1}", header, DateTime.Now.ToShortDateString());

            await Export(dataGrid, ExportFileName, header);
        }
        private async void ExportComparatorInvoice(VGridView dataGrid)
        {
            var header = string.Format("Comparator Invoices ({0}-{1})", _coyId, _orderNo);

            var ExportFileName = string.Format("{0} {1}", header, DateTime.Now.ToShortDateString());

            await ExportCompInv(dataGrid, ExportFileName, header);
        }

        /// <summary>
        /// Renders the grid to an in-memory workbook and writes it as xlsx. The stream is rewound
        /// after writing because Export leaves the position at the end and the download service
        /// receives the stream as it is. A non-blank path from the service triggers a success alert
        /// and opens the file.
        /// </summary>
        private async Task Export(VGridView dataGrid, string ExportFileName, string header)
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = ExportFileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response,
                new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Identical to Export except for the CreateWorkbook overload, which here takes an array
        /// holding 0 in place of the two false flags.
        /// </summary>
        private async Task ExportCompInv(VGridView dataGrid, string ExportFileName, string header)
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, new[] { 0 });

            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = ExportFileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response,
                new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }

        #endregion

        /// <summary>
        /// IsVisible changes only when an order with an entity is passed; it is true for Receipts
        /// and PoFreight stages only. The menu is rebuilt from scratch on each call, and an item is
        /// added only when its security key grants permission. The order is Edit, Delete, Change
        /// Supplier.
        /// </summary>
        public override void NavigateRefresh(object parameter)
        {

            var orderParameter = parameter as OrderItemViewModel;
            if (orderParameter != null && orderParameter.Entity != null)
            {
                var orderStage = orderParameter.Entity.OrderStage;
                IsVisible = orderStage == PurchaseOrderStage.Receipts || orderStage == PurchaseOrderStage.PoFreight;
            }

            MenuActions = new SpecialisedObservableCollection<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "4D6DC435-2B8D-49AE-AAE6-F566E64AE904").Permission)
            {
                MenuActions.Add(new MenuItem { Command = EditCommand, Label = "Edit", Icon = "EditGeometry" });
            }

            DeleteVisibility = VMService.ModuleService.GetSecurityKey("Purchasing", "877DC8E6-1F0C-4D32-AB68-CB52FCE3C500").Permission || VMService.ModuleService.GetSecurityKey("Purchasing", "85341A3D-F8B6-42C9-853D-E189D5A94123").Permission ? true : false;

            if (DeleteVisibility)
            {
                MenuActions.Add(new MenuItem { Command = DeleteCommand, Label = "Delete", Icon = "DeleteGeometry" });
            }


            if (VMService.ModuleService.GetSecurityKey("Purchasing", "B91F3480-CC8F-41DF-BDDC-929F2EA3579A").Permission)
            {
                MenuActions.Add(new MenuItem { Command = ChangeSupplierCommand, Label = "Change Supplier", Icon = "ChangeSupplierGeometry" });
            }


            // Currency change needs a Receipts or PoFreight order whose status is neither
            // AwPurStatus nor ProvisionalPot, plus its own security key.
            IsChangeOrderCurrency = orderParameter != null &&
                                    (orderParameter.OrderStage == PurchaseOrderStage.Receipts ||
                                     orderParameter.OrderStage == PurchaseOrderStage.PoFreight)
                                    &&
                                    orderParameter.OrderStatus != PurchaseOrderStatus.AwPurStatus &&
                                    orderParameter.OrderStatus != PurchaseOrderStatus.ProvisionalPot &&
                                    VMService.ModuleService.GetSecurityKey("Purchasing", "76D3842A-858E-4A28-803E-F845963D2081").Permission;


            // True when any invoice action is available: one extra key, the Edit or Change
            // Supplier keys, delete rights, or currency change. It therefore has to be computed
            // after DeleteVisibility and IsChangeOrderCurrency.
            IsActionForInvoice = VMService.ModuleService.GetSecurityKey("Purchasing", "BCAE08AA-2994-489B-8DD1-857775F728FD").Permission
                                 || VMService.ModuleService.GetSecurityKey("Purchasing", "4D6DC435-2B8D-49AE-AAE6-F566E64AE904").Permission
                                 || DeleteVisibility
                                 || VMService.ModuleService.GetSecurityKey("Purchasing", "B91F3480-CC8F-41DF-BDDC-929F2EA3579A").Permission || IsChangeOrderCurrency;


            // Called last, so the menu and visibility flags are already set when the base class
            // proceeds.
            base.NavigateRefresh(parameter);



            
        }

        /// <summary>
        /// The company and order number are stored before the loads, so exports carry this order's
        /// ids even if a load fails. IsOrdStock is true only for a Receipts-stage order whose
        /// IsOrdStock value is 1, for example stage Receipts with value 1; value 0 or any other
        /// stage gives false.
        /// </summary>
        public override async void Refresh(OrderItemViewModel parameter)
        {
            if (parameter != null)
            {
                _coyId = parameter.AccountingCompanyId;
                _orderNo = parameter.OrderNumber;
                // Refresh and the authorise-flag lookup run together inside RefreshInvoiceDetails,
                // all on the same current token.
                await RefreshInvoiceDetails(parameter);

                if (parameter.IsOrdStock != null && parameter.OrderStage == PurchaseOrderStage.Receipts && parameter.IsOrdStock == 1)
                {
                    IsOrdStock = parameter.IsOrdStock == 1 ? true : false;
                    if (IsOrdStock)
                    {
                        NoteMessage = "Outstanding amount has been cleared automatically as this order has been supplied by internal warehouse.";
                    }
                }
                else
                {
                    IsOrdStock = false;
                }
            }

            // Runs even with a null parameter, so the can-execute states always reflect the latest
            // loaded data.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Child view models are released first, then the cached commands, the menu and the costs,
        /// and base.Cleanup comes last. Commands nulled here are rebuilt on next access.
        /// </summary>
        public override void Cleanup()
        {
            CleanupCompanyInfoAndInvoices();

            InvoiceDeliveryDetail = null;

            _downloadSupplierInvoice = null;

            _addCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            _changeSupplierCommand = null;
            _changeCurrencyCommand = null;
            _showInvoiceDetailsCommand = null;

            if (MenuActions != null)
            {
                MenuActions.Cleanup();
                MenuActions = null;
            }

            if (CostList != null)
            {
                CostList.Clear();
                CostList = null;
            }
            if (_foAuthoriseFlagResponse != null)
            {
                _foAuthoriseFlagResponse = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// Each child is cleaned up before its reference is dropped. The invoice list and
        /// comparator list are released here, together with the commands bound to their rows and
        /// grids, so the next access creates fresh instances.
        /// </summary>
        private void CleanupCompanyInfoAndInvoices()
        {
            if (CompanyInfo != null)
            {
                CompanyInfo.Cleanup();
                CompanyInfo = null;
            }

            if (OrderInvoiceList != null)
            {
                OrderInvoiceList.Cleanup();
                OrderInvoiceList = null;
            }

            if (_invoiceComparatorList != null)
            {
                _invoiceComparatorList.Cleanup();
                _invoiceComparatorList = null;
            }

            _downloadInvoiceCommand = null;
            _navigateAccountsPayableByVoucherCommand = null;
            _navigateComparatorCommand = null;
            _exportInvoiceCommand = null;
            _exportComparatorInvoiceCommand = null;
        }
    }
}

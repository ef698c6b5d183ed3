/*
 * Backs one tab that lists warehouse-requested orders for a single ordering vessel, showing either
 * orders stored at the warehouse or orders in any other status. Refresh copies the warehouse and
 * order vessel ids from its parameter and starts Getlisting. Getlisting loads the order lines from
 * the purchasing service, adds port descriptions, groups the lines into one row per order and
 * keeps the rows that match this tab's status. Selecting rows fills WhOrderLine with their lines
 * and re-evaluates the commands. From the selection the user can open an order, export either grid
 * to Excel, or pass status, stage and company checks to go on to freight order creation.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Port;
using Newtonsoft.Json;
using EvraTo.Framework.Common.Model;
using System.Threading;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Contracts.Custom.Document;
using System.IO;
using System.Diagnostics;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Model.Company;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AllocatedVessel
{
    /// <summary>
    /// Represents the WHAllocatedVesSWTabViewModel class
    /// </summary>
    public class WHAllocatedVesSWTabViewModel : TabItemViewModel<WarehouseReqOrderResponseViewModel>
    {

        #region Private Fields

        /// <summary>
        /// Passed through unchanged as the ParentId navigation parameter when a freight order is
        /// created.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// The order company, vessel id and vessel name of the ordering vessel are set by Refresh;
        /// they filter the service results and form the export header.
        /// </summary>
        private string _orderCoyId;
        private string _orderVesId;
        private string _orderVesName;
        /// <summary>
        /// Chooses which rows the listing keeps: true keeps orders whose status is
        /// StoredAtWarehouse, false keeps every other status.
        /// </summary>
        private bool _isSW;
        /// <summary>
        /// One row per order, built by grouping order lines; each row carries its own lines in
        /// WhOrderLineList.
        /// </summary>
        private SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel> _whOrderViewList;
        /// <summary>
        /// Lines of the currently selected orders, rebuilt on every selection change.
        /// </summary>
        private SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel> _whOrderLine;
        private RelayCommand<VGridView> _exportExcelCommand;
        private RelayCommand<VGridView> _exportExcelOrderLineCommand;
        private RelayCommand _createFOCommand;
        private RelayCommand<VGridView> _clearOrderFilterCommand;
        private RelayCommand<WarehouseReqOrderResponseViewModel> _navigateOrderCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the property
        /// </summary>
        /// <value> The Value. </value>
        public bool IsSW
        {
            get { return _isSW; }
            set { Set(() => IsSW, ref _isSW, value); }
        }


        /// <summary>
        /// Gets or sets the property
        /// </summary>
        /// <value> The Value. </value>
        public SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel> WhOrderViewList
        {
            get { return _whOrderViewList; }
            set { Set(() => WhOrderViewList, ref _whOrderViewList, value); }
        }

        /// <summary>
        /// Gets or sets the property
        /// </summary>
        /// <value> The Value. </value>
        public SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel> WhOrderLine
        {
            get { return _whOrderLine; }
            set { Set(() => WhOrderLine, ref _whOrderLine, value); }
        }
        /// <summary>
        /// VGrid PropertyPath
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
                DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(WHAllocatedVesSWTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));
        /// <summary>
        /// Sets the data grid.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="value">The data grid.</param>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            // Attaching this property in the view passes the grid to OnDataGridChanged, which
            // stores it so Refresh can clear its filters.
            element.SetValue(VGridViewProperty, value);
        }
        /// <summary>
        /// Gets the data grid.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        /// Static, so every instance of this tab shares the grid most recently attached through the
        /// DataGrid property.
        /// </summary>
        private static VGridView _dataGrid = null;

        /// <summary>
        /// Despite the vessel names, _vesId, _coyId and _vesname hold the warehouse id, company and
        /// name copied from the Refresh parameter.
        /// </summary>
        private string _vesId { get; set; }

        private string _coyId { get; set; }

        private string _vesname { get; set; }

        /// <summary>
        /// Company id found by GetCompanyDetails; freight order creation stops quietly while it is
        /// empty.
        /// </summary>
        private string _deliveryFromCompanyId { get; set; }

        /// <summary>
        /// Set by each export command just before ExportAsync and used both as the sheet title and
        /// as the start of the file name.
        /// </summary>
        private string _header { get; set; }
        #endregion

        #region Command Properties
        /// <summary>
        /// Gets the ExportExcelCommand
        /// </summary>
        /// <value> The Value. </value>  
        public RelayCommand<VGridView> ExportExcelCommand
        {
            // Created on first access; CanExport keeps it disabled until the grid has rows.
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel, CanExport)); }
        }
        /// <summary>
        /// Gets the ExportExcelOrderLineCommand
        /// </summary>
        /// <value> The Value. </value>  
        public RelayCommand<VGridView> ExportExcelOrderLineCommand
        {
            get { return _exportExcelOrderLineCommand ?? (_exportExcelOrderLineCommand = new RelayCommand<VGridView>(ExportExcelOrderLine, CanExport)); }
        }
        /// <summary>
        /// Gets or sets the property
        /// </summary>
        /// <value> The CreateCommand. </value>   
        public RelayCommand CreateFOCommand
        {
            // Enabled only while at least one order row is selected.
            get { return _createFOCommand ?? (_createFOCommand = new RelayCommand(CreateFreightOrder, CanCreateFreightOrder)); }
        }
        /// <summary>
        /// Gets or sets the property
        /// </summary>
        /// <value> The Value. </value>  
        public RelayCommand<VGridView> ClearOrderFilterCommand
        {
            // Its CanExecute returns true for every argument, so this command is always enabled.
            get { return _clearOrderFilterCommand ?? (_clearOrderFilterCommand = new RelayCommand<VGridView>(ClearOrderFilters, CanClearOrderFilters)); }
        }

        /// <summary>
        /// Get NavigateOrderCommand
        /// </summary>
        /// <value> The NavigateOrderCommand. </value>  
        public RelayCommand<WarehouseReqOrderResponseViewModel> NavigateOrderCommand
        {
            // Has no CanExecute, so it is always enabled; NavigateOrder itself ignores rows
            // lacking an order number or company.
            get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<WarehouseReqOrderResponseViewModel>(NavigateOrder)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WHAllocatedVesSWTabViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public WHAllocatedVesSWTabViewModel(INavigationContext navigationContext, bool isSW, string parentId)
            : base(navigationContext, isSW ? "SW" : "OTHER STATUS", isSW)
        {
            // The base receives the tab header, SW or OTHER STATUS, plus the same flag; IsSW then
            // drives the status filter applied after each load.
            IsSW = isSW;
            _parentId = parentId;
        }

        #endregion

        #region Implementation of abstract methods

        /// <summary>
        /// Refreshes the specified view model with the given parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(WarehouseReqOrderResponseViewModel parameter)
        {
            var temp = parameter;
            // A null parameter skips the reload and only reaches base.Refresh.
            if (parameter != null)
            {
                if (_whOrderViewList != null)
                {
                    // The old rows are cleaned up but the collection is kept, so the load adds its
                    // rows to this same instance.
                    _whOrderViewList.Cleanup();
                }
                if (WhOrderLine != null)
                {
                    // Order lines are dropped entirely; OnSelectedItemChanged recreates the
                    // collection on the next selection.
                    WhOrderLine.Clear();
                    WhOrderLine = null;
                }
                //VESSEL
                _coyId = temp.WarehouseCoy;
                // These warehouse and order ids must be set before Getlisting starts, because
                // GetOrderLinesAsync builds its request from them.
                _vesId = temp.WarehouseId;
                _vesname = temp.Warehousename;
                //ORDER
                _orderCoyId = temp.OrderCoyId;
                _orderVesId = temp.OrderVesselId;
                _orderVesName = temp.OrdVesName;
                // Clears any column filters left on the shared grid by the previous parameter, so
                // the new rows are not hidden by them.
                ClearOrderFilters(_dataGrid);
                //Get Listing
                _ = Getlisting();
                // Getlisting is not awaited, so this second clear and base.Refresh run as soon as
                // the load first yields, not after its rows arrive.
                ClearOrderFilters(_dataGrid);
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Gets the listing.
        /// </summary>
        public async Task Getlisting()
        {
            // Commands are re-evaluated only once the rows are in place, since their CanExecute
            // checks depend on the loaded data and selection; the token is then released.
            await GetAllocatedVesOrderDetails();
            RaiseCommandChanges();
            ReleaseCurrentCancelationToken();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            // Each getter builds its command on first use and never returns null, so these checks
            // always pass and the call also creates any command not yet used.
            if (CreateFOCommand != null)
            {
                CreateFOCommand.RaiseCanExecuteChanged();
            }
            if (NavigateOrderCommand != null)
            {
                NavigateOrderCommand.RaiseCanExecuteChanged();
            }
            if (ClearOrderFilterCommand != null)
            {
                ClearOrderFilterCommand.RaiseCanExecuteChanged();
            }
            if (ExportExcelCommand != null)
            {
                ExportExcelCommand.RaiseCanExecuteChanged();
            }
            if (ExportExcelOrderLineCommand != null)
            {
                ExportExcelOrderLineCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Determines whether this instance [can export] the specified data grid.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        /// <returns></returns>
        private bool CanExport(VGridView dataGrid)
        {
            // Example: a grid with three visible rows enables export; an empty grid or a null
            // argument disables it.
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }

        private async void ExportExcelOrderLine(VGridView dataGrid)
        {
            // Example: order company C1 and vessel name V1 give a header of C1-V1, a line break,
            // then Order Lines.
            _header = string.Format("{0}-{1} \n Order Lines", _orderCoyId, _orderVesName);
            await ExportAsync(dataGrid);
        }
        private async void ExportExcel(VGridView dataGrid)
        {
            _header = string.Format("{0}-{1} \n Orders", _orderCoyId, _orderVesName);
            await ExportAsync(dataGrid);
        }

        /// <summary>
        /// Exports the asynchronous.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private async Task ExportAsync(VGridView dataGrid)
        {
            // The file name is the header followed by today's date in the current culture's short
            // format; the extension is added below.
            var fileName = string.Format("{0} {1}", _header, DateTime.Now.ToShortDateString());

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // Only bound columns are exported, in the order the grid lists them.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();

            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, _header, columns);
            formatProvider.Export(workbook, stream);
            // The stream is rewound so the download service reads the workbook from its first
            // byte.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The first extension the xlsx provider supports completes the name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            string filePath = null;
            try
            {
                // Any failure in the download is swallowed and leaves filePath null, which skips
                // the success alert and the opening of the file.
                filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest
                {
                    HideDownloadedDocumentOnUI = false
                });

            }
            catch (Exception)
            {

            }

            // The busy state is removed whether or not the download succeeded, because the empty
            // catch keeps exceptions from skipping this line.
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                // Opens the saved file with the program the system associates with its extension.
                Process.Start(filePath);
            }
        }

        /// <summary>
        /// Gets the allocated ves order details.
        /// </summary>
        /// <returns></returns>
        private async Task GetAllocatedVesOrderDetails()
        {
            // Gets null when the load is cancelled or the service returns nothing; the listing
            // then stays as Refresh left it.
            var whOrdlines = await GetOrderLinesAsync(GetCurrentCancellationToken());
            if (whOrdlines != null && whOrdlines.Any())
            {
                // Lines that share vessel name, company and order number form one order. Example:
                // lines A1 and A2 of order 10 plus B1 of order 11 give two groups, with two lines
                // and one line.
                var ordList = whOrdlines.GroupBy(g => new { g.VesselName, g.CoyId, g.OrderNumber }).ToList();
                List<string> portIds = new List<string>();
                PortDetailsRequest request = new PortDetailsRequest();
                List<PortDetailsResponse> portDetails = null;
                //FOR PORT DESC
                portIds = whOrdlines.Where(y => y.OrdExpectLocation != null).Select(x => x.OrdExpectLocation).ToList();
                if (portIds != null && portIds.Any())
                {
                    request.PortIds = portIds;
                }
                if (request != null)
                {
                    // One request fetches the port details for all collected ids at once.
                    portDetails = await VMService.DataService.VVoyageAPI.GetPortDetails(request, GetCurrentCancellationToken());
                }
                if (whOrdlines != null && whOrdlines.Any())
                {
                    foreach (var item in whOrdlines)
                    {
                        // Each line takes the description of the port matching its expected
                        // location; a line with no match keeps its existing OrdPort.
                        var port = portDetails.FirstOrDefault(x => x.PortId == item.OrdExpectLocation);
                        if (port != null)
                            item.OrdPort = port.PortDescription;
                    }
                }
                if (ordList != null && ordList.Any())
                {
                    if (WhOrderViewList == null)
                    {
                        WhOrderViewList = new SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel>();
                    }
                    foreach (var ord in ordList)
                    {
                        // The new row's entity holds only the group key; its other header fields
                        // are copied in the next loop, and the group's lines go to
                        // WhOrderLineList.
                        WhOrderViewList.Add(new WarehouseReqOrderResponseViewModel(new WarehouseReqOrderResponse
                        {
                            VesselName = ord.Key.VesselName,
                            CoyId = ord.Key.CoyId,
                            OrderNumber = ord.Key.OrderNumber
                        }, NavigationContext, false)
                        { WhOrderLineList = ord.ToList() });
                    }

                    foreach (var ord in WhOrderViewList)
                    {
                        if (whOrdlines.Any(x => x.VesselName == ord.VesselName && x.CoyId == ord.CoyId && x.OrderNumber == ord.OrderNumber))
                        {
                            // Header values come from the first line of the order in service
                            // order; the delivery and entry dates keep only their date part.
                            var orddeatals = whOrdlines.FirstOrDefault(x => x.VesselName == ord.VesselName && x.CoyId == ord.CoyId && x.OrderNumber == ord.OrderNumber);
                            if (orddeatals != null)
                            {
                                ord.OrdDateExpectDelivery = orddeatals.OrdDateExpectDelivery.HasValue ? orddeatals.OrdDateExpectDelivery.Value.Date : orddeatals.OrdDateExpectDelivery;
                                ord.OrdDateDateEntered = orddeatals.OrdDateDateEntered.Date;
                                ord.OrderStatus = orddeatals.OrderStatus;
                                ord.OrderStage = orddeatals.OrderStage;
                                ord.OrderPriority = orddeatals.OrderPriority;
                                ord.VesselId = orddeatals.VesselId;
                                ord.OrderName = orddeatals.OrderName;
                                ord.OrderId = orddeatals.OrderId;
                                ord.OrdPort = orddeatals.OrdPort;
                            }
                        }
                        // An order counts as allocated when it has at least one line with a
                        // requested quantity and every such line has some allocated quantity.
                        // Example: requested 5/allocated 2 and requested 0/allocated 0 give true;
                        // adding requested 3/allocated 0 gives false; lines that all request 0
                        // give false.
                        if (ord.WhOrderLineList.Any(w => w.RequestedQuantity > 0) && ord.WhOrderLineList.Where(w => w.RequestedQuantity > 0).All(x => x.AllocatedQuantity > 0))
                        {
                            ord.Allocation = true;
                        }
                    }
                    if (IsSW)
                    {
                        // The filtered rows are copied to a list first, then the collection is
                        // cleaned up and refilled from that copy.
                        var whorder = WhOrderViewList.Where(x => x.OrderStatus == "StoredAtWarehouse").ToList();
                        WhOrderViewList.Cleanup();
                        WhOrderViewList.AddRange(whorder);
                    }
                    else
                    {
                        var whorder = WhOrderViewList.Where(x => x.OrderStatus != "StoredAtWarehouse").Select(z => z).ToList();
                        WhOrderViewList.Cleanup();
                        WhOrderViewList.AddRange(whorder);
                    }
                    // From here on, selection changes drive OnSelectedItemChanged.
                    WhOrderViewList.OnSelectedItemsChanged += OnSelectedItemChanged;
                }
            }
        }

        /// <summary>
        /// Called when [selected item changed].
        /// </summary>
        private void OnSelectedItemChanged()
        {
            // Created when needed, because Refresh sets it to null.
            if (WhOrderLine == null)
            {
                WhOrderLine = new SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel>(NavigationContext);
            }
            // Old line view models are cleaned up before being removed, so none carry over from
            // the previous selection.
            WhOrderLine.CleanupItems();
            WhOrderLine.Clear();
            if (WhOrderViewList != null && WhOrderViewList.Any() && WhOrderViewList.SelectedItems != null && WhOrderViewList.SelectedItems.Any())
            {
                foreach (var item in WhOrderViewList.SelectedItems)
                {
                    // Lines of several selected orders are added one order after another in
                    // selection order, each line wrapped in a new view model.
                    WhOrderLine.AddRange(item.WhOrderLineList.Select(x => new WarehouseReqOrderResponseViewModel(x, NavigationContext)).ToList());
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the order lines asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task<List<WarehouseReqOrderResponse>> GetOrderLinesAsync(CancellationToken token)
        {
            List<WarehouseReqOrderResponse> orderLineDetails = null;
            // The warehouse and ordering vessel ids come from the fields set by Refresh.
            var request = new OrdRequestingFromWarehouseRequest() { WarehouseId = _vesId, warehouseCoyId = _coyId, OrdCoyId = _orderCoyId, OrdVesselId = _orderVesId };

            // The JSON round-trip copies request properties with matching names onto the paged
            // wrapper; the typed entity is then attached directly.
            var pagedRequest = JsonConvert.DeserializeObject<CorePagedRequest<OrdRequestingFromWarehouseRequest>>(JsonConvert.SerializeObject(request));
            pagedRequest.RequestEntity = request;

            AddIsBusy();
            try
            {
                // The shared helper is given a page size of 1000 and a callback that sends
                // pagedRequest with the caller's token.
                orderLineDetails = await SharedFunctions.GetTotalItemsByPagedServiceAsync<WarehouseReqOrderResponse>(1000, pageRequest => VMService.DataService.PurchasingDataserviceAPI.OrdRequestingFromWarehouse(pagedRequest, token));
            }
            catch (OperationCanceledException)
            {
                // Cancellation gives null instead of an exception, and the finally still clears
                // the busy state; other exceptions reach the caller.
                return null;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (orderLineDetails == null)
            {
                return null;
            }
            // Only lines of the ordering company and vessel are kept, even if the service returns
            // others.
            return orderLineDetails.Where(x=>x.CoyId == _orderCoyId && x.VesselId == _orderVesId).ToList();
        }

        /// <summary>
        /// Check whether this instance [can create freight order].
        /// </summary>
        /// <returns></returns>
        private bool CanCreateFreightOrder()
        {
            return this.WhOrderViewList != null && this.WhOrderViewList.SelectedItems != null && this.WhOrderViewList.SelectedItems.Any();
        }

        /// <summary>
        /// Creates the freight order.
        /// </summary>
        private void CreateFreightOrder()
        {
            // Started without awaiting; the async work reports its outcome through alerts or
            // navigation.
            _ = CreateFreightOrderAsync();
        }

        /// <summary>
        /// Creates the freight order asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task CreateFreightOrderAsync()
        {
            // The selection is checked again here because this method does not go through the
            // command's CanExecute.
            if (CanCreateFreightOrder())
            {
                //Validate for Order status and Order stage
                if (WhOrderViewList.SelectedItems.Where(x => ((PurchaseOrderStatus)Enum.Parse(typeof(PurchaseOrderStatus), x.Entity.OrderStatus)).GetKeyValue() != PurchaseOrderStatus.SW.GetKeyValue()
                || ((PurchaseOrderStage)Enum.Parse(typeof(PurchaseOrderStage), x.OrderStage)).GetKeyValue() != PurchaseOrderStage.PO.GetKeyValue()).Any())
                {
                    // Any selected row whose status parses to something other than SW, or whose
                    // stage parses to something other than PO, blocks creation. Both strings must
                    // name members of their enums, since Enum.Parse throws otherwise.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Order Stage should be PO and Order status should be SW.");
                }
                else
                {
                    //Validate for single Coy Id
                    List<string> coyIds = new List<string>();
                    coyIds.AddRange(WhOrderViewList.SelectedItems.Select(x => x.CoyId).Distinct().ToList());
                    // All selected orders must share one company; two distinct ids such as C1 and
                    // C2 lead to the warning below.
                    if (coyIds != null && coyIds.Count == 1)
                    {
                        // The previous token is released and a new one is issued, so the company
                        // lookup runs under a fresh token.
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        // The lookup uses the warehouse company from Refresh, not the company of
                        // the selected orders.
                        await GetCompanyDetails(token);

                        // If no company id was found, nothing further happens and no message is
                        // shown.
                        if (!string.IsNullOrWhiteSpace(_deliveryFromCompanyId))
                        {
                            var orddetails = WhOrderViewList.SelectedItems.ToList();
                            List<WHOrderResponse> response = new List<WHOrderResponse>();
                            //FOR GETTING EACH AND EVERY ORDER DETAILS
                            foreach (var ord in orddetails)
                            {
                                // Each selected order becomes one entry, with the warehouse name
                                // given as supplier.
                                response.Add(new WHOrderResponse
                                {
                                    AccountingCompanyId = ord.CoyId,
                                    VesselId = ord.VesselId,
                                    VesselName = ord.VesselName,
                                    SupplierName = _vesname,
                                    OrderDeliveryDate = ord.OrdDateExpectDelivery,
                                    OrderNumber = ord.OrderNumber,
                                    OrderTitle = ord.OrderName,
                                    OrderId = ord.OrderId
                                });


                            }
                            // The freight order view receives its values under these keys: the
                            // order list, the delivery company id, the warehouse id and the parent
                            // id.
                            var result = new Dictionary<string, object>();
                            result.Add("SupplierList", response);
                            result.Add("DeliverToCompanyTypeId", _deliveryFromCompanyId);
                            result.Add("VesselId", _vesId);
                            //Child Params
                            result.Add("ParentId", _parentId);
                            VMService.ModuleNavigationService.Purchasing.NavigateCreateWHFreightOrder(NavigationContext, result);
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select order(s) from single coy only.");
                    }
                }
            }
        }

        /// <summary>
        /// Gets the company details.
        /// </summary>
        /// <returns></returns>
        private async Task GetCompanyDetails(CancellationToken token)
        {
            // Reset first, so a value from an earlier run is not reused when the lookup is
            // cancelled, finds nothing or has no company to look up.
            _deliveryFromCompanyId = null;
            if (!string.IsNullOrWhiteSpace(_coyId))
            {
                List<CompanyAuxCodeDetailsResponse> companyDetails = null;

                AddIsBusy();
                try
                {
                    companyDetails = await VMService.DataService.CompanyAPI.GetCompanyDetailsByCoyId(_coyId, token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The CmpId of the first returned company is used.
                if (companyDetails != null && companyDetails.Any())
                    _deliveryFromCompanyId = companyDetails.Select(x => x.CmpId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Determine whether this instance [can clear filters] the specified data grid.
        /// </summary>
        /// <param name="arg">The data grid.</param>
        /// <returns></returns>
        private bool CanClearOrderFilters(VGridView arg)
        {
            // Both branches yield true, for a null argument and for a grid alike.
            return arg == null ? arg == null : arg != null;
        }

        /// <summary>
        /// Clears the filters.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private void ClearOrderFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so the grid is not refiltered after each column's
                // filters are cleared.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Call when on DGChanges
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the grid, or null if the property's target is not a VGridView, in the static
            // field shared by all instances.
            _dataGrid = obj as VGridView;
        }
        /// <summary>
        /// Method to Navigate Order
        /// </summary>
        private void NavigateOrder(WarehouseReqOrderResponseViewModel order)
        {
            // Rows without an order number or company are ignored.
            if (order != null && order.OrderNumber != null && order.CoyId != null)
            {
                this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItemExisting(order.OrderNumber, order.CoyId);
            }
        }

        /// <summary>
        /// Implements the cleanup of the transaction creation.
        /// </summary>
        public override void Cleanup()
        {
            if (_whOrderViewList != null)
            {
                // The collections are cleaned up and released; the commands are nulled, so their
                // getters would build new ones on next access.
                _whOrderViewList.Cleanup();
                _whOrderViewList = null;
            }
            if (_whOrderLine != null)
            {
                _whOrderLine.Cleanup();
                _whOrderLine = null;
            }
            _createFOCommand = null;
            _navigateOrderCommand = null;
            _clearOrderFilterCommand = null;
            _exportExcelCommand = null;
            _exportExcelOrderLineCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}

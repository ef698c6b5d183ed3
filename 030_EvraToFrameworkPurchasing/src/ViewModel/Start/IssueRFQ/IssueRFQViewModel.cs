/*
 * Runs the dialog that issues requests for quote (RFQs) to the selected suppliers of one purchase
 * order. RefreshAsync reads the company, order number, status, type and supplier order ids from a
 * parameter dictionary. It then loads incoterms, technical documents, supplier details and
 * purchasing contacts, and wraps each supplier in a child view model. Save validates the children
 * and sends one issue request for all suppliers. For each supplier marked for print, it then
 * queues a PDF report request and keeps the returned request id. Queue responses from the
 * notification service are matched to those ids, and the dialog closes once no print is pending.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.ReportMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.IssueRFQ
{
    public class IssueRFQViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Loaded before the supplier view models are built, and the same list instance is handed
        /// to each of them.
        /// </summary>
        private List<PurchaseIncoTermResponse> _incoTermList;

        /// <summary>
        /// RefreshAsync sets this to true and clears it only for repair orders.
        /// </summary>
        private bool _incoTermVisible;

        private ProgressIndicator _progress;

        private List<RFQSupplierDetailViewModel> _suppliers;

        private bool _includeOrderNotes;

        private string _orderNotes;

        /// <summary>
        /// The next four fields are filled from the parameter dictionary. A key missing from a
        /// later refresh leaves the earlier value in place.
        /// </summary>
        private string _accountingCompanyId;

        private string _orderNumber;

        private PurchaseOrderStatus? _orderStatus;

        private PurchaseOrderType? _orderType;

        /// <summary>
        /// Result of the last issue call. The Closed handler reads it to decide whether to
        /// broadcast an order change.
        /// </summary>
        private UpdateResponse<bool> _result;

        #endregion Private Fields

        #region Public Properties

        public List<PurchaseIncoTermResponse> IncoTermList
        {
            get { return _incoTermList; }
            set { Set(() => IncoTermList, ref _incoTermList, value); }
        }

        public bool IncoTermVisible
        {
            get { return _incoTermVisible; }
            set { Set(() => IncoTermVisible, ref _incoTermVisible, value); }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public List<RFQSupplierDetailViewModel> Suppliers
        {
            get { return _suppliers; }
            set { Set(() => Suppliers, ref _suppliers, value); }
        }

        public bool IncludeOrderNotes
        {
            get { return _includeOrderNotes; }
            set
            {
                // Set returns false when the value is unchanged, so only a real change made while
                // IsDataLoaded is true marks the view dirty.
                if (Set(() => IncludeOrderNotes, ref _includeOrderNotes, value) && IsDataLoaded)
                    AddIsDirty();
            }
        }

        public string OrderNotes
        {
            get { return _orderNotes; }
            set { Set(() => OrderNotes, ref _orderNotes, value); }
        }

        #endregion Public Properties

        #region Constructor

        public IssueRFQViewModel()
            : base("Issue RFQ", "Issue RFQ",
                new ResourceIcon("IssueGeometry"))
        {
            // Design mode loads a fixed sample dictionary. The refresh task is not awaited.
            if (IsInDesignMode)
            {
                var designDict = new Dictionary<string, object>
                {
                    {"CoyId", "4209"},
                    {"OrderNumber", "00048"},
                    {
                        "SelectedSuppliers", new[] {"GLAS01882544", "GLAS01882484", "GLAS01882531"}
                    }
                };
                var task = RefreshAsync(designDict);
            }
            else
            {
                // Live instances listen for print queue responses, and Cleanup removes this
                // subscription.
                ServiceLocator.Current.GetInstance<Common.Services.INotificationService>().OnQueueResponseReceived += OnQueueResponseReceived;
            }
        }

        /// <summary>
        /// If the parameter is not a dictionary, nothing is loaded, but the Closed handler is still
        /// attached and commands are still refreshed.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var paramDict = parameter as Dictionary<string, object>;
            if (paramDict != null)
            {
                // Defaults to an empty array, so the supplier request always gets an id array even
                // when the key is absent.
                var selectedSuppliers = new string[0];
                if (paramDict.ContainsKey("SelectedSuppliers"))
                    selectedSuppliers = (string[])paramDict["SelectedSuppliers"];
                if (paramDict.ContainsKey("CoyId"))
                    _accountingCompanyId = paramDict["CoyId"].ToString();
                if (paramDict.ContainsKey("OrderNumber"))
                    _orderNumber = paramDict["OrderNumber"].ToString();
                if (paramDict.ContainsKey("OrderStatus"))
                    _orderStatus = (PurchaseOrderStatus)paramDict["OrderStatus"];
                if (paramDict.ContainsKey("PurchaseOrderType"))
                    _orderType = (PurchaseOrderType)paramDict["PurchaseOrderType"];

                // Example: a Repair order hides incoterms, while any other type or no type at all
                // shows them.
                IncoTermVisible = true;
                if (_orderType.HasValue && _orderType.Value == PurchaseOrderType.Repair)
                    IncoTermVisible = false;

                // One fresh token is created for this load and shared by every data call below.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // This is awaited before the busy mark and before the suppliers load, so
                // IncoTermList is populated when the child view models receive it.
                await GetIncoTermDetail(cancelToken);

                AddIsBusy();

                List<TechnicalDocument> documents = null;
                // Documents are requested only when both the order number and the company id are
                // non-blank. Otherwise each child gets a null document list.
                if (!(string.IsNullOrWhiteSpace(_orderNumber) || string.IsNullOrWhiteSpace(_accountingCompanyId)))
                {
                    try
                    {
                        documents = await VMService.DataService.PurchasingDataserviceAPI.GetTechnicalDocumentsByPurchOrder(
                            new GetTechnicalDocumentsByPurchOrderRequest
                            {
                                AccountingCompanyId = _accountingCompanyId,
                                PurchaseOrderNumber = _orderNumber
                            }, cancelToken);
                    }
                    catch (OperationCanceledException) { }
                }

                List<RFQSupplierDetail> suppliersDetail = null;
                try
                {
                    var orderRequest = new GetRFQSupplierListRequest { SupplierOrderIds = selectedSuppliers };
                    suppliersDetail = await VMService.DataService.PurchasingDataserviceAPI.GetRFQSupplierList(orderRequest, cancelToken).WithCatchCancellation();
                }
                catch (OperationCanceledException) { }

                // Contacts and view models are built only when at least one supplier detail came
                // back, whether the result was null, empty or cancelled.
                if (suppliersDetail != null && suppliersDetail.Any())
                {
                    List<CompanyContactsResponse> response = null;

                    // One request fetches contacts for every supplier company at once, filtered to
                    // the purchase department and the supplier account type.
                    var contactsRequest = new CompanyContactsRequest
                    {
                        CmpIds = suppliersDetail.Select(x => x.SupplierCompanyId).ToList(),
                        DeptIds = new List<string> { Departments.Purchase.GetKeyValue() },
                        AccountTypeId = CMPContactType.Supplier.GetKeyValue(),
                    };
                    try
                    {
                        response = await VMService.DataService.ShipsureMaintainerService.GetCompanyContactsByCmpId(contactsRequest);
                    }
                    catch (OperationCanceledException) { }

                    foreach (var rfqSupplierDetail in suppliersDetail)
                    {
                        // Replaces each four-character marker run with four spaces in the notes,
                        // before the view models and OrderNotes read them.
                        if (!string.IsNullOrWhiteSpace(rfqSupplierDetail.OrderNotes))
                        {
                            rfqSupplierDetail.OrderNotes =
                                rfqSupplierDetail.OrderNotes.Replace("¶¶¶¶", "    ");
                        }
                    }

                    // Every child shares the same documents, contacts and incoterm list.
                    Suppliers = suppliersDetail.Select(x => new RFQSupplierDetailViewModel(x, NavigationContext, documents, response, false, IncoTermList)).ToList();
                    // The list is non-empty here, so LastOrDefault returns the final supplier and
                    // never null.
                    Suppliers.LastOrDefault().IsLastItem = true;
                }

                RemoveIsBusy();

                // No suppliers loaded covers several cases: no ids passed, a cancelled call, or an
                // empty result. In each case the dialog closes and reports the problem.
                if (Suppliers == null || !Suppliers.Any())
                {
                    Close();
                    VMService.DialogService.Alert("Supplier details not found");
                }
                else
                {
                    Suppliers.ToList().ForEach(x =>
                    {
                        // Each child can ask this view to refresh its command state. Cleanup
                        // detaches this handler.
                        x.RaiseParentCommandChanges += RaiseCommandChanges;
                        // The two flags are exact complements. Example: email radio hidden and no
                        // company email gives print. A visible radio or a non-blank email gives
                        // email.
                        x.IsPrintSelected = !x.IsEmailRadioVisible && string.IsNullOrWhiteSpace(x.SupplierCompanyEmail);
                        x.IsEmailSelected = x.IsEmailRadioVisible || !string.IsNullOrWhiteSpace(x.SupplierCompanyEmail);
                        x.SetStartMarkDirty();
                    });

                    // The first supplier's notes become the shared notes, and the include box is
                    // ticked only when they are non-blank.
                    OrderNotes = Suppliers.FirstOrDefault().OrderNotes;
                    IncludeOrderNotes = !string.IsNullOrWhiteSpace(OrderNotes);
                }
            }

            // This is attached on every refresh call, and Cleanup detaches it once.
            Closed += IssueRFQViewModel_Closed;

            RaiseCommandChanges();
        }

        #endregion Constructor

        #region Commands

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily. Cleanup nulls the field, so the next access builds a new
                // command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        private RelayCommand<TechnicalDocumentViewModel> _viewFileCommand;

        public RelayCommand<TechnicalDocumentViewModel> ViewFileCommand
        {
            get
            {
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand<TechnicalDocumentViewModel>(DownloadDocument));
            }
        }

        #endregion Commands

        #region Helper Methods

        /// <summary>
        /// Creates the indicator only once, and hooks its completion so that completing clears it
        /// through CleanupProgess.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void DownloadDocument(TechnicalDocumentViewModel selectedDocument)
        {
            // Null documents and documents without an identifier are ignored before any busy state
            // is set.
            if (selectedDocument == null || string.IsNullOrWhiteSpace(selectedDocument.DocumentIdentifier))
                return;

            // Not awaited. ViewFile sets and clears the busy mark itself.
            var task = ViewFile(selectedDocument);
        }

        /// <summary>
        /// Downloads the document by its EttId using a fixed EtxId, then opens the local file with
        /// Process.Start. The cancellation token is replaced, so this shares the single
        /// current-token slot with loading and saving.
        /// </summary>
        public async Task ViewFile(TechnicalDocumentViewModel selectedDocument)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            string documentPath = null;
            try
            {
                if (selectedDocument != null && selectedDocument.EttId != null)
                {
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(
                        new DownloadDocumentRequest
                        {
                            EttId = selectedDocument.EttId,
                            EtxId = "GLAS00000013"
                        }, null, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            // An empty path shows nothing. That happens with no EttId, a cancelled call or no path
            // returned. Only a path that points to a missing file raises an error alert.
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                if (File.Exists(documentPath))
                {
                    Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. File does not exist.");
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Matches a queue response to a supplier by its print request id. Responses that match no
        /// supplier are ignored by the close check.
        /// </summary>
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse == null)
                return;

            if (Suppliers != null && Suppliers.Any())
            {
                var supData =
                    Suppliers.Where(x => x.PrintRequestId == queueResponse.ResponseId)
                        .FirstOrDefault();
                if (supData != null)
                {
                    supData.IsPrintRequested = false;
                    if (queueResponse.IsSuccess)
                    {
                        // The port is added to the message only when non-blank. The failure branch
                        // below follows the same split.
                        if (!string.IsNullOrWhiteSpace(supData.PortName))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information,
                            string.Format(
                                    "The issue RFQ for OrderNo: {0}, CoyId: {1}, Supplier: {2}., Currency: {3}, Port: {4} has been downloaded successfully.",
                                    _orderNumber, 
                                    _accountingCompanyId, 
                                    supData.SupplierCompanyName,
                                    supData.Currency,
                                    supData.PortName));
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information,
                            string.Format(
                                    "The issue RFQ for OrderNo: {0}, CoyId: {1}, Supplier: {2}., Currency: {3} has been downloaded successfully.",
                                    _orderNumber,
                                    _accountingCompanyId,
                                    supData.SupplierCompanyName,
                                    supData.Currency));
                        }
                        
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(supData.PortName))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error,
                            string.Format(
                                    "The issue RFQ for OrderNo: {0}, CoyId: {1}, Supplier: {2}., Currency: {3}, Port: {4} has failed.",
                                    _orderNumber,
                                    _accountingCompanyId,
                                    supData.SupplierCompanyName,
                                    supData.Currency,
                                    supData.PortName));
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error,
                            string.Format(
                                    "The issue RFQ for OrderNo: {0}, CoyId: {1}, Supplier: {2}., Currency: {3} has failed.",
                                    _orderNumber,
                                    _accountingCompanyId,
                                    supData.SupplierCompanyName,
                                    supData.Currency));
                        }                        
                    }
                }

                // The view closes only when the response matched a supplier and no supplier still
                // has a pending print. Example: with three suppliers printing, the first two
                // responses leave one pending, and the third closes the view.
                if (supData != null && Suppliers.All(x => x.IsPrintRequested == false))
                {
                    // ClearIsBusy is used rather than RemoveIsBusy, so the view is not left busy
                    // when it closes.
                    ClearIsBusy();
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// The dirty flag is cleared before the save runs, not after it succeeds. An invalid child
        /// stops the save with nothing sent.
        /// </summary>
        public void Save()
        {
            if (!Validate())
                return;

            ClearIsDirty();
            var task = SaveAsync();
        }

        private async Task SaveAsync()
        {
            var supplierDetails = new List<IssueRfqSupplierDetail>();
            // Builds one issue detail per supplier, in list order, whether that supplier uses
            // email or print.
            foreach (var supplier in Suppliers)
            {
                List<string> documentsId = null;
                // Attachments are only the selected cloud documents, and only for suppliers
                // sending email. Otherwise AttachedDocumentIds stays null.
                if (supplier.IsEmailSelected && supplier.DocumentsList != null &&
                    supplier.DocumentsList.SelectedItems != null && supplier.DocumentsList.SelectedItems.Any(x => x.IsDocumentInCloud))
                    documentsId = supplier.DocumentsList.SelectedItems.Where(x => x.IsDocumentInCloud).Select(x => x.DocumentIdentifier).ToList();

                // Empty CC and contact lists are sent as null. Purchasing contacts are the emails
                // of the selected contacts only.
                supplierDetails.Add(new IssueRfqSupplierDetail
                {
                    SendEmail = supplier.IsEmailSelected,
                    SupplierOrderId = supplier.SupplierOrderId,
                    CcRecipients = supplier.CCRecipientsList != null && supplier.CCRecipientsList.Any() ? supplier.CCRecipientsList.ToList() : null,
                    AttachedDocumentIds = documentsId,
                    PurchasingContacts = supplier.CompanyContactsList != null && supplier.CompanyContactsList.Any() && supplier.CompanyContactsList.Any(x => x.IsSelected) ? supplier.CompanyContactsList.Where(x => x.IsSelected).Select(y => y.Email).ToList() : null,
                    ItsId = supplier.ItsId
                });
            }

            var request = new IssueRfqRequest();
            request.SupplierDetails = supplierDetails;
            request.IncludeNotes = IncludeOrderNotes;
            request.RefetchAfterSave = true;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            try
            {
                _result = await VMService.DataService.PurchasingDataserviceAPI.IssueRequestForQuote(request, cancellationToken);
            }
            catch (OperationCanceledException)
            { }

            // Printing happens only after the issue call reports success. A failed, cancelled or
            // null result skips straight to closing.
            if (_result != null && _result.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Issue RFQ processing.");
                
                // The responsible office and its report setup are looked up for the first supplier
                // marked for print and reused afterwards. If no office id is found, the lookup is
                // repeated for the next printing supplier, because the id is still blank.
                var responsibleOfficeCompanyId = "";
                ReportSetupDetail officeReport = null;

                foreach (var supplier in Suppliers)
                {
                    // Suppliers sending email, or with no supplier order id, get no report.
                    if (!supplier.IsPrintSelected || string.IsNullOrEmpty(supplier.SupplierOrderId))
                        continue;

                    // Each printing supplier gets a new current token for its own calls.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    if (string.IsNullOrWhiteSpace(responsibleOfficeCompanyId))
                    {
                        CompanyDetails responsibleOffice = null;
                        try
                        {
                            var req = new GetOfficeDetailByCoyIdAndOrderNoRequest
                            {
                                VesselOfficeType = VesselOfficeType.PO,
                                AccountingCompanyId = _accountingCompanyId,
                                OrderNumber = _orderNumber
                            };
                            responsibleOffice = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByCoyIdAndOrderNo(req, cancelToken);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        if (responsibleOffice != null)
                        {
                            responsibleOfficeCompanyId = responsibleOffice.CompanyId;
                        }
                        if (!string.IsNullOrWhiteSpace(responsibleOfficeCompanyId))
                        {
                            officeReport = await VMService.DataService.ReportMaintainerService.GetReportDetailByOffice(
                                new GetReportDetailByOfficeRequest
                                {
                                    OfficeId = responsibleOfficeCompanyId,
                                    ReportType = ReportType.OfficeSetup
                                }, cancelToken);
                        }
                    }
            
                    Contracts.DtoClasses.ReportLight reportRequest = null;
                    try
                    {
                        // Loads the base report definition by a fixed report key. An
                        // office-specific file name, when set, replaces its Filename.
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.IssueRFQPortWiseLocal.GetKeyValue(), cancelToken);
                    }
                    catch (OperationCanceledException) { }

                    if (reportRequest != null)
                    {
                        if (officeReport != null && !string.IsNullOrWhiteSpace(officeReport.ReportFileName))
                        {
                            reportRequest.Filename = officeReport.ReportFileName;
                        }
                        reportRequest.ReportFormat = ReportExportTypes.Pdf;
                        // Parameters are matched by substring. DisableNotes receives the inverse
                        // of IncludeOrderNotes. Example: with notes included, the report gets
                        // DisableNotes false.
                        foreach (var reportParameter in reportRequest.ReportParameters)
                        {
                            if (reportParameter.ParameterName.Contains("@supplierOrderId"))
                            {
                                reportParameter.ValueToSet = new List<object> { supplier.SupplierOrderId };
                            }
                            if (reportParameter.ParameterName.Contains("DisableNotes"))
                            {
                                reportParameter.ValueToSet = new List<object> { !IncludeOrderNotes };
                            }                  
                        }
                        // Adds a busy mark around each queue request. The finally block removes it
                        // and reports the outcome even when the request was cancelled.
                        AddIsBusy();
                        try
                        {
                            supplier.PrintRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                            if (string.IsNullOrWhiteSpace(supplier.PrintRequestId))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                            }
                        }
                        // Only a request that was actually queued is marked pending.
                        // OnQueueResponseReceived later clears that mark and may close the view.
                        if (!string.IsNullOrWhiteSpace(supplier.PrintRequestId))
                        {
                            supplier.IsPrintRequested = true;
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found");
                    }
                }
            }
            // Removes the busy mark added before the issue call, then calls CloseAfterSave on
            // every path, whether the save succeeded or failed.
            RemoveIsBusy();
            CloseAfterSave();
        }

        /// <summary>
        /// Returns false when there are no suppliers. All stops at the first invalid child, so
        /// later children are not validated in that call.
        /// </summary>
        public override bool Validate()
        {
            return Suppliers != null && Suppliers.All(x => x.Validate());
        }

        /// <summary>
        /// Starts with an empty list so IncoTermList is not null while loading. A cancelled call
        /// leaves it empty, while a null result from the service sets it to null.
        /// </summary>
        private async Task GetIncoTermDetail(CancellationToken token)
        {   
            IncoTermList = new List<PurchaseIncoTermResponse>();
            AddIsBusy();
            try
            {
                IncoTermList = await VMService.DataService.PurchaseOrderAPI.getPurchaseIncoTerm(token);
            }
            catch (OperationCanceledException){ }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Clears dirty state on this view and every child, then broadcasts an edit only after a
        /// successful issue. An order in RFQ status sends a PurchorderEntity. Any other status,
        /// including none, sends an OrderPreview. The sender id comes from NavigationContext, or is
        /// empty when there is none.
        /// </summary>
        private void IssueRFQViewModel_Closed(object sender, EventArgs e)
        {
            ClearIsDirty();
            if (Suppliers != null && Suppliers.Any())
            {
                Suppliers.ToList().ForEach(x => x.ClearIsDirty());
            }

            if (_result != null && _result.Result)
            {
                if (_orderStatus != PurchaseOrderStatus.RFQ)
                {
                    Messenger.Default.Send(
                        new EntityChangedMessage<OrderPreview>(new OrderPreview
                        {
                            AccountingCompanyId = _accountingCompanyId,
                            OrderNumber = _orderNumber
                        },
                            ChangeTypes.Edit, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    Messenger.Default.Send(
                        new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity()
                        {
                            CoyId = _accountingCompanyId,
                            OrdOrderNo = _orderNumber,
                        },
                            ChangeTypes.Edit, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
        }

        /// <summary>
        /// The save command is refreshed only if it has already been created, so this call never
        /// builds it.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The view cannot close while any busy mark is held, for example during loading, saving or
        /// queuing reports.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Runs synchronously on the application dispatcher. It unhooks the completion handler
        /// before dropping the indicator, and does nothing when there is none.
        /// </summary>
        private void CleanupProgess()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (Progress != null)
                {
                    Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    Progress = null;
                }
            });
        }
 
        /// <summary>
        /// Undoes the subscriptions made in the constructor and RefreshAsync. Children are detached
        /// before their own Cleanup runs, and the lists and commands are released.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<Common.Services.INotificationService>().OnQueueResponseReceived -= OnQueueResponseReceived;

            if (Suppliers != null)
            {
                Suppliers.ForEach(x =>
                {
                    x.RaiseParentCommandChanges -= RaiseCommandChanges;
                });
                Suppliers.ForEach(x => x.Cleanup());
                Suppliers.Clear();
                Suppliers = null;
            }

            if (_incoTermList != null)
            {
                _incoTermList.Clear();
                _incoTermList = null;
            }

            _viewFileCommand = null;
            _saveCommand = null;

            Closed -= IssueRFQViewModel_Closed;

            CleanupProgess();
            base.Cleanup();
        }

        #endregion Helper Methods
    }
}

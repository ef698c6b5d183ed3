/*
 * Drives the Issue RFQ screen for one entity order, based on BaseNavigationViewModel. RefreshAsync
 * reads the navigation parameters, loads the order's technical documents and the RFQ supplier
 * rows, wraps each row in a supplier detail view model and sets default email or print choices.
 * The save command validates the header and every supplier, then SaveAsync sends one issue request
 * covering all suppliers. After a successful issue it queues a PDF report for each supplier marked
 * for print. The Closed handler uses the stored save result and order status to tell other views
 * that the order changed.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using System.IO;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.IssueRFQ;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.IssueRFQ
{
    public class EntityIssueRfqNavigationViewModel : BaseNavigationViewModel
    {
        #region Private vars
        /// <summary>
        /// Holds the issue response. SaveAsync resets it to null first, so the Closed handler only
        /// broadcasts a change when the latest issue call returned a result.
        /// </summary>
        private UpdateResponse<EntityIssueRfqRequest> _result;
        private User _user = null;
        private UserSearchResponse _userDetail = null;
        private string _accountingCompanyId;
        private string _orderNumber;
        private string _parentId;
        /// <summary>
        /// Compared with the PendingIssueRFQ key on close to choose which change message is sent.
        /// </summary>
        private string _orderStatusId; //corresponds to SupplierOrder
        /// <summary>
        /// When this equals the PO key, printing uses the entity purchase order report; any other
        /// value, including null, uses the request-for-quote report.
        /// </summary>
        private string _patIdOrderType; // for controlling the report code sent to print.
        /// <summary>
        /// Each supplier row subscribes RaiseCommandChanges through RaiseParentCommandChanges while
        /// loaded; Cleanup removes those handlers.
        /// </summary>
        SpecialisedObservableCollection<EntityRFQSupplierDetailViewModel> _suppliers;
        bool _includeOrderNotes = false;
        string _orderNotes;
        #endregion

        #region Commands
        RelayCommand _saveCommand;
        RelayCommand<EntityTechnicalDocumentViewModel> _viewFileCommand;
        #endregion

        #region Properties

        /// <summary>
        /// Replaced as a whole collection on each load rather than changed in place, so the Set
        /// call raises one change notification for the list.
        /// </summary>
        public SpecialisedObservableCollection<EntityRFQSupplierDetailViewModel> Suppliers
        {
            get
            {
                return _suppliers;
            }

            set
            {
                Set(() => Suppliers, ref _suppliers, value);
            }
        }

        /// <summary>
        /// Also feeds the IncludeNotes flag of the issue request and, inverted, the report's
        /// DisableNotes parameter.
        /// </summary>
        public bool IncludeOrderNotes
        {
            get
            {
                return _includeOrderNotes;
            }
            set
            {
                // A change only marks the view dirty once loading has finished, so the value
                // assigned during RefreshAsync is not counted as an edit.
                if (Set(() => IncludeOrderNotes, ref _includeOrderNotes, value))
                {
                    if (IsDataLoaded)
                        AddIsDirty();
                }

            }
        }
        /// <summary>
        /// Filled from the first supplier row on load; the view model sends no notes text back in
        /// the request.
        /// </summary>
        public string OrderNotes
        {
            get
            {
                return _orderNotes;
            }
            set
            {
                Set(() => OrderNotes, ref _orderNotes, value);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Passes the same text for both leading base constructor arguments and null for the third.
        /// </summary>
        public EntityIssueRfqNavigationViewModel() : base("Issue RFQ", "Issue RFQ", null)
        {

        }

        #endregion

        #region Commands

        /// <summary>
        /// Created lazily. RaiseCommandChanges refreshes its enabled state only once it exists.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(Save);
                return _saveCommand;
            }
        }

        /// <summary>
        /// Opens a technical document chosen by the user; the work runs in DownloadDocumentExecute.
        /// </summary>
        public RelayCommand<EntityTechnicalDocumentViewModel> ViewFileCommand
        {
            get
            {
                if (_viewFileCommand == null)
                    _viewFileCommand = new RelayCommand<EntityTechnicalDocumentViewModel>(DownloadDocument);
                return _viewFileCommand;
            }
        }

        #endregion

        #region Private Async methods

        #region RefreshAsync
        /// <summary>
        /// Get Navigation view models to load in
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            #region On Parameters
            // Any parameter that is not a string-to-object dictionary skips loading. The handler
            // registration and command refresh at the end of this method still run.
            var parameters = parameter as System.Collections.Generic.Dictionary<string, object>;
            if (parameters != null)
            {
                // Stays null when the key is missing or its value is not a List<string>; in that
                // case no supplier list is requested.
                List<string> supplierOrderIds = null;
                if (parameters.ContainsKey("SupplierOrderIds"))
                    supplierOrderIds = parameters["SupplierOrderIds"] as List<string>;

                if (parameters.ContainsKey("AccountingCompanyId"))
                    _accountingCompanyId = Convert.ToString(parameters["AccountingCompanyId"]);
                if (parameters.ContainsKey("OrderNumber"))
                    _orderNumber = Convert.ToString(parameters["OrderNumber"]);
                if (parameters.ContainsKey("ParentNavigationIdKey"))
                    _parentId = Convert.ToString(parameters["ParentNavigationIdKey"]);
                if (parameters.ContainsKey("SupplierOrderStatusId"))
                    _orderStatusId = Convert.ToString(parameters["SupplierOrderStatusId"]);
                if (parameters.ContainsKey("PatIdOrderType"))
                    _patIdOrderType = Convert.ToString(parameters["PatIdOrderType"]);

                // Loading needs both a company id and an order number. Without either, no data is
                // fetched and the screen stays open.
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
                {
                    ReleaseCurrentCancelationToken();
                    // Any earlier token is released before a fresh one is created, so a repeated
                    // refresh replaces the pending token.
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    List<EntityTechnicalDocument> documents = null;
                    List<EntityRFQSupplierDetail> response = null;
                    // Matched by RemoveIsBusy in the finally block, so the busy counter stays
                    // balanced even if a call throws.
                    AddIsBusy();
                    #region Call Purchasing Dataservice
                    try
                    {
                        var getEntityTechnicalDocumentRequest = new GetEntityTechnicalDocumentRequest
                        {
                            CoyId = _accountingCompanyId,
                            OrderNumber = _orderNumber
                        };
                        // Documents are fetched for the whole order. They are passed to every
                        // supplier view model, whatever supplier ids were supplied.
                        documents = await VMService.DataService.PurchasingDataserviceAPI.GetEntityTechnicalDocument(getEntityTechnicalDocumentRequest, cancelToken);

                        if (supplierOrderIds != null && supplierOrderIds.Any())
                        {
                            response = await VMService.DataService.PurchasingDataserviceAPI.GetEntityRFQSupplierList(supplierOrderIds, cancelToken);
                           
                        }

                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    #endregion

                    #region Create View-Models

                    // An empty or missing supplier list closes the screen and shows an alert
                    // instead of showing an empty form.
                    if (response != null && response.Any())
                    {
                        #region Remove tab characters from OrderNotes
                        foreach (EntityRFQSupplierDetail e in response)
                        {
                            if (!string.IsNullOrWhiteSpace(e.OrderNotes))
                            {
                                // Every run of four "¶" characters becomes four spaces; for
                                // example "A¶¶¶¶B" becomes "A    B". A lone "¶" is left as it is.
                                e.OrderNotes = e.OrderNotes.Replace("¶¶¶¶", "    ");
                            }
                        }
                        #endregion
                        Suppliers = new SpecialisedObservableCollection<EntityRFQSupplierDetailViewModel>(response.Select(x => new EntityRFQSupplierDetailViewModel(x, NavigationContext
                            , documents, false)).ToList());

                        #region Command Events and Tracking sub model changes
                        // Safe to dereference because this branch only runs when response has at
                        // least one row. Only the final row is flagged.
                        Suppliers.LastOrDefault().IsLastItem = true;
                        Suppliers.ToList().ForEach(x =>
                        {
                            x.RaiseParentCommandChanges += RaiseCommandChanges;
                            // Suppliers without an email default to print and those with one
                            // default to email. A blank email gives print=true, email=false.
                            x.IsPrintSelected = string.IsNullOrWhiteSpace(x.SupplierCompanyEmail);
                            x.IsEmailSelected = !string.IsNullOrWhiteSpace(x.SupplierCompanyEmail);
                            // Called after the default print and email choices are set, so those
                            // defaults belong to each row's starting state.
                            x.SetStartMarkDirty();
                        });
                        #endregion

                        // The notes come from the first supplier only. Non-blank notes switch
                        // IncludeOrderNotes on.
                        OrderNotes = Suppliers.FirstOrDefault().OrderNotes;
                        IncludeOrderNotes = !string.IsNullOrWhiteSpace(OrderNotes);
                    #endregion

                    #region On Data load finished
                    // The user lookup runs only after suppliers loaded. Its details fill the
                    // report's Email parameter later.
                    await GetCurrentUser();
                        if (_user != null)
                        {
                            await GetCurrentUserDetails();
                        }
                    }
                    else
                    {
                        Close();
                        VMService.DialogService.Alert("Supplier details not found");
                    }
                    #endregion
                }
            }
            #endregion

            #region Global Register events and collapse group box
            // Registered on every call to RefreshAsync, whether or not data loaded; Cleanup
            // removes it.
            Closed += IssueRFQViewModel_Closed;

            RaiseCommandChanges();
            #endregion
        }
        #endregion

        #region SaveAsync Method
        /// <summary>
        /// Save the detail header information
        /// </summary>
        private void Save()
        {
            // False when there are no suppliers, so Save does nothing on an empty or null list.
            bool goodsupplier = Suppliers != null && Suppliers.Any();
            foreach (EntityRFQSupplierDetailViewModel fcwm in Suppliers ?? Enumerable.Empty<EntityRFQSupplierDetailViewModel>())
            {
                // Validate is called before the && test, so every supplier is validated even after
                // one fails. With three rows where the second fails, the third still runs Validate
                // and the result stays false.
                goodsupplier = fcwm.Validate() && goodsupplier;
            }
            if (Validate() && goodsupplier)
            {
                // The dirty flag is cleared before the save starts. SaveAsync runs fire-and-forget
                // and reports its own errors by dialog.
                ClearIsDirty();
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Async save of detail header
        /// </summary>
        private async Task SaveAsync()
        {
            _result = null;
            EntityIssueRfqRequest request = new EntityIssueRfqRequest();

            request.SupplierDetails = new List<EntityIssueRfqSupplierDetail>();
            foreach (EntityRFQSupplierDetailViewModel supplier in Suppliers)
            {
                List<string> documentsId = null;

                // Attachment ids are only sent for emailed suppliers, and only for selected
                // documents that are in the cloud. Otherwise AttachedDocumentIds stays null.
                if (supplier.IsEmailSelected && supplier.DocumentsList != null && supplier.DocumentsList.SelectedItems != null && supplier.DocumentsList.SelectedItems.Any(x => x.IsDocumentInCloud == true))
                    documentsId = supplier.DocumentsList.SelectedItems.Where(x => x.IsDocumentInCloud == true).Select(x => x.TechnicalDocumentId).ToList();

                request.SupplierDetails.Add(new EntityIssueRfqSupplierDetail()
                {
                    SendEmail = supplier.IsEmailSelected,
                    SupplierOrderId = supplier.SupplierOrderId,
                    CcRecipients = (supplier.CCRecipientsList == null || !supplier.CCRecipientsList.Any() ? null : supplier.CCRecipientsList.ToList()),
                    AttachedDocumentIds = documentsId
                });

                documentsId = null;
            }

            request.IncludeNotes = IncludeOrderNotes;

            // The outer try shows a generic warning for any other exception. Its finally always
            // removes the busy flag and calls CloseAfterSave, even when issuing failed.
            AddIsBusy();
            try
            {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                var req = new IssueEntityRequestForQuoteRequest()
                {
                    Item = request,
                    RefetchAfterSave = true
                };
                // A cancelled call leaves _result null, so no report is queued and the close
                // message is not sent.
                _result = await VMService.DataService.PurchasingDataserviceAPI.IssueEntityRequestForQuote(req, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (_result != null)
            {

                VMService.DialogService.AlertOnUI(MessageType.Information, "Issue RFQ processing.");

                // Printing happens per supplier only after the issue succeeds. Rows without a
                // SupplierOrderId are skipped.
                foreach (EntityRFQSupplierDetailViewModel supplier in Suppliers)
                {
                    if (supplier.IsPrintSelected && !string.IsNullOrEmpty(supplier.SupplierOrderId))
                    {
                        ReleaseCurrentCancelationToken();
                        // Each print request releases the current token and creates a new one, so
                        // one token is live at a time.
                        CancellationToken cancelToken2 = CreateCurrentCancelationToken();

                        ReportLight reportRequest = null;

                        try
                        {
                            if (_patIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.PO))
                            {
                                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityPurchaseOrder), cancelToken2);
                            }
                            else
                            {
                                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.RequestForQuote), cancelToken2);
                            }
                        }
                        catch (OperationCanceledException) { }

                        if (reportRequest != null)
                        {
                            reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;
                            foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                            {
                                // Matching uses Contains, not equality, so any parameter whose
                                // name includes the text gets the value. One parameter can match
                                // more than one test.
                                if (reportParameter.ParameterName.Contains("@sEntitySpplierOrderId"))
                                {
                                    reportParameter.ValueToSet = new List<object>() { supplier.SupplierOrderId };
                                }


                                if (reportParameter.ParameterName.Contains("DisableNotes"))
                                {
                                    // The value is inverted: with notes included, DisableNotes is
                                    // false.
                                    reportParameter.ValueToSet = new List<object>() { !IncludeOrderNotes };
                                }
                                if (reportParameter.ParameterName.Contains("Email"))
                                {
                                    // Falls back to an empty string when the user details or their
                                    // email are missing.
                                    reportParameter.ValueToSet = new List<object>() { (_userDetail == null || string.IsNullOrWhiteSpace(_userDetail.UserEmail) ? string.Empty : _userDetail.UserEmail) };
                                }
                            }
                            AddIsBusy();
                            try
                            {
                                supplier.PrintRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken2);
                            }
                            catch (OperationCanceledException) { }
                            finally
                            {
                                RemoveIsBusy();
                                // A blank request id, including one left by cancellation, produces
                                // the warning, so the user sees one message per printed supplier.
                                if (string.IsNullOrWhiteSpace(supplier.PrintRequestId))
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Error occurred while generating report, please try again later.");
                                }
                                else
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                                }
                            }

                            // IsPrintRequested is only set when a request id came back.
                            if (!string.IsNullOrWhiteSpace(supplier.PrintRequestId))
                            {
                                supplier.IsPrintRequested = true;
                            }

                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Report details not found");
                        }
                        reportRequest = null;
                    }
                }
            }


            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Error occurred while issuing RFQ, please try again later.");
            }
            finally
            {
                RemoveIsBusy();

                CloseAfterSave();
            }
        }



        #endregion
        #region DownloadDocumentExecute Method
        /// <summary>
        /// Command entry point. It starts the async download without awaiting it.
        /// </summary>
        private void DownloadDocument(EntityTechnicalDocumentViewModel selectedDocument)
        {
            _ = DownloadDocumentExecute(selectedDocument);
        }
        private async Task DownloadDocumentExecute(EntityTechnicalDocumentViewModel selectedDocument)
        {
            // A null document or blank EttId does nothing and shows no message.
            if (selectedDocument != null && !string.IsNullOrWhiteSpace(selectedDocument.EttId))
            {
                string documentPath = null;
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // The EtxId is a fixed value. The second argument is passed as null.
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                    {
                        EttId = selectedDocument.EttId,
                        EtxId = "GLAS00000148" //Entity Technical document
                    }
                        , null, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A blank path, such as after cancellation, ends silently. A path that no longer
                // exists on disk shows a warning.
                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (System.IO.File.Exists(documentPath))
                    {
                        // Opens the downloaded file with the shell's default handler for its type.
                        System.Diagnostics.Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot view document. File does not exist.");
                    }
                }
            }
        }
        #endregion

        #endregion

        #region Event Functions

        /// <summary>
        /// Clears dirty state on the view and on each supplier before closing finishes.
        /// </summary>
        void IssueRFQViewModel_Closed(object sender, System.EventArgs e)
        {
            //To make sure unsaved changes will not exist
            ClearIsDirty();
            if (Suppliers != null && Suppliers.Any())
                Suppliers.ToList().ForEach(x => x.ClearIsDirty());

            if (_result != null)
            {
                // Orders not in PendingIssueRFQ status send an EntityOrderPreview change message;
                // pending ones send an EntityOrderHeaderDetail message. Both carry the company and
                // order number and the navigation id, or an empty string when there is no context.
                if (_orderStatusId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PendingIssueRFQ))
                {
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Modified, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Modified, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                
            }

        }
        #endregion

        #region Misc Functions
        /// <summary>
        /// Releases the current token, then loads the session user into _user. Cancellation leaves
        /// _user unchanged.
        /// </summary>
        private async Task GetCurrentUser()
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Needs _user to be set, which the caller checks. It uses the page cancellation token
        /// rather than a view-level one.
        /// </summary>
        private async Task GetCurrentUserDetails()
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _userDetail = await VMService.DataService.SSSharedAPI.GetUserSearchResponseById(_user.UserId, VMService.PageCancelationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Detaches the supplier handlers before disposing the collection, then the Closed handler,
        /// the commands and the user data, before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            //Destroy private children
            if (_suppliers != null)
            {
                if (_suppliers.Any())
                    _suppliers.ToList().ForEach(cmd =>
                    {
                        cmd.RaiseParentCommandChanges -= RaiseCommandChanges;
                    });
                _suppliers.Cleanup();
                _suppliers = null;
            }

            //End Delegates
            Closed -= IssueRFQViewModel_Closed;
            //Commands
            _saveCommand = null;
            _viewFileCommand = null;

            _user = null;
            _userDetail = null;
            base.Cleanup();
        }

        /// <summary>
        /// Refreshes the save command's CanExecute, then the base commands. Supplier rows call this
        /// through RaiseParentCommandChanges.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion
    }
}

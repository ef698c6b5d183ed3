/*
 * Drives a four-step wizard that creates a freight order from warehouse cargo, submits it, and may
 * queue a PDF print of the issued order. CreateItems builds one CreateFreightOrderInputViewModel
 * and passes it to every step, so all steps read and write the same input. Refresh fills that
 * shared input from a parameter dictionary: the selected warehouse orders, the delivery-from
 * company, and the parent and vessel ids. It then starts background lookups for existing freight
 * order numbers and applicable offices. Finish posts the order, broadcasts change messages,
 * requests a report unless email communication is selected, then closes and navigates to the new
 * order.
 */
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.ReportMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WHFreightOrder
{
    public class WHFreightOrderWizardViewModel : WizardViewModel<CreateFreightOrderInputViewModel>
    {
        
        /// <summary>
        /// Read from the "ParentId" entry in Refresh; after a successful finish it prefixes the
        /// token of the bool message sent to the opening screen.
        /// </summary>
        string _parentId;
        /// <summary>
        /// Read from the "VesselId" entry of the Refresh parameter dictionary.
        /// </summary>
        string _warehouseVesselId;
        /// <summary>
        /// Starts empty and is filled from the saved order in Finish; the report parameters,
        /// alerts, queue request and navigation all read it.
        /// </summary>
        private string _orderNo = "";
        /// <summary>
        /// Starts empty and is filled from the saved order's CoyId in Finish. While it stays blank,
        /// Finish skips navigating to the new order.
        /// </summary>
        private string _accountingCompanyId = "";
        #region Constructors

        /// <summary>
        /// Holds the id returned by InitiateReportRequest. Finish treats a blank value as a failed
        /// report, and OnQueueResponseReceived acts only on responses carrying this id.
        /// </summary>
        string _reportRequestId;
        /// <summary>
        /// Kept apart from the step list so Refresh and GetFreightOrderNo can reach the cargo
        /// step's OrderList and Parameter directly.
        /// </summary>
        WHSelectCargoWizardStepViewModel _createFreightOrderSelectCargoViewModel = null;

        /// <summary>
        /// In design mode it navigates with a design context, so steps are created without a real
        /// navigation.
        /// </summary>
        public WHFreightOrderWizardViewModel()
            : base("Create Freight Order", "Create Freight Order", new ResourceIcon("FOGeometry"))
        {
            if (IsInDesignMode)
            {
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }
        #endregion

        /// <summary>
        /// Set only when CreateFreightOrder returns a non-null Result. While it stays null, Finish
        /// takes the branch that simply closes the wizard.
        /// </summary>
        public PurchOrderDetails SavedFreightOrder { get; set; }

        #region Wizard Base Methods
        /// <summary>
        /// After the base initialisation, the first step is selected again, so a refresh always
        /// restarts the wizard at cargo selection.
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();
            this.CurrentStep = this.Steps.FirstOrDefault();
        }

        /// <summary>
        /// Each call replaces SharedData with a new input built on an empty
        /// CreateFreightOrderInput, so earlier entries are discarded. The four steps are numbered 1
        /// to 4 and share that instance, and each receives RaiseCommandChanges so it can update the
        /// wizard's command states.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<CreateFreightOrderInputViewModel>> CreateItems(INavigationContext navigationContext)
        {
            var list = new List<WizardStepViewModel<CreateFreightOrderInputViewModel>>();
            this.SharedData = new CreateFreightOrderInputViewModel(new CreateFreightOrderInput(), NavigationContext, false);
            _createFreightOrderSelectCargoViewModel = new WHSelectCargoWizardStepViewModel(navigationContext, RaiseCommandChanges, SharedData, 1);
            list.Add(_createFreightOrderSelectCargoViewModel);
            list.Add(new WHSelectDeliveryWizardStepViewModel(navigationContext, RaiseCommandChanges, SharedData, 2));
            list.Add(new WHOrderDetailsWizardStepViewModel(navigationContext, RaiseCommandChanges, SharedData, 3));
            list.Add(new WHIssueFOWizardStepViewModel(navigationContext, RaiseCommandChanges, SharedData, 4));
            this.CurrentStep = list.FirstOrDefault();
            return list;
        }

        /// <summary>
        /// Runs in stages: save the order, announce it, optionally queue the printed form, then
        /// close. Each stage depends on the order number and company id taken from the saved
        /// result.
        /// </summary>
        protected override async Task Finish()
        {
            // Stays null if the save is cancelled, so the later checks send control to the
            // close-only branch.
            UpdateResponse<PurchOrderDetails> freightOrderResponse = null;
            if (this.SharedData != null)
            {
                this.AddIsBusy();
                var cancelToken = this.CreateCurrentCancelationToken();
                try
                {
                    // RefetchAfterSave is set so the response's Result carries the stored order,
                    // including OrdOrderNo and CoyId, which every later stage needs.
                    var request = new CreateFreightOrderRequest { Item = this.SharedData.Entity, RefetchAfterSave = true };
                    freightOrderResponse = await this.VMService.DataService.PurchasingDataserviceAPI.CreateFreightOrder(request, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {   
                    // Sits in finally, so the busy count added above is removed even when the call
                    // is cancelled or throws.
                    this.RemoveIsBusy();
                }
                if (freightOrderResponse != null && freightOrderResponse.Result != null)
                {
                    SavedFreightOrder = freightOrderResponse.Result;
                }
            }
            // Both the response and the saved order must exist. Otherwise no success message or
            // broadcast is sent, and the wizard just closes.
            if(freightOrderResponse != null && SavedFreightOrder != null)
            {
                _orderNo = SavedFreightOrder.OrdOrderNo;
                _accountingCompanyId = SavedFreightOrder.CoyId;
                
                this.VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Freight Order Created Successfully, A new freight order {0} - {1} has been created.", SavedFreightOrder.CoyId, SavedFreightOrder.OrdOrderNo));

                // Announces the new order as an Add change, keyed by the navigation context id, or
                // by an empty string when there is no context.
                Messenger.Default.Send<EntityChangedMessage<OrderPreview>>(new EntityChangedMessage<OrderPreview>(new OrderPreview() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNo }, ChangeTypes.Add, NavigationContext != null ? NavigationContext.ID : string.Empty));

                // Sends true on the Constant.RefreshAfterWH token; listeners registered on that
                // token receive it.
                Messenger.Default.Send<bool>(true, Constant.RefreshAfterWH);
                // The printable form is produced only when email communication was not selected on
                // the shared input.
                if (SharedData != null && this.SharedData.Entity != null && !this.SharedData.Entity.IsEmailCommunicationSelected)
                {
                    try
                    {
                        // Replaces the token used for the save with a new one for the report
                        // lookups and the report request.
                        this.ReleaseCurrentCancelationToken();
                        var cancelToken = this.CreateCurrentCancelationToken();
                        var request = new GetOfficeDetailByOrderRequest()
                        {
                            VesselOfficeType = VesselOfficeType.Responsible,
                            AccountingCompanyId = _accountingCompanyId,
                            OrderNumber = _orderNo
                        };
                        // Looks up the order's responsible office. Its CompanyId decides whether
                        // an office-specific report layout is fetched.
                        var responsibleOffice = await this.VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByOrder(request, cancelToken);



                        // Loads the default warehouse standalone issued-form report by its key. An
                        // office layout found later only overrides its Filename.
                        var reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.WarehouseStandaloneFormIssued.GetKeyValue(), cancelToken);
                        ReportSetupDetail officeReport = null;
                        // The office lookup is skipped when no responsible office or no company id
                        // came back, so the default file is kept.
                        if (responsibleOffice != null && !string.IsNullOrWhiteSpace(responsibleOffice.CompanyId))
                        {
                            officeReport = await this.VMService.DataService.ReportMaintainerService.GetReportDetailByOffice(new GetReportDetailByOfficeRequest() { OfficeId = responsibleOffice.CompanyId, ReportType = ReportType.OwnerPrint }, cancelToken);
                        }
                        if (reportRequest != null)
                        {
                            // Swaps in the office's own report file only when the office report
                            // has a non-blank file name.
                            if (officeReport != null && !string.IsNullOrWhiteSpace(officeReport.ReportFileName))
                            {
                                reportRequest.Filename = officeReport.ReportFileName;
                            }
                            reportRequest.ReportFormat = ReportExportTypes.Pdf;
                            // Parameters are matched by substring, so any name containing
                            // "@orderNumber" gets _orderNo. Each value is wrapped in a
                            // single-element list, and a parameter matching none of the three
                            // patterns keeps its existing value.
                            foreach (var reportParameter in reportRequest.ReportParameters)
                            {
                                if (reportParameter.ParameterName.Contains("IncludeOrderNotes"))
                                {
                                    reportParameter.ValueToSet = new List<object>() { this.SharedData.Entity.IncludeOrderNotes };
                                }
                                if (reportParameter.ParameterName.Contains("@accountingCompanyId"))
                                {
                                    reportParameter.ValueToSet = new List<object>() { _accountingCompanyId };
                                }
                                if (reportParameter.ParameterName.Contains("@orderNumber"))
                                {
                                    reportParameter.ValueToSet = new List<object>() { _orderNo };
                                }
                            }

                            // Adds a busy count for the report request. The RemoveIsBusy in the
                            // finally block below is its pair.
                            this.AddIsBusy();
                            _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);
                        }
                        else
                        {
                            // A missing report leaves _reportRequestId unset for this finish, so
                            // the finally block then also shows the generic report error.
                            this.VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found");
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        this.RemoveIsBusy();
                        // A blank id covers a missing report, a cancelled request, or a service
                        // that returned no id. Only a non-blank id is handed to the queue through
                        // SendRequestMessenger.
                        if (string.IsNullOrWhiteSpace(_reportRequestId))
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                        }                        
                        else
                        {
                            SendRequestMessenger();
                            this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        }
                    }
                }
                // Runs whether or not a report was requested. It clears dirty flags through
                // PrepareCancel before closing, then navigates.
                if (SharedData != null && this.SharedData.Entity != null)
                {
                    this.RemoveIsBusy();
                    this.PrepareCancel();
                    this.Close();
                    // Navigation needs both keys. The parent token message is sent only here; for
                    // example, parent "P1" gives the token "P1CreateWarehouseFOToken".
                    if (!string.IsNullOrWhiteSpace(_orderNo) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
                    {
                        this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(_orderNo, _accountingCompanyId);
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, _parentId + "CreateWarehouseFOToken");
                    }
                }
            }
            else
            {
                // Reached when the save returned nothing or was cancelled. The wizard closes with
                // no alert.
                this.PrepareCancel();
                this.Close();
            }
        }

        /// <summary>
        /// Calls Initialise first so the wizard is back on step one, then applies the dictionary. A
        /// parameter of any other type applies nothing from the dictionary.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            Initialise();
            Dictionary<string, object> initParamDict = null;
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                initParamDict = (Dictionary<string, object>)parameter;               
                if (initParamDict != null)
                {
                    if (initParamDict.ContainsKey("SupplierList"))
                    {
                        // The cast throws when "SupplierList" holds anything other than a
                        // List<WHOrderResponse>. The first entry supplies the company, vessel id
                        // and vessel name for the cargo step and the shared VesselId.
                        List<WHOrderResponse> newButtonIsEnabled = (List<WHOrderResponse>)initParamDict["SupplierList"];
                        if (_createFreightOrderSelectCargoViewModel != null && newButtonIsEnabled != null && newButtonIsEnabled.Any())
                        {
                            // A new collection replaces the cargo step's previous list on every
                            // refresh that supplies a non-empty supplier list.
                            _createFreightOrderSelectCargoViewModel.OrderList = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>();
                            var current = newButtonIsEnabled.FirstOrDefault();
                            if (current != null)
                            {
                                _createFreightOrderSelectCargoViewModel.Parameter = new PurchasingFreightOrderParameter()
                                {
                                    AccountingCompanyId = current.AccountingCompanyId,
                                    VesselId = current.VesselId,
                                    VesselName = current.VesselName
                                };


                                if (SharedData != null)
                                {
                                    SharedData.VesselId = current.VesselId;
                                }
                            }
                            // Maps each response to a row. A null OrderDate becomes
                            // DateTime.Today, so every row has a date.
                            if (_createFreightOrderSelectCargoViewModel.OrderList != null)
                                _createFreightOrderSelectCargoViewModel.OrderList.AddRange(newButtonIsEnabled.Select(x => new WarehouseOrderDetailsViewModel(new WarehouseOrderDetails()
                                {
                                    AccountingCompanyId = x.AccountingCompanyId,
                                    NumberOfPieces = x.NumberOfPieces,
                                    OrderDate = x.OrderDate == null ? DateTime.Today : x.OrderDate.Value,
                                    OrderId = x.OrderId,
                                    OrderNumber = x.OrderNumber,
                                    OrderTitle = x.OrderTitle,
                                    SupplierDeliveredDate = x.OrderDeliveryDate,
                                    SupplierName = x.SupplierName,
                                    TotalCubicMeters = x.OrderCbm,
                                    VesselName = x.VesselName,
                                    WarehouseExpectedDate = x.WarehouseExpectedDate,
                                    Weight = x.OrderWeight,
                                    OrderStock = x.OrderStock
                                }, this.NavigationContext)));

                        }
                    }
                    if (initParamDict.ContainsKey("DeliverToCompanyTypeId"))
                    {
                        if (SharedData != null)
                        {
                            // The "DeliverToCompanyTypeId" value is stored as the delivery-from
                            // company, and its type is fixed to Warehouse; a null entry becomes an
                            // empty string through Convert.ToString.
                            SharedData.DeliveryFromCompanyId = Convert.ToString(initParamDict["DeliverToCompanyTypeId"]);
                            SharedData.DeliverFromCompanyType = CompanyTypeEnum.Warehouse;
                        }                        
                    }
                    if (initParamDict.ContainsKey("ParentId"))
                    {
                        _parentId = Convert.ToString(initParamDict["ParentId"]);
                    }
                    if (initParamDict.ContainsKey("VesselId"))
                    {
                        _warehouseVesselId = Convert.ToString(initParamDict["VesselId"]);
                    }
                }
            }
            if(SharedData != null)
                this.SharedData.SetStartMarkDirty();
            if(_createFreightOrderSelectCargoViewModel != null && _createFreightOrderSelectCargoViewModel.OrderList != null && _createFreightOrderSelectCargoViewModel.OrderList.Any())
            {
                // Starts without awaiting, so Refresh returns before freight order numbers arrive.
                // The rows are updated in place when the lookup completes.
                var result = GetFreightOrderNo();
            }            
            // Also starts without awaiting. The applicable-office list on the shared input is
            // refilled when the lookup finishes.
            var countTask = GetApplicablesOffices();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clears dirty flags on the wizard and on the shared input. Finish calls it before every
        /// Close.
        /// </summary>
        public override void PrepareCancel()
        {
            this.ClearAllIsDirty();
            if (this.SharedData != null)
            {
                this.SharedData.ClearIsDirty();
            }
        }

        #endregion

        public override bool CanClose()
        {
            // Closing is refused while any busy count is outstanding, including during the save
            // and report calls.
            return !this.IsBusy;
        }
        /// <summary>
        /// On the order details step, an exceeded freight limit first asks for confirmation, and
        /// GoToNextStep advances only on Yes. The check compares the exact type, so a derived step
        /// type would skip it.
        /// </summary>
        protected override void Next()
        {
            if (CurrentStep != null)
            {
                if (CurrentStep.GetType() == typeof(WHOrderDetailsWizardStepViewModel))
                {
                    if (((WHOrderDetailsWizardStepViewModel)CurrentStep).ShowAlertForFreightAccrual)
                    {
                        VMService.DialogService.Confirm("Freight accrual amount exceeds Freight limit. Do you want to proceed?", GoToNextStep);
                        return;
                    }
                }
            }

            base.Next();
        }
        /// <summary>
        /// Fetches the IssueFOApplicableOffice lookup. The shared collection is created if missing,
        /// cleaned and cleared, and then refilled. A cancelled or empty result leaves it empty
        /// instead of keeping stale entries.
        /// </summary>
        private async Task GetApplicablesOffices()
        {
            var attributeList = new List<PurchasingAttributeLookupCodeDetail>();
            this.AddIsBusy();
            var token = this.CreateCurrentCancelationToken();

            try
            {
                attributeList = await this.VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest() { LookupCodeList = new List<PurchAttributeLookupCode>() { PurchAttributeLookupCode.IssueFOApplicableOffice } }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (this.SharedData != null)
            {
                if (this.SharedData.IssueOrderApplicableOffice == null)
                    this.SharedData.IssueOrderApplicableOffice = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>();
                this.SharedData.IssueOrderApplicableOffice.CleanupItems();
                this.SharedData.IssueOrderApplicableOffice.Clear();
                if (attributeList != null && attributeList.Any())
                {
                    this.SharedData.IssueOrderApplicableOffice.AddRange(attributeList);
                }
            }
        }
        /// <summary>
        /// Sends every listed order number with the first row's company id and receives freight
        /// order details for those orders. Each row takes the FreightOrderNo of the first response
        /// with the same CoyId and OrderNo; rows without a match keep their value. For example, a
        /// row for company C1, order A matches only a response with CoyId C1 and OrderNo A.
        /// </summary>
        private async Task GetFreightOrderNo()
        {
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            if(_createFreightOrderSelectCargoViewModel != null && _createFreightOrderSelectCargoViewModel.OrderList != null && _createFreightOrderSelectCargoViewModel.OrderList.Any())
            {
                List<string> orderLineId = new List<string>();
                foreach (var item in _createFreightOrderSelectCargoViewModel.OrderList)
                {
                    orderLineId.Add(item.OrderNumber);
                }
                PoFrightOrderDetailsReq request = new PoFrightOrderDetailsReq() { CoyId = _createFreightOrderSelectCargoViewModel.OrderList.Select(x => x.AccountingCompanyId).FirstOrDefault(), OrderNo = orderLineId };
                var resp = await getFrightOrderDetailsOfPoAsyn(request, cancelToken);
                if(_createFreightOrderSelectCargoViewModel.OrderList != null && resp != null && resp.Any())
                {
                    foreach (var item in _createFreightOrderSelectCargoViewModel.OrderList)
                    {
                        if (resp.Any(x => x.CoyId == item.AccountingCompanyId && x.OrderNo == item.OrderNumber))
                        {
                            var freightDetail = resp.FirstOrDefault(y => y.CoyId == item.AccountingCompanyId && y.OrderNo == item.OrderNumber);
                            if(freightDetail != null)
                            {
                                item.FreightOrderNo = freightDetail.FreightOrderNo;
                            }
                        }
                    }
                }
            }  
        }
        /// <summary>
        /// Wraps GetAuthPendingFoDetailsOfPo with a busy count. A cancelled call returns null,
        /// which GetFreightOrderNo treats as no matches.
        /// </summary>
        private async Task<List<PoFrightOrderDetailsRes>> getFrightOrderDetailsOfPoAsyn(PoFrightOrderDetailsReq request, System.Threading.CancellationToken token)
        {
            List<PoFrightOrderDetailsRes> poFrightOrderDetailsRes = null;
            this.AddIsBusy();
           
            try
            {
                poFrightOrderDetailsRes = await this.VMService.DataService.PurchasingDataserviceAPI.GetAuthPendingFoDetailsOfPo(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            return poFrightOrderDetailsRes;

        }

        /// <summary>
        /// Ignores responses for other requests by comparing ResponseId with _reportRequestId. On a
        /// match it clears busy and dirty state, closes after save, and reports success or failure
        /// for the order.
        /// </summary>
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                this.RemoveIsBusy();
                this.PrepareCancel();
                this.CloseAfterSave();
                if (queueResponse.IsSuccess)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, $"The issue freight order for OrderNo: {_orderNo}, CoyId: {_accountingCompanyId} has been downloaded successfully.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, $"The issue freight order for OrderNo: {_orderNo}, CoyId: {_accountingCompanyId} has failed.");
                }
            }
        }

        /// <summary>
        /// Publishes the report request id as an Add change together with the success and failure
        /// texts for the download. It reads NavigationContext.ID without a null check, unlike the
        /// broadcast in Finish.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                ShowFileDownloadedMessage = true,
                SuccessMessage = $"The issue freight order for OrderNo: {_orderNo}, CoyId: {_accountingCompanyId} has been downloaded successfully.",
                FailureMessage = $"The issue freight order for OrderNo: {_orderNo}, CoyId: {_accountingCompanyId} has failed."
            };
            
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Add, this.NavigationContext.ID));
        }

        /// <summary>
        /// A null or false answer from the confirmation dialog leaves the wizard on the current
        /// step.
        /// </summary>
        private void GoToNextStep(bool? confirm)
        {
            if (confirm.HasValue && confirm.Value)
                base.Next();
        }

        /// <summary>
        /// Perform cleanup when the ViewModel is no longer used.
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up and drops the cargo step reference, and forgets the saved order, before
            // the base cleanup runs.
            if (_createFreightOrderSelectCargoViewModel != null)
            {
                _createFreightOrderSelectCargoViewModel.Cleanup();
                _createFreightOrderSelectCargoViewModel = null;
            }
            if (SavedFreightOrder != null)
            {
                SavedFreightOrder = null;
            }
            base.Cleanup();
        }
    }
}

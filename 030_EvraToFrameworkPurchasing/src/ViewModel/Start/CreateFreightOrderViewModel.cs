/*
 * A four-step wizard collects freight order input into one shared
 * CreateFreightOrderInputViewModel, saves it through the purchasing data service, and can start a
 * PDF report download for the new order. CreateItems builds the shared data and the steps, and it
 * must run before RefreshAsync, which writes the incoming parameter and a vessel management flag
 * into the cargo step kept in a field. Next stops at the carrier details step to ask for
 * confirmation when the freight accrual alert is set. Finish saves the order, may request the
 * report and pass its request id to a queue through the messenger, announces the new order, then
 * clears dirty state, closes and navigates to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.ReportMaintainer;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateFreightOrder;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class CreateFreightOrderViewModel : WizardViewModel<EvraTo.Framework.Common.Module.ViewModelBase.CreateFreightOrderInputViewModel>
    {
        /// <summary>
        /// Order number of the saved order, set in Finish and used in report parameters, messages
        /// and navigation; it starts empty, so the navigation check in Finish fails until a save
        /// returns a result.
        /// </summary>
        private string _orderNo = "";
        /// <summary>
        /// Accounting company of the saved order; it is set and used together with the order
        /// number.
        /// </summary>
        private string _accountingCompanyId = "";
        /// <summary>
        /// Id returned by InitiateReportRequest; while it stays null or blank, Finish shows the
        /// report error alert.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Kept in a field because RefreshAsync and Cleanup address the cargo step directly rather
        /// than through the step list.
        /// </summary>
        private CreateFreightOrderSelectCargoViewModel _createFreightOrderSelectCargoViewModel;
        /// <summary>
        /// The order returned by the create call, which is made with RefetchAfterSave set.
        /// </summary>
        public PurchOrderDetails SavedFreightOrder { get; set; }
        
        public CreateFreightOrderViewModel()
            : base("Create Freight Order", "Create Freight Order", new ResourceIcon("FOGeometry"))
        {
            // At design time the wizard navigates with a design context and no parameter, so the
            // designer has something to show.
            if (IsInDesignMode)
            {
                NavigateTo(new Common.Services.Default.NavigationInfo(Common.Services.Default.NavigationContext.DesignContext(), false), null);
            }
        }

        /// <summary>
        /// Removes unsaved-change flags from the wizard and its shared data; Finish also calls it
        /// before closing.
        /// </summary>
        public override void PrepareCancel()
        {
            ClearAllIsDirty();
            if(SharedData != null)
            {
                SharedData.ClearIsDirty();
            }
        }

        /// <summary>
        /// Closing is refused while any busy marker is held, such as during the save or the report
        /// request.
        /// </summary>
        public override bool CanClose()
        {
            var result = !IsBusy;
            return result;
        }

        /// <summary>
        /// Each call replaces SharedData with a fresh input, and every step built afterwards
        /// receives that same instance; the trailing numbers 1 to 4 are the step positions.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<EvraTo.Framework.Common.Module.ViewModelBase.CreateFreightOrderInputViewModel>> CreateItems(INavigationContext navigationContext)
        {
            var list = new List<WizardStepViewModel<EvraTo.Framework.Common.Module.ViewModelBase.CreateFreightOrderInputViewModel>>();

            SharedData = new Common.Module.ViewModelBase.CreateFreightOrderInputViewModel(new CreateFreightOrderInput(), NavigationContext, false);

            _createFreightOrderSelectCargoViewModel = new CreateFreightOrderSelectCargoViewModel(navigationContext, RaiseCommandChanges, SharedData, 1);
            list.Add(_createFreightOrderSelectCargoViewModel);
            list.Add(new CreateFreightDeliveryViewModel(navigationContext, RaiseCommandChanges, SharedData, 2));
            list.Add(new CreateFreightOrderCarrierOrderDetailsViewModel(navigationContext, RaiseCommandChanges, SharedData, 3));
            list.Add(new CreateFreightOrderCommunicationViewModel(navigationContext, RaiseCommandChanges, SharedData, 4));

            // The cargo selection step becomes the first step shown.
            CurrentStep = list.FirstOrDefault();
            return list;
        }

        protected override async Task Finish()
        {
            UpdateResponse<PurchOrderDetails> freightOrderResponse = null;
            if (SharedData != null)
            {
                AddIsBusy();
                // If the save is cancelled, the response stays null, so Finish takes the else
                // branch and closes without a success message.
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // RefetchAfterSave makes the response carry the stored order, which supplies
                    // the order number and company used below.
                    var request = new CreateFreightOrderRequest
                    {
                        Item = SharedData.Entity,
                        RefetchAfterSave = true
                    };
                    freightOrderResponse = await VMService.DataService.PurchasingDataserviceAPI.CreateFreightOrder(request, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Busy state is removed whether the save succeeded, was cancelled or failed;
                    // any other exception still propagates.
                    RemoveIsBusy();
                }

                if (freightOrderResponse != null && freightOrderResponse.Result != null)
                {
                    SavedFreightOrder = freightOrderResponse.Result;
                }
            }

            if(freightOrderResponse != null && freightOrderResponse.Result != null)
            {
                _orderNo = SavedFreightOrder.OrdOrderNo;
                _accountingCompanyId = SavedFreightOrder.CoyId;
                // The report is requested only when the user chose a file download; otherwise
                // Finish goes straight to the success message.
                if (SharedData.IsFileDownload)
                {
                    AddIsBusy();
                    try
                    {
                        // Reuses the current token instead of creating a new one, so the report
                        // calls share the token created for the save.
                        var cancelToken = GetCurrentCancellationToken();

                        var request = new GetOfficeDetailByOrderRequest
                        {
                            VesselOfficeType = VesselOfficeType.Responsible,
                            AccountingCompanyId = _accountingCompanyId,
                            OrderNumber = _orderNo
                        };

                        var responsibleOffice = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByOrder(request, cancelToken);

                        ReportSetupDetail officeReport = null;
                        // An office-specific PDF report is looked up only when the responsible
                        // office has a company id; otherwise officeReport stays null and the
                        // default report file is kept.
                        if (responsibleOffice != null && !string.IsNullOrWhiteSpace(responsibleOffice.CompanyId))
                        {
                            officeReport =
                                await VMService.DataService.ReportMaintainerService.GetReportDetailByOffice(new GetReportDetailByOfficeRequest
                                {
                                    OfficeId = responsibleOffice.CompanyId,
                                    ReportType = ReportType.PDF
                                },
                                cancelToken);
                        }

                        // The base report definition is loaded by the key of
                        // ReportMaster.IssueFreightOrder, and its parameter list is then filled
                        // below.
                        ReportLight reportRequest = await VMService.DataService.ReportMaintainerService
                            .GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.IssueFreightOrder), cancelToken);

                        if (reportRequest != null)
                        {
                            // A file name from the office report replaces the default file, while
                            // the parameters still come from the base definition.
                            if (officeReport != null && !string.IsNullOrWhiteSpace(officeReport.ReportFileName))
                            {
                                reportRequest.Filename = officeReport.ReportFileName;
                            }
                            // Parameters are matched by substring, and each value is wrapped in a
                            // one-element list; for example, a parameter named "@orderNumber"
                            // receives a list holding only _orderNo.
                            foreach (var reportParameter in reportRequest.ReportParameters)
                            {
                                if (reportParameter.ParameterName.Contains("IncludeOrderNotes"))
                                {
                                    reportParameter.ValueToSet = new List<object>() { SharedData.Entity.IncludeOrderNotes };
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

                            // A non-blank id means the report was queued, and it is forwarded so a
                            // queue handler can report the download.
                            _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);
                            if (!string.IsNullOrWhiteSpace(_reportRequestId))
                            {
                                SendRequestMessenger();
                            }
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found");
                        }
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                        // Runs after the busy marker is released and alerts whenever no request id
                        // was obtained, whether from a missing report, a blank id, a cancellation
                        // or an exception.
                        if (string.IsNullOrWhiteSpace(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error,
                                "Error occurred while generating report, please try again later.");
                        }
                    }


                }

                // Shown after any report attempt, whatever its outcome, in the form company id,
                // then a dash, then order number.
                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Freight Order Created Successfully, A new freight order {0} - {1} has been created.", SavedFreightOrder.CoyId, SavedFreightOrder.OrdOrderNo));

                // Broadcasts the new order as an added OrderPreview, tagged with the navigation
                // context id, or with an empty string when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(
                                    new OrderPreview { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNo },
                                     ChangeTypes.Add, NavigationContext == null ? string.Empty : NavigationContext.ID));
                if (SharedData != null && SharedData.Entity != null)
                {
                    RemoveIsBusy();
                    PrepareCancel();
                    ClearDirty();
                    Close();

                    // Navigation to the new order needs both keys to be non-blank.
                    if (!string.IsNullOrWhiteSpace(_orderNo) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
                    {
                        VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(_orderNo, _accountingCompanyId);
                    }
                }
            }
            else
            {
                // No saved order came back, because the save was cancelled or returned no result,
                // so the wizard is cleared and closed without navigating.
                PrepareCancel();
                ClearDirty();
                Close();
            }
        }

        /// <summary>
        /// Clears dirty state on the shared data, each step, the wizard itself and the navigation
        /// context; the steps are cleared only when SharedData exists.
        /// </summary>
        private void ClearDirty()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
                foreach (var step in Steps)
                {
                    step.ClearIsDirty();
                }
            }

            ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }



        /// <summary>
        /// The parameter is cast to PurchasingFreightOrderParameter, so any other type throws
        /// InvalidCastException; a null parameter gives the cargo step an empty parameter. The
        /// method relies on CreateItems having set the cargo step and SharedData.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // The vessel management check runs only when both the accounting company and the
                // vessel id are non-blank.
                if (!(string.IsNullOrWhiteSpace(((PurchasingFreightOrderParameter)parameter).AccountingCompanyId)) &&
                    !(string.IsNullOrWhiteSpace(((PurchasingFreightOrderParameter)parameter).VesselId)))
                {
                    // Replaces the current cancellation token with a new one before the vessel
                    // check.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    // Stays false when the check is cancelled, so the cargo step then treats the
                    // vessel as not in purchasing management.
                    var _isVesselInManagement = false;
                    try
                    {
                        _isVesselInManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(
                            new CheckVesselIsInPurchasingManagementRequest()
                            {
                                AccountingCompanyId = ((PurchasingFreightOrderParameter)parameter).AccountingCompanyId,
                                VesselId = ((PurchasingFreightOrderParameter)parameter).VesselId,
                                CheckPrefundingFlag = true
                            },
                            cancelToken);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    _createFreightOrderSelectCargoViewModel.IsVesselInManagement = _isVesselInManagement;
                }

                _createFreightOrderSelectCargoViewModel.Parameter = (PurchasingFreightOrderParameter)parameter;
            }
            else
            {
                _createFreightOrderSelectCargoViewModel.Parameter = new PurchasingFreightOrderParameter();
            }
            // Called after the parameter is applied, so the starting state includes it.
            SharedData.SetStartMarkDirty();
        }

        protected override void Next()
        {
            // The check compares exact runtime types, so it applies only to the carrier order
            // details step itself and not to a subclass.
            if (CurrentStep != null &&
                CurrentStep.GetType() == typeof(CreateFreightOrderCarrierOrderDetailsViewModel) &&  
                ((CreateFreightOrderCarrierOrderDetailsViewModel)CurrentStep).ShowAlertForFreightAccrual)
            {
                // Advancing is left to the confirmation callback, which moves on only when the
                // user accepts.
                VMService.DialogService.Confirm("Freight accrual amount exceeds Freight limit. Do you want to proceed?", GoToNextStep);
            }
            else
            {
                base.Next();
            }
        }

        void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                PrepareCancel();
                CloseAfterSave();

                if (queueResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("The issue freight order for OrderNo: {0}, CoyId: {1} has been downloaded successfully.",
                        _orderNo, _accountingCompanyId));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("The issue freight order for OrderNo: {0}, CoyId: {1} has failed.",
                        _orderNo, _accountingCompanyId));
                }
            }
        }

        /// <summary>
        /// Packages the report request id with its success and failure texts and sends it through
        /// the messenger as an added CustomQueueRequest.
        /// </summary>
        private void SendRequestMessenger()
        {
            var request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = string.Format("The issue freight order for OrderNo: {0}, CoyId: {1} has been downloaded successfully.",
                        _orderNo, _accountingCompanyId);
            request.FailureMessage = string.Format("The issue freight order for OrderNo: {0}, CoyId: {1} has failed.",
                        _orderNo, _accountingCompanyId);
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// A dismissed dialog (null) or a refusal (false) leaves the wizard on the current step.
        /// </summary>
        private void GoToNextStep(bool? confirm)
        {
            if (confirm != null && confirm.Value)
            {
                base.Next();
            }
        }

        /// <summary>
        /// Cleans up the cargo step and drops the references held by this class before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (SavedFreightOrder != null)
            {
                SavedFreightOrder = null;
            }

            if (_createFreightOrderSelectCargoViewModel != null)
            {
                _createFreightOrderSelectCargoViewModel.Cleanup();
                _createFreightOrderSelectCargoViewModel = null;
            }

            base.Cleanup();
        }
    }
}

/*
 * Lists the memos of a single purchase order and supports replying, adding and printing. SetValues
 * stores the order identity and Refresh loads that order's memos, selecting the first one. Reply
 * and Add both open the create-memo screen for the order. Printing copies the selected memo's
 * identity into separate print fields and fetches the order notes. If notes exist, the user is
 * asked whether to include them. PrintReport then resolves the memorandum report, fills in its
 * parameters, starts a server report request and broadcasts a queue message.
 * OnQueueResponseReceived reports the outcome of the response whose id matches that request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.ReportMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.DtoClasses;
using DataServiceEntities = EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using DataServiceContract = EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Memos
{
    public sealed class MemoListViewModel : BaseEntityCollection<OrderNoteDetailsViewModel>
    {
        /// <summary>
        /// Both commands are created on first access and nulled in Cleanup.
        /// </summary>
        private RelayCommand _printCommand;
        private RelayCommand _replyCommand;

        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); }
        }
        public RelayCommand ReplyCommand
        {
            get { return _replyCommand ?? (_replyCommand = new RelayCommand(ReplyMemo, CanReplyMemo)); }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MemoListViewModel" /> class.
        /// </summary>
        public MemoListViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Id of the last report request. It is reset to null at the start of each print, and queue
        /// responses are matched against it.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// True means order notes are left out of the report. It is only set false when the user
        /// answers Yes, and is reset to true after each print.
        /// </summary>
        private bool _disableNotes = true;
        /// <summary>
        /// The order identity set by SetValues; it drives Refresh, Add and Reply.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private PurchaseOrderStage _orderStage;
        /// <summary>
        /// Snapshot of the memo being printed, taken in Print, so a later change of selection does
        /// not alter the order used by a running print.
        /// </summary>
        private string _accountingCompanyIdForPrint;
        private string _orderNumberForPrint;
        private string _memoIdentifierForPrint;

        /// <summary>
        /// Handles a queue response. Responses for other requests are ignored. For a match, it
        /// lowers the busy state raised in SendRequestMessenger and reads the OrderNumber and
        /// AccountingCompanyId entries that SendRequestMessenger stored in AdditionalInformation.
        /// </summary>
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                if (queueResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("The memo for OrderNo: {0},CoyId: {1} has been downloaded successfully.",
                        ((Dictionary<string, object>)queueResponse.AdditionalInformation)["OrderNumber"].ToString(), ((Dictionary<string, object>)queueResponse.AdditionalInformation)["AccountingCompanyId"].ToString()));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("The memo for OrderNo: {0},CoyId: {1} has failed.",
                        ((Dictionary<string, object>)queueResponse.AdditionalInformation)["OrderNumber"].ToString(), ((Dictionary<string, object>)queueResponse.AdditionalInformation)["AccountingCompanyId"].ToString()));
                }
            }
        }

        /// <summary>
        /// Call this before Refresh: Refresh, Add and Reply do nothing or stay disabled while
        /// either id is blank.
        /// </summary>
        public void SetValues(string accountingCompanyId, string orderNumber, PurchaseOrderStage orderStage)
        {
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
            _orderStage = orderStage;
        }

        private bool CanReplyMemo()
        {
            // Reply is only possible for a selected memo that still awaits a reply, within a known
            // order.
            return SelectedItem != null && SelectedItem.ReplyPending && !string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber);
        }

        private void ReplyMemo()
        {
            // Checked again because the command can be executed without its CanExecute being
            // consulted.
            if (CanReplyMemo())
            {
                // Marked as a reply to the selected memo's MorId; that id is null when the memo
                // has no Entity.
                var memoParameter = new CreateMemoParameter
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber,
                    OrderStage = _orderStage,
                    IsReplied = true,
                    RepliedToMemoId = SelectedItem.Entity != null ? SelectedItem.Entity.MorId : null,
                };

                VMService.ModuleNavigationService.Common.NavigateCreateMemo(NavigationContext, memoParameter);
            }
        }

        /// <summary>
        /// Determines whether this instance can print.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can print; otherwise, <c>false</c>.
        /// </returns>
        private bool CanPrint()
        {
            // Any selected memo can be printed.
            return SelectedItem != null;
        }

        private void Print()
        {
            if (CanPrint())
            {
                if (SelectedItem != null)
                {
                    // Copies the memo identity into the print fields before the asynchronous chain
                    // starts.
                    _orderNumberForPrint = SelectedItem.OrdOrderNo;
                    _accountingCompanyIdForPrint = SelectedItem.CoyId;
                    _memoIdentifierForPrint = SelectedItem.MorId;
                }
                // Not awaited; the note check, the optional prompt and the report run after Print
                // returns.
                Task report = GetPurchaseOrderDetails();
            }
        }

        private async Task PrintReport()
        {
            // A default token is never cancelled, so this chain is not stopped by
            // ReleaseCurrentCancelationToken.
            var cancellationToken = new CancellationToken();
            // Cleared so that the finally block reports an error unless a new request id is
            // obtained below.
            _reportRequestId = null;

            try
            {
                // Looks up the default memorandum report by the file name key of
                // ReportMaster.SD_NonSD_PurchaseOrderMemorandum.
                var reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.SD_NonSD_PurchaseOrderMemorandum.GetKeyValue(), cancellationToken);

                var request = new GetOfficeDetailByCoyIdAndOrderNoRequest()
                {
                    VesselOfficeType = VesselOfficeType.Office,
                    AccountingCompanyId = _accountingCompanyIdForPrint,
                    OrderNumber = _orderNumberForPrint
                };

                // Finds the office responsible for the order, whose own memorandum layout can
                // override the default.
                var responsibleOffice = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByCoyIdAndOrderNo(request, cancellationToken);

                ReportSetupDetail officeReport = null;
                // The office lookup is skipped when no company id comes back.
                if (responsibleOffice != null && !string.IsNullOrWhiteSpace(responsibleOffice.CompanyId))
                {
                    officeReport = await VMService.DataService.ReportMaintainerService.GetReportDetailByOffice(new GetReportDetailByOfficeRequest { OfficeId = responsibleOffice.CompanyId, ReportType = ReportType.PurchaseOrderMemorandum }, cancellationToken);
                }

                if (reportRequest != null)
                {
                    // An office-specific file name replaces the default one; otherwise the default
                    // report is used.
                    if (officeReport != null && !string.IsNullOrWhiteSpace(officeReport.ReportFileName))
                    {
                        reportRequest.Filename = officeReport.ReportFileName;
                    }

                    reportRequest.ReportFormat = ReportExportTypes.Pdf;
                    // Parameters are matched by substring. The memorandum id receives the snapshot
                    // memo id, and DisableNotes receives the note choice.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@memorandumId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _memoIdentifierForPrint };
                        }
                        else if (reportParameter.ParameterName.Contains("DisableNotes"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _disableNotes };
                        }
                    }

                    // The returned id is kept so the queue response can later be matched to this
                    // request.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancellationToken);
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    // After this alert the finally block also shows the generic error, because
                    // _reportRequestId is still null.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // A message is always shown. It reports queued when a request id was obtained, and
                // an error otherwise, including after cancellation or a missing report.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }
            }
            // Resets to excluding notes, so each print must ask again to include them.
            _disableNotes = true;
        }

        /// <summary>
        /// Builds the queue request that asks for the report to be turned into a file and the
        /// download announced. It carries the order identity that OnQueueResponseReceived later
        /// reads, and is broadcast as a Custom change tagged with this context's ID.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            //We request the report to be converted to pdf and have the file download intimation
            CustomQueueRequest queueMessage = new CustomQueueRequest();
            queueMessage.RequestId = reportRequestId;
            Dictionary<string, object> responseInformation = new Dictionary<string, object>();
            responseInformation.Add("AccountingCompanyId", _accountingCompanyIdForPrint);
            responseInformation.Add("OrderNumber", _orderNumberForPrint);
            queueMessage.AdditionalInformation = responseInformation;
            queueMessage.ShowFileDownloadedMessage = true;
            queueMessage.SuccessMessage = string.Format("The memo for OrderNo: {0},CoyId: {1} has been downloaded successfully.",
                                                        _orderNumberForPrint, _accountingCompanyIdForPrint);
            queueMessage.FailureMessage = string.Format("The memo for OrderNo: {0},CoyId: {1} has failed.",
                                                        _orderNumberForPrint, _accountingCompanyIdForPrint);

            // The busy state is raised here and lowered by OnQueueResponseReceived when the
            // matching response arrives.
            AddIsBusy();
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueMessage, ChangeTypes.Custom, NavigationContext.ID));
        }

        /// <summary>
        /// Fetches the printed order's notes to decide whether the user must be asked about
        /// including them before PrintReport runs.
        /// </summary>
        private async Task GetPurchaseOrderDetails()
        {
            // Cancels any previous operation of this view model and takes a fresh token for this
            // lookup.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            // Stays empty when the lookup is cancelled, in which case the report is printed
            // without a prompt.
            var orderNotes = "";
            try
            {
                orderNotes = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderNotes(new GetPurchaseOrderNotesRequest { AccountingCompanyId = _accountingCompanyIdForPrint, OrderNumber = _orderNumberForPrint }, cancellationToken);
            }
            catch (OperationCanceledException)
            {

            }

            if (!string.IsNullOrWhiteSpace(orderNotes))
            {
                // The Closed callback prints in every case. Only a result of true, meaning Yes,
                // sets _disableNotes false; No or any other result keeps notes excluded.
                DialogParameters dialogParameters = new DialogParameters()
                {
                    Content = "Include Order Notes?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",

                    Closed = value => { _disableNotes = !Equals(value, true); Task report = PrintReport(); }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                // When there are no notes there is nothing to ask, so printing starts at once with
                // notes excluded.
                Task report = PrintReport();
            }
        }

        #region protected methods

        /// <summary>
        /// Initialises the context menu.
        /// </summary>
        /// <returns></returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var items = new List<MenuItem>();

            // The Reply entry is added only when the named security key grants permission;
            // otherwise the menu is empty.
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "02D6131D-3D27-444A-A45D-120A8EA97E50").Permission)
            {
                items.Add(new MenuItem() { Label = "Reply", Command = ReplyCommand, Icon = new ResourceIcon("ReplyGeometry") });
            }

            return items;
        }

        protected override void RaiseCommandChanges()
        {
            // The getters create the commands if needed, so both are always notified.
            PrintCommand.RaiseCanExecuteChanged();
            ReplyCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        protected override bool CanAdd()
        {
            // Adding requires unsaved-free state and a known order.
            return !IsDirty && !string.IsNullOrWhiteSpace(_orderNumber) && !string.IsNullOrWhiteSpace(_accountingCompanyId);
        }

        /// <summary>
        /// Adds an instance.
        /// </summary>
        protected override void ExecuteAdd()
        {
            // A plain new memo; unlike Reply, no IsReplied or RepliedToMemoId is set.
            var memoParameter = new CreateMemoParameter
            {
                AccountingCompanyId = _accountingCompanyId,
                OrderNumber = _orderNumber,
                OrderStage = _orderStage
            };

            VMService.ModuleNavigationService.Common.NavigateCreateMemo(NavigationContext, memoParameter);
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            // With no order identity, no memos are loaded, but command state is still refreshed.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                var orderMemoDetailRequest = new GetOrderMemoDetailRequest
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber,

                };

                var orderMemos = await VMService.DataService.PurchasingDataserviceAPI.GetOrderMemos(orderMemoDetailRequest, token);
                if (orderMemos != null && orderMemos.Any())
                {
                    // Each memo is wrapped with this list's navigation context, and the first
                    // becomes selected, which enables Print and possibly Reply. An empty result
                    // leaves the current selection as it is.
                    AddRange(orderMemos.Select(x => new OrderNoteDetailsViewModel(x, NavigationContext)).ToList());
                    SelectedItem = this.FirstOrDefault();
                }
            }

            // Re-evaluates Print, Reply and the base commands against the new selection and
            // identity.
            RaiseCommandChanges();
        }

        #endregion

        public override void Cleanup()
        {
            // Releasing the commands lets them be rebuilt on next access; base cleanup follows.
            _printCommand = null;
            _replyCommand = null;

            base.Cleanup();
        }
    }
}

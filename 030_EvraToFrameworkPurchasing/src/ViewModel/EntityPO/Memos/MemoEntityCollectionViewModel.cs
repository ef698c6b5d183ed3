/*
 * Lists the memos of one purchase order, drives creating and replying to memos, and queues the
 * memo report for printing. SetParameters stores the company id, order number and EosId that
 * Refresh, the add and reply navigation and the print path all read, so it must be called before
 * Refresh. Printing runs Print, then GetPurchaseOrderDetails, which may ask about order notes,
 * then PrintReport and SendRequestMessenger; _memoIdentifierForPrint and _disableNotes carry state
 * between these asynchronous steps.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Memos
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.Contracts.DtoClasses.ReportLightTypes;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.Common;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Contracts.Custom.Accounts;

    public class MemoEntityCollectionViewModel : BaseEntityCollection<EntityOrderMemoDetailViewModel>
    {
        #region Variables

        /// <summary>
        /// Id returned by InitiateReportRequest; PrintReport's finally block reads it to pick the
        /// success or error alert.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Memo id captured when Print starts, so the report uses the memo selected at that moment
        /// even if the selection changes while order notes are fetched.
        /// </summary>
        private string _memoIdentifierForPrint;

        private string _accountingCompanyId;
        private string _orderNumber;

        /// <summary>
        /// Not used by the memo fetch; only forwarded to the create-memo navigation in ExecuteAdd
        /// and ReplyMemo.
        /// </summary>
        private string _eosId;

        #endregion Variables

        #region Commands        
               

        private RelayCommand _replyCommand;
        public RelayCommand ReplyCommand
        {
            get
            {
                // Created lazily on first access; RaiseCommandChanges skips it until then.
                return _replyCommand ?? (_replyCommand = new RelayCommand(ReplyMemo, CanReplyMemo));
            }
        }
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        #endregion Commands

        public MemoEntityCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        public MemoEntityCollectionViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // Reset runs before the fetch; when no memos come back nothing is added and no item is
            // selected.
            this.Reset();

            List<EntityOrderMemoDetail> memos = null;
            // Both company id and order number are required; otherwise no request is made and
            // memos stays null.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                AddIsBusy();
                // A cancelled request is swallowed and leaves memos null; the finally block keeps
                // the busy count balanced for every outcome.
                try
                {
                    GetEntityOrderMemoRequest request = new GetEntityOrderMemoRequest() { AccountingCompayId = _accountingCompanyId, OrderNumber = _orderNumber };
                    memos = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderMemo(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (memos != null && memos.Any())
            {
                // Each DTO is wrapped in an item view model and added as one range, then the first
                // memo becomes the selection, which is what CanPrint and CanReplyMemo test.
                this.AddRange(memos.Select(x => new EntityOrderMemoDetailViewModel(x, this.NavigationContext)).ToList());
                this.SelectedItem = this.FirstOrDefault();
            }
        }

        protected override bool CanAdd()
        {
            // Adding is blocked while the list has unsaved changes or before SetParameters has
            // supplied both ids.
            return !this.IsDirty && !string.IsNullOrWhiteSpace(_orderNumber) && !string.IsNullOrWhiteSpace(_accountingCompanyId);
        }

        protected override void ExecuteAdd()
        {
            // Opens the create-memo screen for this order; the list itself is not changed here.
            CreateEntityMemoNavigationParameter m = new CreateEntityMemoNavigationParameter()
            {
                AccountingCompanyId = _accountingCompanyId,
                OrderNo = _orderNumber,
                EosId = _eosId
            };

            VMService.ModuleNavigationService.Common.NavigateCreateEntityMemo(this.NavigationContext, m);
        }

        public void SetParameters(string accountingCompanyId, string orderNumber, string eosId)
        {
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
            _eosId = eosId;
        }

        private bool CanReplyMemo()
        {
            // Reply is only offered when a memo is selected whose IsReplied flag is set and both
            // ids are known.
            return this.SelectedItem != null && this.SelectedItem.IsReplied && !string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber);
        }

        private void ReplyMemo()
        {
            // IsReplyPending marks the new memo as a reply; RepliedToMemoId is null when the
            // selected item has no wrapped entity.
            CreateEntityMemoNavigationParameter m = new CreateEntityMemoNavigationParameter()
            {
                AccountingCompanyId = _accountingCompanyId,
                OrderNo = _orderNumber,
                IsReplyPending = true,
                RepliedToMemoId = this.SelectedItem.Entity != null ? this.SelectedItem.Entity.MemoId : null,
                EosId = _eosId
            };

            VMService.ModuleNavigationService.Common.NavigateCreateEntityMemo(this.NavigationContext, m);
        }

        private bool CanPrint()
        {
            return this.SelectedItem != null;
        }

        private void Print()
        {
            if (CanPrint())
            {
                if (SelectedItem != null)
                {
                    _memoIdentifierForPrint = SelectedItem.MemoId;
                }
                // The returned task is not awaited, so Print returns at once and the rest of the
                // flow continues in the background.
                Task detailsTask = GetPurchaseOrderDetails();
            }
        }

        private async Task GetPurchaseOrderDetails()
        {
            // Takes a new current cancellation token for the notes lookup; PrintReport does not
            // use it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Stays empty when the order has no notes, the lookup returns null or the call is
            // cancelled, which skips the dialog.
            string orderNotes = "";

            try
            {
                GetEntityOrderNotesRequest orderNotesRequest = new GetEntityOrderNotesRequest() { AccountingCompayId = _accountingCompanyId, OrderNumber = _orderNumber };
                var order = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderNotes(orderNotesRequest, token);
                orderNotes = order != null ? order.OrderNotes : "";
            }
            catch (OperationCanceledException)
            {
            }
            if (!string.IsNullOrWhiteSpace(orderNotes))
            {
                DialogParameters modalDialogParameters = new DialogParameters
                {
                    Content = "Include Order Notes?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // Only an explicit true (Yes) includes notes; No or any other close result
                        // disables them, e.g. value null gives _disableNotes = true.
                        _disableNotes = !object.Equals(value, true);
                        Task printTask = PrintReport();
                    }
                };
                VMService.DialogService.Confirm(modalDialogParameters);
            }
            else
            {
                // With no notes the flag keeps its default true, so the report is asked to hide
                // notes.
                Task report = PrintReport();
            }
        }

        /// <summary>
        /// Defaults to true and is reset to true after each PrintReport, so only a Yes answer for
        /// the current print turns notes on.
        /// </summary>
        private bool _disableNotes = true;
        private async Task PrintReport()
        {
            // A token built with false is never signalled, so the report calls cannot be cancelled
            // through this view model's token.
            CancellationToken token = new CancellationToken(false);
            _reportRequestId = null;

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename( EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.PurchaseMemoReport) , token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Parameters are matched by substring of their names: a name containing
                    // "@memorandumId" gets the memo id, "DisableNotes" the flag,
                    // "@supplierOrderId" an explicit null; any other keeps its default.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@memorandumId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _memoIdentifierForPrint };
                        }
                        else if (reportParameter.ParameterName.Contains("DisableNotes"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _disableNotes };
                        }
                        else if (reportParameter.ParameterName.Contains("@supplierOrderId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { null };
                        }
                    }
                    // PDF format is forced before this call; the returned id is stored and handed
                    // to SendRequestMessenger.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Report details not found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();

                // The alert depends only on whether a request id came back, so a cancelled call or
                // a missing report ends with the error alert.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
            }
            // Runs after the finally block, restoring the default so a later print without the
            // dialog does not include notes.
            _disableNotes = true;
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // Packs the request id, the company and order ids and the success and failure texts
            // into a CustomQueueRequest and broadcasts it as an Added change tagged with this
            // navigation context's ID.
            CustomQueueRequest qData = new CustomQueueRequest();

            qData.RequestId = reportRequestId;
            Dictionary<string, object> action = new Dictionary<string, object>();
            action.Add("AccountingCompanyId", _accountingCompanyId);
            action.Add("OrderNumber", _orderNumber);
            qData.AdditionalInformation = action;
            qData.ShowFileDownloadedMessage = true;
            qData.SuccessMessage = $"The memo for OrderNo: {_orderNumber},CoyId: {_accountingCompanyId} has been downloaded successfully.";
            qData.FailureMessage = $"The memo for OrderNo: {_orderNumber},CoyId: {_accountingCompanyId} has failed.";

            // The busy count is raised before sending; PrintReport's finally block then calls
            // RemoveIsBusy.
            this.AddIsBusy();
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(qData, ChangeTypes.Added, this.NavigationContext.ID));
        }

        protected override void RaiseCommandChanges()
        {
            // Commands are created lazily, so only those already built are told to re-check
            // CanExecute.
            if (_replyCommand != null)
            {
                _replyCommand.RaiseCanExecuteChanged();
            }

            if (_printCommand != null)
            {
                _printCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> result = new List<MenuItem>();

            // Reply appears in the context menu only when this Purchasing security key grants
            // permission; Print is not added here.
            bool p35 = VMService.ModuleService.GetSecurityKey("Purchasing", "02D6131D-3D27-444A-A45D-120A8EA97E50").Permission;
            if (p35)
                result.Add(new MenuItem
                {
                    Label = "Reply",
                    Command = ReplyCommand,
                    Icon = new ResourceIcon("ReplyGeometry")
                });

            return result;
        }

        public override void Cleanup()
        {
            _replyCommand = null;
            base.Cleanup();
        }
    }
}

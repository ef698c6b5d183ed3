/*
 * Shows a company's memos as a selectable list and offers reply and print actions for the selected
 * memo. The constructor fills the list from the memos it is given, stores the company values used
 * later, and subscribes to memo-detail change messages so that a saved memo triggers a refresh.
 * Refresh reloads memos by the stored company id, selects the first one, re-evaluates the reply
 * command and then calls the owner's callback. Print fetches a report definition, fills its
 * parameters from the selected memo and the stored company values, queues the report and announces
 * the request id on the messenger. Cleanup drops the callback and the subscription.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyMemo
{
    public class MemoListViewModel : BaseEntityCollection<AccountingCompanyMemoResponseViewModel>
    {
        /// <summary>
        /// Commands are built lazily on first access. RaiseCommandChanges tests these backing
        /// fields rather than the properties, so it never creates a command just to notify it.
        /// </summary>
        private RelayCommand _replyCommand;
        private RelayCommand _printCommand;
        /// <summary>
        /// These company values are set once in the constructor and reused unchanged for reloads,
        /// reply navigation and report parameters.
        /// </summary>
        private string _accId;
        private string _status;
        private string _vesselName;
        /// <summary>
        /// Holds the owner's callback, which runs after a refresh that leaves an item selected.
        /// Cleanup sets it to null so this list no longer holds a reference to it.
        /// </summary>
        private Action _onMemoCollectionChanged;
        private bool _isEntity;
        public RelayCommand ReplyCommand => _replyCommand ?? (_replyCommand = new RelayCommand(ReplyMemo, CanReplyMemo));
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));


        public MemoListViewModel(INavigationContext context, IEnumerable<AccountingCompanyMemoResponseViewModel> items, string accountingCompanyId, string accountingCompanyStatus, string vessel, Action onMemoCollectionChanged, bool isEntity) : base(context)
        {
            AddRange(items);
            _accId = accountingCompanyId;
            _status = accountingCompanyStatus;
            _vesselName = vessel;
            _onMemoCollectionChanged = onMemoCollectionChanged;
            _isEntity = isEntity;
            // Registers this instance as the recipient; the matching Unregister is in Cleanup.
            Messenger.Default.Register<EntityChangedMessage<AccountingCompanyMemoDetail>>(this, RefreshOnSave);
        }

        /// <summary>
        /// Loads memos for the stored company id. If the call is cancelled, response stays null, so
        /// the items are left as they were and only the busy counter is balanced.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<AccountingCompanyMemoResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyMemoByCoyId(_accId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                // Each response is wrapped in a new view model that shares this list's navigation
                // context, and the first item becomes the selection.
                AddRange(response.Select(x => new AccountingCompanyMemoResponseViewModel(x, NavigationContext)).ToList());

                SelectedItem = Items.FirstOrDefault();
            }

            // This check sits outside the response block. An earlier selection therefore still
            // re-evaluates Reply and notifies the owner after a cancelled load.
            if (SelectedItem != null)
            {
                if (ReplyCommand != null)
                {
                    ReplyCommand.RaiseCanExecuteChanged();
                }
                

                if (_onMemoCollectionChanged != null)
                {
                    _onMemoCollectionChanged();
                }
            }
        }

        /// <summary>
        /// Uses the fields so that only commands already created are asked to re-query; the base
        /// class then raises its own changes.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_replyCommand != null)
            {
                ReplyCommand.RaiseCanExecuteChanged();
            }
            if (_printCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void RefreshOnSave(EntityChangedMessage<AccountingCompanyMemoDetail> savedEntity)
        {
            Refresh();
        }

        /// <summary>
        /// Reply is enabled only when a memo is selected and its entity marks a reply as required.
        /// </summary>
        private bool CanReplyMemo()
        {
            return SelectedItem != null && SelectedItem.Entity.ReplyRequired;
        }
        private void ReplyMemo()
        {
            // Passes the selected memo's id as the memo being answered; the tab's Add passes null
            // in this position.
            VMService.ModuleNavigationService.AccountMaintenance.AccountingCompanyCreateMemoView(NavigationContext, _accId, SelectedItem.Entity.MemoId, _isEntity, _vesselName);
        }

        private bool CanPrint()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Runs in two awaited stages, each with its own busy increment: first the report
        /// definition is fetched, then it is submitted. The current cancellation token is replaced
        /// before the first call, and the new token is used for both calls.
        /// </summary>
        private async void Print()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            ReportLight reportRequest = null;
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.AccountMemoPrintReport), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                var reportRequestId = string.Empty;
                reportRequest.ReportFormat = ReportExportTypes.PDF;
                // Parameter names are matched by substring in the order written, so a name
                // containing two keys takes the first branch that matches. Parameters that match
                // no key keep whatever value they already had.
                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Contains("@memo_Id"))
                    {
                        p.ValueToSet = new List<object>() { SelectedItem.MemoId };
                    }
                    else if (p.ParameterName.Contains("Coy_Id"))
                    {
                        p.ValueToSet = new List<object>() { _accId };
                    }
                    else if (p.ParameterName.Contains("VesselName"))
                    {
                        // A null or whitespace vessel name is sent as an empty string.
                        p.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_vesselName) ? _vesselName : "" };
                    }
                    else if (p.ParameterName.Contains("AccountingCompanyStatus"))
                    {
                        p.ValueToSet = new List<object>() { _status };
                    }
                    else if (p.ParameterName.Contains("IsVessel"))
                    {
                        // Sends the inverse of the entity flag; for example, isEntity false sends
                        // IsVessel true.
                        p.ValueToSet = new List<object>() { !_isEntity };
                    }
                }
                AddIsBusy();
                try
                {
                    reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                    // Because this check is inside finally, a cancelled submission leaves the id
                    // empty and shows the error alert.
                    if (!string.IsNullOrWhiteSpace(reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(reportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                }
            }
            else
            {
                // Reached when the definition lookup returned null, which includes a cancelled
                // lookup.
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Broadcasts the queued request as a Create change tagged with this navigation context's
        /// id. It asks any listener to show a download message together with the success text.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var customReportRequest = new CustomQueueRequest()
            {
                RequestId = reportRequestId,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };


            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customReportRequest, ChangeTypes.Create, NavigationContext.ID));
        }

        /// <summary>
        /// Clears the callback and removes the registration before base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _onMemoCollectionChanged = null;
            Messenger.Default.Unregister<EntityChangedMessage<AccountingCompanyMemoDetail>>(this, RefreshOnSave);
            base.Cleanup();
        }
    }
}

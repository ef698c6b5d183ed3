/*
 * Keeps the memo list for one fund request. SetParameters stores the request id, and Refresh then
 * loads that request's memos from the finance API, rebuilds the collection and selects the first
 * memo. The Add and Reply commands open a memo dialog whose callback reloads the list. The
 * callback given to the constructor runs after every reload and on every selection change, so the
 * owner can keep its details view and menus in step. Print looks up the memo transaction report,
 * sets its memo id, queues a PDF request and broadcasts the request id through the MvvmLight
 * messenger.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqMemosTab
{
    public class FundReqMemoListViewModel : BaseEntityCollection<FundReqMemoDetailsEntityViewModel>
    {
        /// <summary>
        /// Set only by SetParameters. While it is null or whitespace, Refresh just clears the list
        /// and CanAdd returns false.
        /// </summary>
        private string _fundReqId;

        /// <summary>
        /// Owner callback, run after each reload and each selection change. Cleanup clears it so a
        /// torn-down list no longer calls back.
        /// </summary>
        private Action _onMemoCollectionChanged;

        private RelayCommand _replyCommand;

        private RelayCommand _printCommand;

        public RelayCommand ReplyCommand
        {
            get
            {
                // The command is created on first read, so the notifying methods below check the
                // backing field before touching it.
                return _replyCommand ?? (_replyCommand = new RelayCommand(ReplyMemo, CanReplyMemo));
            }
        }
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        public FundReqMemoListViewModel(INavigationContext context, Action onMemoCollectionChanged)
         : base(context)
        {
            _onMemoCollectionChanged = onMemoCollectionChanged;
        }


        public FundReqMemoListViewModel()
          : base(NavigationContext.DesignContext())
        {
        }

        protected override void OnSelectedItemChanged()
        {
            // The owner is told before the base class handles the new selection.
            if (_onMemoCollectionChanged != null)
            {
                _onMemoCollectionChanged();
            }
            // When an item is selected, reading ReplyCommand creates the command if needed. With
            // no selection it is notified only if it already exists.
            if (SelectedItem != null || _replyCommand != null)
            {
                if (ReplyCommand != null)
                {
                    ReplyCommand.RaiseCanExecuteChanged();
                }
            }
            base.OnSelectedItemChanged();
        }

        protected override void RaiseCommandChanges()
        {
            // Print's CanExecute depends on the selection. It is notified only once the command
            // exists, so it is not created here just to be refreshed.
            if (_printCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected async override Task Refresh(CancellationToken token)
        {
            List<FundReqMemoDetails> memos = null;

            if (!string.IsNullOrWhiteSpace(_fundReqId))
            {
                AddIsBusy();
                try
                {
                    // Cancellation leaves memos null, which falls through to an empty list below.
                    memos = await VMService.DataService.SSFinanceAPI.GetFundReqMemoDetails(_fundReqId, false, token);
                }
                catch (OperationCanceledException)
                {
                    /// Ignore OperationCanceledExceptions. 
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Reset runs even when no id is set or the load was cancelled, so the list never keeps
            // memos from an earlier request.
            Reset();

            if (memos != null && memos.Any())
            {
                AddRange(memos.Select(x => new FundReqMemoDetailsEntityViewModel(x, NavigationContext)).ToList());
                // Setting SelectedItem goes through OnSelectedItemChanged, which already calls the
                // owner callback. With memos the callback therefore runs twice; with none it runs
                // once, below.
                SelectedItem = this.FirstOrDefault();
            }

            // This call also covers the empty case, where no selection change fires.
            if (_onMemoCollectionChanged != null)
            {
                _onMemoCollectionChanged();
            }

            RaiseCommandChanges();
        }

        protected override bool CanAdd()
        {
            // Adding needs a known request and no unsaved changes.
            return !IsDirty && !string.IsNullOrWhiteSpace(_fundReqId);
        }
        protected override void ExecuteAdd()
        {
            // A null memo id opens the dialog for a new memo. MemoListRef is passed so the list
            // reloads after the dialog.
            VMService.ModuleNavigationService.AccountMaintenance.FundReqCreateMemoDialogView(NavigationContext, _fundReqId, null, MemoListRef);
        }

        private void MemoListRef()
        {
            // The current token is released before a new one is made, then Refresh is started
            // without awaiting it.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            Refresh(token);
        }
                
        private bool CanReplyMemo()
        {
            // Reply is offered only for resolved memos. A memo whose Resolved has no value is
            // treated as not resolved.
            return (base.SelectedItem != null && base.SelectedItem.Entity.Resolved == true);
        }

        private void ReplyMemo()
        {
            // Passing the selected memo's id makes the dialog a reply to that memo. CanReplyMemo
            // guarantees a selection.
            VMService.ModuleNavigationService.AccountMaintenance.FundReqCreateMemoDialogView(NavigationContext, _fundReqId, SelectedItem.Entity.MemoId, MemoListRef);
        }

        private bool CanPrint()
        {
            return (base.SelectedItem != null);
        }

        private async void Print()
        {
            // The selection is captured up front, so a change during the awaits below does not
            // change which memo is printed.
            var selectedItem = SelectedItem;
            AddIsBusy();
            // Print shares the current-token slot with MemoListRef, so a print and a list reload
            // use the same token pair.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            ReportLight reportRequest = null;
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.MEMO_TRANSACTION), token);
            }
            catch (OperationCanceledException)
            {
                /// Ignore OperationCanceledExceptions. 
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                string reportRequestId = string.Empty;
                // The report is always requested as PDF, whatever format the definition holds.
                reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.Pdf;
                foreach (var p in reportRequest.ReportParameters)
                {
                    // This is a substring match, so every parameter whose name contains "@memo_Id"
                    // gets the memo id, wrapped as a one-item list.
                    if (p.ParameterName.Contains("@memo_Id"))
                    {
                        p.ValueToSet = new List<object>() { selectedItem.MemoId };
                    }
                }

                AddIsBusy();
                try
                {
                    reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                    /// Ignore OperationCanceledExceptions.
                }
                finally
                {
                    RemoveIsBusy();
                    // Success is judged inside finally. A cancelled or empty response leaves
                    // reportRequestId empty and shows the failure alert.
                    if (!string.IsNullOrWhiteSpace(reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        SendRequestMessenger(reportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "The request could not be completed. Please try again.");
                    }
                }
            }
            else
            {
                // Reached when the report definition lookup returned nothing or was cancelled.
                VMService.DialogService.AlertOnUI(MessageType.Failure, "No details found.");
            }
        }

        /// <summary>
        /// Sends a Refresh message scoped to this navigation context's id. The message carries the
        /// queued request id so a listener can report when the file is ready.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var customRequest = new CustomQueueRequest();
            customRequest.RequestId = reportRequestId;
            customRequest.ShowFileDownloadedMessage = true;
            customRequest.SuccessMessage = "Report generated successfully.";
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customRequest, ChangeTypes.Refresh, base.NavigationContext.ID));
        }

        /// <summary>
        /// Must be called before Refresh. Otherwise Refresh has no id to load.
        /// </summary>
        public void SetParameters(string fundReqId)
        {
            _fundReqId = fundReqId;
        }

        public override void Cleanup()
        {
            // The callback and both commands are dropped before the base cleanup runs.
            _onMemoCollectionChanged = null;

            _replyCommand = null;
            _printCommand = null;

            base.Cleanup();
        }
    }
}

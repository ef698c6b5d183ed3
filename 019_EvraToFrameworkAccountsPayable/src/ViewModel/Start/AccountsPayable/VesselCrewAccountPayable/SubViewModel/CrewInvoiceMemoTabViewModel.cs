/*
 * Shows the memos attached to a crew invoice header and lets the user create, reply to and print
 * them. Refresh fetches the header's memos from the accounts service, wraps each one in a preview
 * view model inside a list view model, selects the first memo and passes it to the shared detail
 * view model. Create and reply open the memo dialog with an InvoiceHeader built from the current
 * Parameter. Print asks for a PDF report of the selected memo and broadcasts the queued request
 * id. A CreateMemoSource message from Accounts triggers a reload, and Cleanup undoes the
 * registration and releases the child view models.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    public class CrewInvoiceMemoTabViewModel : TabItemViewModel<CrewInvoiceHeader>
    {
        /// <summary>
        /// Set once in the constructor; when true, CanCreateMemo turns the create command off,
        /// while reply and print do not read it.
        /// </summary>
        private bool _isCoyInactive;
        /// <summary>
        /// Holds the id returned by InitiateReportRequest. PrintAsync resets it to null on every
        /// run so its finally block can tell a queued request from a failed or cancelled one.
        /// </summary>
        private string _reportRequestId;
        #region Properties
        private InvoiceMemoListViewModel _memos;
        public InvoiceMemoListViewModel Memos
        {
            get { return _memos; }
            set { Set(() => Memos, ref _memos, value); }
        }
        private InvoiceMemoDetailViewModel _invoiceMemoDetail;
        public InvoiceMemoDetailViewModel InvoiceMemoDetail
        {
            get { return _invoiceMemoDetail; }
            set { Set(() => InvoiceMemoDetail, ref _invoiceMemoDetail, value); }
        }
        private bool _isMemoDetailVisible;
        public bool IsMemoDetailVisible
        {
            get { return _isMemoDetailVisible; }
            set { Set(() => IsMemoDetailVisible, ref _isMemoDetailVisible, value); }
        }
        private bool _allowToCreateOrReplyMemo;
        public bool AllowToCreateOrReplyMemo
        {
            get { return _allowToCreateOrReplyMemo; }
            set { Set(() => AllowToCreateOrReplyMemo, ref _allowToCreateOrReplyMemo, value); }
        }
        private RelayCommand _createMemoCommand;
        public RelayCommand CreateMemoCommand
        {
            // The commands are built on first access; Cleanup nulls them, so the next access
            // builds new ones.
            get { return _createMemoCommand ?? (_createMemoCommand = new RelayCommand(CreateMemo, CanCreateMemo)); }
        }
        private RelayCommand _replyCommand;
        public RelayCommand ReplyCommand
        {
            get { return _replyCommand ?? (_replyCommand = new RelayCommand(ReplyMemo, CanReplyMemo)); }
        }
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); }
        }
        #endregion
        #region Initialization
        /// <summary>
        /// Registers with the global Messenger for CreateMemoSource messages, so Cleanup must run
        /// to drop that registration.
        /// </summary>
        public CrewInvoiceMemoTabViewModel(INavigationContext context, bool allowToCreateOrReplyToMemo, bool isCoyInactive) : base(context, "MEMOS", false)
        {
            InvoiceMemoDetail = new InvoiceMemoDetailViewModel(NavigationContext, false);
            Messenger.Default.Register<CreateMemoSource>(this, RefreshMemo);
            AllowToCreateOrReplyMemo = allowToCreateOrReplyToMemo;
            _isCoyInactive = isCoyInactive;
        }
        /// <summary>
        /// Used by the designer: the design context is passed to the base, and sample memos are
        /// loaded only when IsInDesignMode is true.
        /// </summary>
        public CrewInvoiceMemoTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "MEMOS", false)
        {
            if (IsInDesignMode)
            {
                GetData();
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Async void, so callers cannot await it. A null parameter does nothing except raise and
        /// lower the busy flag, which the finally block always lowers.
        /// </summary>
        public async override void Refresh(CrewInvoiceHeader parameter)
        {
            if (!IsInDesignMode)
            {
                AddIsBusy();
                try
                {

                    if (parameter != null)
                    {
                        // Releasing the previous token before creating a new one means an
                        // overlapping earlier load can be cancelled; its
                        // OperationCanceledException is caught and ignored below.
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = CreateCurrentCancelationToken();
                        var memoList = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceMemoByHeaderId(parameter.InvoiceHeaderId, token);
                        if (memoList != null)
                        {
                            // RaiseCommandChanges is handed to the list view model so command
                            // availability can be re-queried from there.
                            Memos = new InvoiceMemoListViewModel(NavigationContext, memoList.Select(x => new InvoiceMemoPreviewViewModel(NavigationContext, x)).ToList(), parameter.VoucherNumber, RaiseCommandChanges);
                            // An empty result gives a null selection, and the else branch then
                            // disables and hides the detail pane.
                            Memos.SelectedItem = Memos.FirstOrDefault();
                            if (Memos != null && Memos.SelectedItem != null && InvoiceMemoDetail != null)
                            {
                                // The tab's visibility flag copies the detail view model's own
                                // IsVisible instead of setting it.
                                IsMemoDetailVisible = InvoiceMemoDetail.IsVisible;
                                InvoiceMemoDetail.IsEnabled = true;
                                InvoiceMemoDetail.MemoDetail = Memos.SelectedItem.Entity;
                            }
                            else
                            {
                                InvoiceMemoDetail.IsEnabled = false;
                                InvoiceMemoDetail.IsVisible = false;
                            }
                        }
                        else
                        {
                            // A null result leaves Memos holding the previous list; only the
                            // detail pane is disabled and hidden.
                            InvoiceMemoDetail.IsEnabled = false;
                            InvoiceMemoDetail.IsVisible = false;
                        }
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #region Commands
        /// <summary>
        /// The null-conditional calls notify only the commands already created and do not force
        /// lazy creation.
        /// </summary>
        private void RaiseCommandChanges()
        {
            _createMemoCommand?.RaiseCanExecuteChanged();
            _printCommand?.RaiseCanExecuteChanged();
            _replyCommand?.RaiseCanExecuteChanged();
        }
        private bool CanCreateMemo()
        {
            return !_isCoyInactive;
        }
        private void CreateMemo()
        {
            // The header is built from the current Parameter; JournalTypeDescription is the
            // description of JournalType.PostInvoice.
            InvoiceHeader header = new InvoiceHeader
            {
                AccountingCompanyID = Parameter.AccountingCompanyID,
                VoucherNumber = Parameter.VoucherNumber,
                InvoiceHeaderId = Parameter.InvoiceHeaderId,
                JournalTypeDescription = EnumsHelper.GetDescription(JournalType.PostInvoice)
            };

            VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, header);
        }
        private void ReplyMemo()
        {
            // Opens the dialog only when a memo is selected with a non-null entity and the detail
            // view model exists.
            if (Memos != null && Memos.SelectedItem != null && Memos.SelectedItem.Entity != null && _invoiceMemoDetail != null)
            {
                // The same header as CreateMemo, plus Reference set to the detail view model's
                // entity MemoId so the dialog treats it as a reply.
                InvoiceHeader header = new InvoiceHeader
                {
                    AccountingCompanyID = Parameter.AccountingCompanyID,
                    VoucherNumber = Parameter.VoucherNumber,
                    InvoiceHeaderId = Parameter.InvoiceHeaderId,
                    Reference = _invoiceMemoDetail.Entity.MemoId,
                    JournalTypeDescription = EnumsHelper.GetDescription(JournalType.PostInvoice)
                };
                VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, header);
            }
        }
        private bool CanReplyMemo()
        {
            // Reply is allowed only for a selected memo whose ReplyRequired flag is set; in the
            // sample data that is every fourth memo.
            return Parameter != null && Memos != null && Memos.SelectedItem != null && Memos.SelectedItem.Entity.ReplyRequired;
        }
        private void Print()
        {
            // Starts PrintAsync without awaiting it; the returned task is kept only in a local.
            var task = PrintAsync();
        }
        private async System.Threading.Tasks.Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            // Cleared before the try so a stale id from an earlier print cannot reach the finally
            // check.
            _reportRequestId = null;

            try
            {
                // Looks up the invoice memo report definition by the key mapped from
                // ReportMaster.InvoiceMemoReport.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.InvoiceMemoReport), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Any parameter whose name contains "@sMemoId" receives the selected
                        // memo's id as a one-item list; other parameters keep their values.
                        if (reportParameter.ParameterName.Contains("@sMemoId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { Memos.SelectedItem.Entity.MemoId };
                        }
                    }
                    reportRequest.Name = "Payroll Invoice Memo Report";
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    // Returning here still runs the finally block, where the null request id also
                    // raises the generic error alert.
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "No details found");
                    return;
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                // An empty id covers a missing report, a cancelled call and an empty reply from
                // InitiateReportRequest; only a non-blank id is broadcast.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
            }
        }
        /// <summary>
        /// Broadcasts an Added EntityChangedMessage tagged with this navigation context's ID. The
        /// request asks the receiver to open the downloaded file and show the success message.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            var changedMessage = new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added,
                NavigationContext.ID);
            Messenger.Default.Send(changedMessage);
        }
        private bool CanPrint()
        {
            return Parameter != null && Memos != null && Memos.SelectedItem != null;
        }
        #endregion
        /// <summary>
        /// Fills Memos with random sample data. rnd.Next(10, 20) gives 10 to 19 and the loop starts
        /// at 1, so 9 to 18 memos result. For example, ctr = 12 yields memos for i = 1..11, and i =
        /// 4 and 8 are reply-requested. Dates fall 2 to 5 days back plus 1 to 4 hours.
        /// </summary>
        public void GetData()
        {
            Random rnd = new Random();
            List<InvoiceMemoResponse> entities = new List<InvoiceMemoResponse>();
            int ctr = rnd.Next(10, 20);
            for (int i = 1; i < ctr; i++)
            {
                bool replyRequested;
                string memoType;
                if (i % 4 == 0)
                {
                    memoType = "Reply Requested";
                    replyRequested = true;
                }
                else
                {
                    memoType = "For Information Only ";
                    replyRequested = false;
                }
                entities.Add(new InvoiceMemoResponse
                {
                    MemoDate = DateTime.Now.AddDays(rnd.Next(-5, -1)).AddHours(rnd.Next(1, 5)),
                    Title = "Title " + rnd.Next(1, 100),
                    SentFrom = "Sender " + rnd.Next(1, 50),
                    SentTo = "Recipient " + rnd.Next(1, 50),
                    MemoType = memoType,
                    ReplyRequired = replyRequested
                });
            }
            // A fixed voucher number is used and no command-refresh callback is passed.
            Memos = new InvoiceMemoListViewModel(NavigationContext, entities.Select(CreateWrapper), "TQAH", null);
        }
        private InvoiceMemoPreviewViewModel CreateWrapper(InvoiceMemoResponse memoEntity)
        {
            return new InvoiceMemoPreviewViewModel(NavigationContext, memoEntity);
        }
        /// <summary>
        /// Only messages from the Accounts source reload the tab, using the current Parameter.
        /// </summary>
        private void RefreshMemo(CreateMemoSource message)
        {
            if (message == CreateMemoSource.Accounts)
            {
                Refresh(Parameter);
            }
        }
        #endregion
        #region Cleanup
        /// <summary>
        /// Unregisters first so no CreateMemoSource message can reach a half-released view model.
        /// It then cleans the list items before the list itself, nulls the commands and calls the
        /// base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<CreateMemoSource>(this, RefreshMemo);
            if (_memos != null)
            {
                _memos.CleanupItems();
                _memos.Cleanup();
                _memos = null;
            }
            if (_invoiceMemoDetail != null)
            {
                _invoiceMemoDetail.Cleanup();
                _invoiceMemoDetail = null;
            }
            _createMemoCommand = null;
            _replyCommand = null;
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}

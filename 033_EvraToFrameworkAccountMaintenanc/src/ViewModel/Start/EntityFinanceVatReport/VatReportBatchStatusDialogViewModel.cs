/*
 * Lists VAT report batch statuses for a date range or a batch number, and lets the user request a
 * generated report for one batch. Refresh sets a default range and loads the list. Search checks
 * the inputs and then reloads. Both go through GetVatBatchStatusDetails, which rebuilds BatchList
 * from the finance API. Print asks the accounts API for a report, stores the returned request id
 * in _reportRequestId and posts a queue request message. The notification service's queue-response
 * event is subscribed in the constructor and removed in Cleanup; its handler matches responses
 * against that id to show the outcome and open the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using Microsoft.Practices.Unity;
using Microsoft.Practices.ServiceLocation;
using System.IO;
using System.Windows.Documents;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    public class VatReportBatchStatusDialogViewModel : EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// Id of the latest report request. PrintAsync overwrites it on every print, so responses
        /// for earlier prints no longer match in RefreshAfterQueuingProcessCompleted.
        /// </summary>
        string _reportRequestId = "";

        public VatReportBatchStatusDialogViewModel() : base("VAT Report Batch Status", "VAT Report Batch Status")
        {
            // Paired with the unsubscribe in Cleanup; without Cleanup the service's event keeps
            // referencing this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += RefreshAfterQueuingProcessCompleted;
        }

        DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // The checks run only when both dates are set. A span of 30 days or more needs
                // confirmation, for example From 1 March with To 31 March, since 1 March plus 30
                // days equals 31 March. Nothing is stored until the dialog closes.
                if (value.HasValue && _toDate.HasValue)
                {
                    if (value.Value.AddDays(30) <= _toDate.Value)
                    {
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 30 days. Changing 'From date' will affect 'To date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = delegate (bool? result)
                            {
                                // Only an explicit true applies the change. False or null
                                // re-raises FromDate so the bound control shows the unchanged
                                // stored value again.
                                if (result == true)
                                {
                                    Set(() => this.FromDate, ref _fromDate, value);
                                    // Writing the backing field directly skips the ToDate setter's
                                    // checks; ToDate becomes exactly From plus 30 days and is
                                    // announced by hand.
                                    _toDate = value.Value.AddDays(30);
                                    RaisePropertyChanged(() => this.ToDate);
                                }
                                else
                                {
                                    RaisePropertyChanged(() => this.FromDate);
                                }
                                RaiseCommandChanges();
                            }
                        });
                    }
                    else if (value.Value > _toDate.Value)
                    {
                        Set(() => this.FromDate, ref _fromDate, value);
                        // Setting null through the property reaches ToDate's plain branch, so no
                        // further dialog appears.
                        this.ToDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Critical, "To date should be greater than from date.");
                    }
                    else
                    {
                        Set(() => this.FromDate, ref _fromDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    // Reached when the new value or the current ToDate is null; any value is
                    // accepted.
                    Set(() => this.FromDate, ref _fromDate, value);
                    RaiseCommandChanges();
                }
            }
        }

        DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (value.HasValue && _fromDate.HasValue)
                {
                    // Mirrors FromDate: a span of 30 days or more asks before pulling From date
                    // back.
                    if (_fromDate.Value.AddDays(30) <= value.Value)
                    {
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 30 days. Changing 'To date' will affect 'From date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = delegate (bool? result)
                            {
                                if (result == true)
                                {
                                    Set(() => this.ToDate, ref _toDate, value);
                                    // For example, To 31 March gives From 1 March; the field is
                                    // written directly so FromDate's checks do not run.
                                    _fromDate = value.Value.AddDays(-30);
                                    RaisePropertyChanged(() => this.FromDate);
                                }
                                else
                                {
                                    RaisePropertyChanged(() => this.ToDate);
                                }
                                RaiseCommandChanges();
                            }
                        });
                    }
                    else if (value.Value < _fromDate.Value)
                    {
                        Set(() => this.ToDate, ref _toDate, value);
                        // Null goes through FromDate's plain branch, so it only clears the value.
                        this.FromDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Critical, "From date should be less than to date.");
                    }
                    else
                    {
                        Set(() => this.ToDate, ref _toDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    Set(() => this.ToDate, ref _toDate, value);
                    RaiseCommandChanges();
                }
            }
        }


        string _batchNumber;
        public string BatchNumber
        {
            get { return _batchNumber; }
            set
            {
                Set(() => this.BatchNumber, ref _batchNumber, value);
            }
        }

        SpecialisedObservableCollection<VatBatchStatusResponseViewModel> _batchList;
        public SpecialisedObservableCollection<VatBatchStatusResponseViewModel> BatchList
        {
            get { return _batchList; }
            set { Set(() => this.BatchList, ref _batchList, value); }
        }

        /// <summary>
        /// Rebuilt on every load and holds the request last sent to the API.
        /// </summary>
        public Common.Model.Finance.VatBatchStatusRequest searchRequest { get; set; }

        VatReportingViewModel _vatReportingSearchRequestl;
        public VatReportingViewModel VatReportingSearchRequest
        {
            get { return _vatReportingSearchRequestl; }
            set
            {
                Set(() => this.VatReportingSearchRequest, ref _vatReportingSearchRequestl, value);
            }
        }

        RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // Created once on first access; Cleanup nulls it, so a later access creates a new
                // one.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        RelayCommand<VatBatchStatusResponseViewModel> _printCommand;
        public RelayCommand<VatBatchStatusResponseViewModel> PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand<VatBatchStatusResponseViewModel>(Print));
            }
        }

        protected override void Refresh(object parameter)
        {
            // First day of the previous month; AddMonths handles the year, so a January refresh
            // gives 1 December of the prior year. The fields are set directly, so the range can
            // exceed 30 days without the setters' confirmation.
            _fromDate = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            // Midnight tomorrow minus one second, which is 23:59:59 today.
            _toDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            RaisePropertyChanged(() => FromDate);
            RaisePropertyChanged(() => ToDate);
            // The load task is not awaited, so base.Refresh runs while it is still in progress.
            var t = GetVatBatchStatusDetails();
            base.Refresh(parameter);
        }

        private async void Search()
        {
            // A batch number alone is enough. Without one, both dates are required.
            if ((FromDate != null && ToDate != null) || !string.IsNullOrEmpty(BatchNumber))
            {
                var results = GetVatBatchStatusDetails();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Critical, "Please provide either 'Batch No' or 'From Date' and 'To Date' to search records.");
            }
        }

        private async Task GetVatBatchStatusDetails()
        {
            // The first call creates the collection; later calls empty the same instance instead
            // of replacing it.
            if (BatchList == null)
            {
                BatchList = new SpecialisedObservableCollection<VatBatchStatusResponseViewModel>(NavigationContext);
            }
            else
            {
                BatchList.CleanupItems();
                BatchList.ClearList();
            }

            // Each load uses a new token. A cancelled call ends in the empty catch, leaves
            // batchlist null and adds nothing.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            List<Common.Model.Finance.VatBatchStatusResponse> batchlist = null;

            // From is moved to midnight and To to 23:59:59 of its day. Null dates stay null, so a
            // batch-only search sends none.
            searchRequest = new Common.Model.Finance.VatBatchStatusRequest()
            {
                FromDate = FromDate == null ? FromDate : FromDate.Value.Date,
                ToDate = ToDate == null ? ToDate : ToDate.Value.Date.AddDays(1).AddSeconds(-1),
                BatchId = BatchNumber,
            };

            AddIsBusy();
            try
            {
                batchlist = await VMService.DataService.SSFinanceAPI.GetVatReportBatchStatus(searchRequest, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // The busy count is decremented on success, on cancellation and on any other
                // exception; other exceptions then leave the method.
                RemoveIsBusy();
            }

            // A null or empty result leaves the list empty.
            if (batchlist != null && batchlist.Any())
            {
                BatchList.AddRange(batchlist.Select(x => new VatBatchStatusResponseViewModel(x, NavigationContext)).ToList());
            }
        }

        private async void Print(VatBatchStatusResponseViewModel item)
        {
            // The task is not awaited; busy state and errors are handled inside PrintAsync.
            Task Result = PrintAsync(item);
        }

        private async Task PrintAsync(VatBatchStatusResponseViewModel item)
        {
            // A null item does nothing.
            if (item != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                try
                {
                    AddIsBusy();

                    // The result is stored even when it is blank, which replaces the id of any
                    // earlier request.
                    _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.GenerateVatReport(new GenerateVatReportRequest() { VatBatchReqId = item.BatchId }, token);

                    // Show notification for the request that it is being worked on.
                    if (!string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
                        SendRequestMessenger(_reportRequestId);
                    }
                    else
                    {
                        // A blank id means no queue message is sent, so no response can be
                        // matched.
                        VMService.DialogService.AlertOnUI(MessageType.Critical, "The request could not be completed. Please try again.");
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

        private void RefreshAfterQueuingProcessCompleted(object sender, CustomQueueResponse response)
        {
            // A null response, or one for a different request, is ignored.
            if (response != null && string.Equals(response.ResponseId, _reportRequestId))
            {
                if (response.IsSuccess)
                {
                    // File download successfully message                
                    if (!string.IsNullOrWhiteSpace(response.MessageContent))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, response.MessageContent);
                    }

                    // Open downloaded file if file path is specified
                    if (!string.IsNullOrWhiteSpace(response.FilePath) && File.Exists(response.FilePath))
                    {
                        // The path is handed to the operating system to open only when the file
                        // exists locally.
                        System.Diagnostics.Process.Start(response.FilePath);
                    }
                }
                else
                {
                    // File download error message
                    if (!string.IsNullOrWhiteSpace(response.MessageContent))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Critical, response.MessageContent);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the queue request that carries the report id back in a later CustomQueueResponse.
        /// It asks for the downloaded file to be opened and a success message to be shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest data = new CustomQueueRequest();
            data.RequestId = reportRequestId;
            data.OpenDownloadedFile = true;
            data.ShowFileDownloadedMessage = true;
            data.SuccessMessage = "Report generated successfully.";

            // The message is marked as an added entity and tagged with this view's
            // NavigationContext id.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(data, ChangeTypes.Added, NavigationContext.ID));
        }

        public override void Cleanup()
        {
            // Removes the constructor's subscription so late queue responses no longer reach this
            // instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= RefreshAfterQueuingProcessCompleted;
            if (_batchList != null)
            {
                _batchList.Cleanup();
                _batchList = null;
            }

            if (_vatReportingSearchRequestl != null)
            {
                _vatReportingSearchRequestl.Cleanup();
                _vatReportingSearchRequestl = null;
            }

            // Commands are nulled here and rebuilt lazily if their properties are read again.
            searchRequest = null;
            _fromDate = null;
            _toDate = null;
            _searchCommand = null;
            _printCommand = null;

            base.Cleanup();
        }
    }
}

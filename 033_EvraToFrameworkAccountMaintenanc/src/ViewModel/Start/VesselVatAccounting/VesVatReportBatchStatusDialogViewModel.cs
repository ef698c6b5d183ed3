/*
 * Lets the user look up VAT report batch statuses by a date range or a batch number, and request a
 * consolidated report for a single batch. The FromDate and ToDate setters keep the two dates
 * consistent: when the span reaches 30 days they ask for confirmation, then move the other date so
 * the two stay exactly 30 days apart. Refresh sets a default range and loads at once, and
 * SearchCommand reloads through the same GetVatBatchStatusDetails path, which empties and refills
 * BatchList. PrintCommand queues a report through the finance API and broadcasts the returned
 * request id on the default messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatAccounting
{
    public class VesVatReportBatchStatusDialogViewModel : BaseNavigationViewModel
    {
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _batchNumber;
        /// <summary>
        /// Owned by this view model: it is created on the first load, emptied in place on later
        /// loads, and released in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<VatBatchStatusResponseViewModel> _batchList;
        private RelayCommand _searchCommand;
        private RelayCommand<VatBatchStatusResponseViewModel> _printCommand;
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                // Range checks run only when both dates are set, so clearing a date or setting the
                // first one falls through to the plain assignment.
                if (value != null && _toDate != null)
                {
                    // The check includes equality. With From 1 Jan and To 31 Jan, 1 Jan + 30 days
                    // equals 31 Jan, so a span of exactly 30 days still asks for confirmation. The
                    // field stays unchanged until the user answers.
                    if (value.Value.AddDays(30) <= _toDate)
                    {
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 30 days. Changing 'From date' will affect 'To date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = (result) =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    // The new To date is written to the field directly, so the
                                    // ToDate setter and its own checks do not run again. Any time
                                    // part of the chosen date carries over.
                                    Set(() => FromDate, ref _fromDate, value);
                                    _toDate = value.Value.AddDays(30);
                                    RaisePropertyChanged(() => ToDate);
                                }
                                else
                                {
                                    // Raising a change for the unchanged value makes the bound
                                    // control show the old date again.
                                    RaisePropertyChanged(() => FromDate);
                                }

                                // Runs after either answer, so command state follows the dates
                                // that were finally kept.
                                RaiseCommandChanges();
                            }
                        });
                    }
                    else if (value.Value > _toDate)
                    {
                        // From is accepted and To is cleared. Setting ToDate to null takes its
                        // plain branch, so the setters cannot call each other in a loop.
                        Set(() => FromDate, ref _fromDate, value);
                        ToDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "To date should be greater than from date.");
                    }
                    else
                    {
                        Set(() => FromDate, ref _fromDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    Set(() => FromDate, ref _fromDate, value);
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                if (value != null && _fromDate != null)
                {
                    // Mirrors the FromDate check. With From 1 Jan, picking 31 Jan or later asks
                    // for confirmation before anything is stored.
                    if (_fromDate.Value.AddDays(30) <= value)
                    {
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 30 days. Changing 'To date' will affect 'From date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = (result) =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    Set(() => ToDate, ref _toDate, value);
                                    // On Yes, From is placed exactly 30 days before the new To
                                    // date, again through the field, so the FromDate checks are
                                    // skipped.
                                    _fromDate = value.Value.AddDays(-30);
                                    RaisePropertyChanged(() => FromDate);
                                }
                                else
                                {
                                    RaisePropertyChanged(() => ToDate);
                                }

                                RaiseCommandChanges();
                            }
                        });
                    }
                    else if (value.Value < _fromDate)
                    {
                        Set(() => ToDate, ref _toDate, value);
                        // Clearing From through its setter hits the null branch there, so no
                        // further dialog appears.
                        FromDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "From date should be less than to date.");
                    }
                    else
                    {
                        Set(() => ToDate, ref _toDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    Set(() => ToDate, ref _toDate, value);
                    RaiseCommandChanges();
                }
            }
        }

        public string BatchNumber
        {
            get
            {
                return _batchNumber;
            }
            set
            {
                Set(() => BatchNumber, ref _batchNumber, value);
            }
        }

        public SpecialisedObservableCollection<VatBatchStatusResponseViewModel> BatchList
        {
            get { return _batchList; }
            set { Set(() => BatchList, ref _batchList, value); }
        }

        /// <summary>
        /// Holds the last request sent. GetVatBatchStatusDetails builds a new one on every load.
        /// </summary>
        public VatBatchStatusRequest searchRequest { get; set; }

        public RelayCommand SearchCommand
        {
            get
            {
                // Created on first use. Cleanup sets it to null, so a later read builds a new
                // command.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        public RelayCommand<VatBatchStatusResponseViewModel> PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand<VatBatchStatusResponseViewModel>(Print));
            }
        }

        public VesVatReportBatchStatusDialogViewModel() : base("Vessel VAT Report Batch Status", "Vessel VAT Report Batch Status", null)
        {

        }

        protected override void Refresh(object parameter)
        {
            // Fields are written directly so the setter dialogs do not fire. On 15 March this
            // gives From = 1 Feb 00:00 and To = 15 Mar 23:59:59.
            _fromDate = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            _toDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            RaisePropertyChanged(() => FromDate);
            RaisePropertyChanged(() => ToDate);
            // The task is not awaited, so base.Refresh runs while the load may still be in
            // progress.
            var result = GetVatBatchStatusDetails();
            base.Refresh(parameter);
        }

        private async void Search()
        {
            // A search needs both dates or a non-empty batch number. Whatever dates are set are
            // sent along with the batch number.
            if ((FromDate != null && ToDate != null) || !string.IsNullOrEmpty(BatchNumber))
            {
                await GetVatBatchStatusDetails();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please provide either 'Batch No' or 'From Date' and 'To Date' to search records.");
            }
        }


        private async Task GetVatBatchStatusDetails()
        {
            // After the first load, the same collection instance is emptied rather than replaced.
            if (BatchList == null)
            {
                BatchList = new SpecialisedObservableCollection<VatBatchStatusResponseViewModel>(this.NavigationContext);
            }
            else
            {
                BatchList.CleanupItems();
                BatchList.ClearList();
            }

            // The previous operation's token is released before a token for this request is taken.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            List<VatBatchStatusResponse> batchlist = null;
            // Null dates pass through as null. Set dates widen to whole days: From 3 May 14:00
            // becomes 3 May 00:00, and To 10 May 14:00 becomes 10 May 23:59:59.
            searchRequest = new VatBatchStatusRequest()
            {
                FromDate = FromDate is DateTime d ? d.Date : FromDate,
                ToDate = ToDate is DateTime t ? t.Date.AddDays(1).AddSeconds(-1) : ToDate,
                BatchId = BatchNumber
            };

            // Paired with RemoveIsBusy in the finally block, so the busy state ends on success,
            // cancellation or an exception.
            AddIsBusy();

            try
            {
                batchlist = await VMService.DataService.SSFinanceAPI.GetVesVatReportBatchStatus(searchRequest, token);
            }
            catch (OperationCanceledException)
            {
                // A cancelled load leaves the list empty, since it was already cleared above.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result leaves the list empty and shows no message.
            if (batchlist != null && batchlist.Any())
            {
                var list = batchlist.Select(x => new VatBatchStatusResponseViewModel(x, this.NavigationContext)).ToList();
                BatchList.AddRange(list);
            }
        }

        /// <summary>
        /// RelayCommand&lt;T&gt; takes a void-returning action, so this wrapper awaits the
        /// task-returning PrintAsync.
        /// </summary>
        private async void Print(VatBatchStatusResponseViewModel item)
        {
            await PrintAsync(item);
        }

        private async Task PrintAsync(VatBatchStatusResponseViewModel item)
        {
            // A null item does nothing, and no busy state is set.
            if (item != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                string reportRequestId = "";

                AddIsBusy();

                try
                {
                    // A non-blank id means a report generation request was queued. The file itself
                    // is not returned here.
                    reportRequestId = await VMService.DataService.SSFinanceAPI.DownloadVesConsVatReport(item.BatchId, token);
                    if (!string.IsNullOrWhiteSpace(reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
                        // The success alert only confirms the queued request. The finished report
                        // is handled by whichever code receives the message.
                        SendRequestMessenger(reportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                    }
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // The message is tagged as an Add and carries this navigation context's ID. Its flags
            // ask for the file to be opened and a success message shown once the report is ready.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(new CustomQueueRequest()
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            }, ChangeTypes.Add, this.NavigationContext.ID));
        }

        /// <summary>
        /// The list is cleaned and dropped, and the commands are set to null so their getters
        /// rebuild them if they are read again. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_batchList != null)
            {
                _batchList.Cleanup();
                _batchList = null;
            }

            searchRequest = null;
            _searchCommand = null;
            _printCommand = null;
            base.Cleanup();
        }
    }
}

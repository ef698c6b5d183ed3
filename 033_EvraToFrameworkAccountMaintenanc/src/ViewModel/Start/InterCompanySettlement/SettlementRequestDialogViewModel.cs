/*
 * Drives the settlement request dialog, which searches settlement requests in a From/To date
 * window and lets the user print a request's report or open its validation errors. The date
 * setters keep From before To. They ask for confirmation when the span reaches three months and
 * then move the other date. Search and Refresh rebuild a paged
 * SettlementStatusResponseCollectionViewModel that queries the accounts service with those dates.
 * Print first tries to download an existing document and otherwise queues report generation. It
 * then announces the queued request id over the default messenger.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;

using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.InterCompanySettlement
{
    public class SettlementRequestDialogViewModel : BaseNavigationViewModel
    {
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                // A check only runs when both dates are set. With either one null, the value is
                // simply stored.
                if (value.HasValue && _toDate.HasValue)
                {
                    // The span reaches three months when From plus three months is on or before
                    // To. For example, From Mar 1 with To Jun 30 gives Jun 1 <= Jun 30, so the
                    // dialog opens. An exact three-month span, Mar 1 to Jun 1, also opens it. The
                    // new value is stored only from the dialog callback.
                    if (value.Value.AddMonths(3) <= _toDate.Value)
                    {
                        VMService.DialogService.Confirm(new DialogParameters
                        {
                            Content = "Batch requests can be searched within range of 3 months. Changing 'From date' will affect 'To date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = new Action<bool?>((result) =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    // On Yes, To is pulled to exactly three months after the new
                                    // From, so Mar 1 gives Jun 1. The field is written directly,
                                    // so the ToDate setter's checks and dialog do not run again.
                                    Set(() => FromDate, ref _fromDate, value);
                                    _toDate = value.Value.AddMonths(3);
                                    RaisePropertyChanged(() => ToDate);
                                }
                                else
                                {
                                    // The change is raised again, so the bound picker
                                    // re-reads the property and shows the kept date.
                                    RaisePropertyChanged(() => FromDate);
                                }
                                RaiseCommandChanges();
                            })
                        });
                    }
                    else if (value.Value > _toDate.Value)
                    {
                        Set(() => FromDate, ref _fromDate, value);
                        ToDate = null;
                        VMService.DialogService.AlertOnUI(MessageType.Error, "To date should be greater than from date.");
                    }
                    else
                    {
                        Set(() => FromDate, ref _fromDate, value);
                    }
                }
                else
                {
                    Set(() => FromDate, ref _fromDate, value);
                }

                // Runs in every branch so SearchCommand re-evaluates CanSearch. In the confirm
                // branch the callback raises it again after the choice.
                RaiseCommandChanges();
            }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                // Mirrors the FromDate setter, with To as the moving end.
                if (value.HasValue && _fromDate.HasValue)
                {
                    // For example, From Jun 10 with a new To of Sep 15 gives Sep 10 <= Sep 15, so
                    // confirmation is asked first.
                    if (_fromDate.Value.AddMonths(3) <= value.Value)
                    {
                        VMService.DialogService.Confirm(new DialogParameters
                        {
                            Content = "Batch requests can be searched within range of 3 months. Changing 'To date' will affect 'From date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = new Action<bool?>((result) =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    Set(() => ToDate, ref _toDate, value);
                                    // On Yes, From becomes exactly three months before the new To,
                                    // so Sep 15 gives Jun 15. It is written to the field so the
                                    // FromDate setter does not react.
                                    _fromDate = value.Value.AddMonths(-3);
                                    RaisePropertyChanged(() => FromDate);
                                }
                                else
                                {
                                    RaisePropertyChanged(() => ToDate);
                                }
                                RaiseCommandChanges();
                            })
                        });
                    }
                    else if (value.Value < _fromDate.Value)
                    {
                        Set(() => ToDate, ref _toDate, value);
                        FromDate = null;
                        VMService.DialogService.AlertOnUI(MessageType.Error, "From date should be less than to date.");
                    }
                    else
                    {
                        Set(() => ToDate, ref _toDate, value);
                    }
                }
                else
                {
                    Set(() => ToDate, ref _toDate, value);
                }

                RaiseCommandChanges();
            }
        }
        private SettlementStatusResponseCollectionViewModel _settlementRequestList;
        public SettlementStatusResponseCollectionViewModel SettlementRequestList
        {
            get { return _settlementRequestList; }
            set
            {
                Set(() => SettlementRequestList, ref _settlementRequestList, value);
            }
        }



        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // Created lazily. RaiseCommandChanges and Cleanup null-check this field for that
                // reason.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand<InterCompanySettlementStatusResponseViewModel> _requestValidationDialogCommand;
        public RelayCommand<InterCompanySettlementStatusResponseViewModel> RequestValidationDialogCommand
        {
            get
            {
                return _requestValidationDialogCommand ?? (_requestValidationDialogCommand = new RelayCommand<InterCompanySettlementStatusResponseViewModel>(NavigateToRequestValidationDialog));
            }
        }

        private RelayCommand<InterCompanySettlementStatusResponseViewModel> _printCommand;
        public RelayCommand<InterCompanySettlementStatusResponseViewModel> PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand<InterCompanySettlementStatusResponseViewModel>(Print));
            }
        }

        public SettlementRequestDialogViewModel()
            : base("Inter Company Settlement Request", "Inter Company Settlement Request", null)
        {
            if (IsInDesignMode)
            {

            }
        }


        /// <summary>
        /// Opens the stored report for a request if one can be downloaded, and otherwise asks the
        /// service to generate it. Nothing happens for a null wrapper or a wrapper without an
        /// entity.
        /// </summary>
        private async void Print(InterCompanySettlementStatusResponseViewModel settlementStatusResponseWrapperViewModel)
        {
            if (settlementStatusResponseWrapperViewModel != null && settlementStatusResponseWrapperViewModel.Entity != null)
            {
                // The outer busy mark is released in the outer finally. The inner AddIsBusy below
                // has its own matching RemoveIsBusy, so the count stays balanced on every path.
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    var localToken = CreateCurrentCancelationToken();
                    //Check if you can directly download the report
                    var path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocumentByMatchedId(new DownloadDocumentRequest { MatchedId = settlementStatusResponseWrapperViewModel.Entity.SettlementRequestId, EtxId = "GLAS00000169" }, null, GetCurrentCancellationToken());
                   
                    // A usable result is a non-blank path to an existing file, which is opened
                    // with the shell's default handler.
                    if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                    else
                    {
                        // The fallback needs the entity's SessionId. When it is blank and no file
                        // came back, the method ends without any message.
                        if (!string.IsNullOrWhiteSpace(settlementStatusResponseWrapperViewModel.Entity.SessionId))
                        {
                            // The token is renewed before the generation call, and the new token
                            // is passed straight into it.
                            ReleaseCurrentCancelationToken();
                            AddIsBusy();
                            string requestID = null;
                            try
                            {
                                requestID = await VMService.DataService.AccountsServiceCoreAPI.ProcessInterCompanySettlementReport(settlementStatusResponseWrapperViewModel.SessionId, settlementStatusResponseWrapperViewModel.SettlementDate, CreateCurrentCancelationToken());
                            }
                            catch (OperationCanceledException)
                            {

                            }
                            finally
                            {
                                RemoveIsBusy();
                            }

                            // A null or blank id covers both a failed request and a cancelled one,
                            // since cancellation is swallowed above. Both show the error alert.
                            if (!string.IsNullOrWhiteSpace(requestID))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                                SendRequestMessenger(requestID);
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "Inter company settlement report request failed to sent for processing.");
                            }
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

        /// <summary>
        /// Publishes the queued report id on the default messenger as an updated
        /// CustomQueueRequest, tagged with this dialog's navigation context id. It also sets the
        /// flags for opening the file and showing the success text once the report is produced.
        /// </summary>
        private void SendRequestMessenger(string ReportRequestId)
        {
            var customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = ReportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Updated, NavigationContext.ID));
        }

        /// <summary>
        /// The default window runs from the first of the current month to today. The fields are set
        /// directly so the setters' dialogs and alerts cannot fire, and the two changes are raised
        /// by hand. That span is always under three months.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Date.Month, 1);
            _toDate = DateTime.Now.Date;
            RaisePropertyChanged(() => FromDate);
            RaisePropertyChanged(() => ToDate);
            GetSettlementRequestList();
            base.Refresh(parameter);
        }

        /// <summary>
        /// This gate only allows searches with both dates set, so the alert in Search is reached
        /// only if the command runs without it.
        /// </summary>
        private bool CanSearch()
        {
            return _fromDate.HasValue && _toDate.HasValue;
        }

        private void Search()
        {
            if (FromDate.HasValue && ToDate.HasValue)
            {
                GetSettlementRequestList();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please provide either 'Batch No' or 'From Date' and 'To Date' to search records.");
            }

        }


        /// <summary>
        /// The previous collection is cleaned up before it is replaced. The new one is then given
        /// the current dates and refreshed to load its first page.
        /// </summary>
        private void GetSettlementRequestList()
        {
            if (SettlementRequestList != null)
            {
                SettlementRequestList.Cleanup();
            }
            ReleaseCurrentCancelationToken();
            var localToken = CreateCurrentCancelationToken();
            SettlementRequestList = new SettlementStatusResponseCollectionViewModel(NavigationContext);
            SettlementRequestList.SetSearchParameter(FromDate, ToDate);
            SettlementRequestList.Refresh();
            RaiseCommandChanges();
        }



        /// <summary>
        /// The search command may not exist yet, because it is built on first access.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void NavigateToRequestValidationDialog(InterCompanySettlementStatusResponseViewModel parameter)
        {
            VMService.ModuleNavigationService.AccountMaintenance.SettlementValidationErrorsDialogView(NavigationContext, parameter);
        }


        /// <summary>
        /// The commands are dropped as well as the list, so the lazy getters would build fresh ones
        /// if the view model were used again.
        /// </summary>
        public override void Cleanup()
        {
            if (_settlementRequestList != null)
            {
                _settlementRequestList.Cleanup();
                _settlementRequestList = null;
            }

            _requestValidationDialogCommand = null;
            _searchCommand = null;
            _printCommand = null;
            base.Cleanup();
        }


    }



    /// <summary>
    /// A paged, auto-paging list of settlement requests between two dates, loaded page by page
    /// through GetItems.
    /// </summary>
    public class SettlementStatusResponseCollectionViewModel : BaseScrollCollection<InterCompanySettlementStatusResponseViewModel>
    {
        public DateTime? _fromDate;
        public DateTime? _toDate;

        public SettlementStatusResponseCollectionViewModel(Common.Services.INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;
        }
        public void SetSearchParameter(DateTime? fromDate, DateTime? toDate)
        {
            _fromDate = fromDate;
            _toDate = toDate;
        }
        /// <summary>
        /// Each page request sends the same From/To pair, together with the paging data from the
        /// base class.
        /// </summary>
        protected override async Task<ScrollResult<List<InterCompanySettlementStatusResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_toDate.HasValue)
            {
                // The To date is stretched to 23:59:59 of its day so records from that whole day
                // are included. Because it only keeps year, month and day, running it again for
                // later pages gives the same value.
                _toDate = new DateTime(_toDate.Value.Year, _toDate.Value.Month, _toDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
            }

            var result = await VMService.DataService.AccountsServiceCoreAPI.GetSettlementRequestListPaged(new CorePagedRequest<GetSettlementRequestListPagedRequest>(request, new GetSettlementRequestListPagedRequest
            {
                FromDate = _fromDate,
                ToDate = _toDate,
            }), token);
            // A null response, a null result list or an empty one all produce the empty scroll
            // result.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var list = result.Result.Select(x => new InterCompanySettlementStatusResponseViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<InterCompanySettlementStatusResponseViewModel>>(list, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<InterCompanySettlementStatusResponseViewModel>>.EmptyResult();
        }
    }


}

/*
 * Collects a date range, an office and a day count, then queues a server-side urgent orders
 * report, always as PDF. RefreshAsync loads the office list. Print runs the validation rules
 * registered in Initialise and starts PrintAsync only when they pass. PrintAsync fetches one fixed
 * report definition, fills its parameters and submits it. A returned request id leads to a
 * confirmation alert and a message that hands the request to a download queue. The busy indicator
 * is lowered in RefreshAsync only after the office list is applied. In PrintAsync it is raised
 * only once the definition is fetched and filled, just before submission.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class UrgentOrdersReportDialogViewModel : BaseNavigationViewModel
    {
        #region Property

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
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
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public SpecialisedObservableCollection<LookupViewModel> Offices
        {
            get
            {
                return _offices;
            }
            set
            {
                Set(() => Offices, ref _offices, value);
            }
        }

        public LookupViewModel SelectedOffice
        {
            get
            {
                return _selectedOffice;
            }
            set
            {
                Set(() => SelectedOffice, ref _selectedOffice, value);
            }
        }

        public int? Days
        {
            get
            {
                return _days;
            }
            set
            {
                Set(() => Days, ref _days, value);
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion Property

        #region Private

        private string _reportRequestId;

        private DateTime? _fromDate;
        private DateTime? _toDate;

        private SpecialisedObservableCollection<LookupViewModel> _offices;
        private LookupViewModel _selectedOffice;
        private int? _days;

        private RelayCommand _printCommand;

        #endregion Private

        #region Constructor

        public UrgentOrdersReportDialogViewModel()
        : base("Urgent Orders", "Urgent Orders", null)
        {
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;

                Offices = new SpecialisedObservableCollection<LookupViewModel>();
                Offices.Add(new LookupViewModel() { Identifier = "SYST00000001", Description = "Northport Office" });
                SelectedOffice = Offices.FirstOrDefault();
            }
        }

        #endregion Constructor

        #region Methods

        protected override void Initialise()
        {
            Offices = new SpecialisedObservableCollection<LookupViewModel>();
            // Starting at 1 means the Days rule passes before the user edits the field.
            Days = 1;

            AddValidationRules();
        }

        public async override Task RefreshAsync(object parameter)
        {
            List<DataServices.Shared.Contracts.Common.Lookup> result = null;

            ReleaseCurrentCancelationToken();
            // Releasing before creating leaves one current token, which the lookup below uses.
            var cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                // Only offices of company type AgencyCrew are requested.
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum> { CompanyTypeEnum.AgencyCrew }, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }

            // result stays null when the lookup was cancelled, so nothing is added; Offices is
            // null once Cleanup has run.
            if (Offices != null && result != null)
            {
                Offices.AddRange(result.Select(x => new LookupViewModel(x, NavigationContext)).ToList());
            }

            RemoveIsBusy();
        }

        private void Print()
        {
            if (Validate())
            {
                // PrintAsync is started without being awaited, so the command returns at once; the
                // busy indicator and the alerts are driven from inside PrintAsync.
                Task t = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _reportRequestId = null;

            try
            {
                // The report definition is always PURC_427, and the format below is fixed to PDF.
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.PURC_427), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sOfficeId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedOffice?.Identifier };
                        }

                        // This test has no "@", so any parameter whose name contains OfficeName
                        // receives the office description rather than its identifier.
                        if (reportParameter.ParameterName.Contains("OfficeName"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedOffice?.Description };
                        }

                        // Matching is by substring, so a parameter named @dtFromDate also matches
                        // here. Likewise @dtToDate matches the "@dtTo" test. Each date is cut to
                        // midnight with Unspecified kind.
                        if (reportParameter.ParameterName.Contains("@dtFrom"))
                        {
                            reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@dtTo"))
                        {
                            reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@iDays"))
                        {
                            // The nullable value is sent as is; after Validate it holds a number
                            // from 1 through 365.
                            reportParameter.ValueToSet = new List<object>() { Days };
                        }
                    }
                    // Raised only after the definition is fetched and filled; the finally block
                    // lowers it on every path out of the try.
                    this.AddIsBusy();
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Exclamation, "No details found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
                // The id is null after a cancellation or a missing definition, so the alert and
                // message appear only after a submission.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");

                    SendRequestMessenger();
                }
            }
        }

        private void AddValidationRules()
        {
            AddPropertyValidation<DateTime?>(
                () => FromDate,
                () =>
                {
                    var errorMessage = string.Empty;


                    if (!FromDate.HasValue && !FromDate.HasValue)
                    {
                        errorMessage = "From date is blank.";
                    }

                    return errorMessage;
                });

            AddPropertyValidation<DateTime?>(
                () => ToDate,
                () =>
                {
                    var errorMessage = string.Empty;

                    if (!ToDate.HasValue && !ToDate.HasValue)
                    {
                        errorMessage = "To date is blank.";
                    }

                    if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                    {
                        errorMessage = "To date should be greater than or equal to From date.";
                    }

                    return errorMessage;
                });

            AddPropertyValidation<LookupViewModel>(
                () => SelectedOffice,
                () =>
                {
                    var errorMessage = string.Empty;

                    if (SelectedOffice == null)
                    {
                        errorMessage = "Office is mandatory.";
                    }

                    return errorMessage;
                });

            // The checks run in order and a later match would overwrite an earlier message, but
            // the three conditions cannot hold together. For example, null gives "mandatory", 0 or
            // -3 gives "negative or zero", 366 gives "threshold", and 1 or 365 passes.
            AddPropertyValidation<int?>(
                () => Days,
                () =>
                {
                    var errorMessage = string.Empty;

                    if (!Days.HasValue)
                    {
                        errorMessage = "Days is mandatory field.";
                    }

                    if (Days.HasValue && Days <= 0)
                    {
                        errorMessage = "Days cannot be negative or zero.";
                    }

                    if (Days.HasValue && Days > 365)
                    {
                        errorMessage = "Days cannot be greater than threshold value.";
                    }

                    return errorMessage;
                });
        }

        /// <summary>
        /// Packs the request id with download options and broadcasts it as an Add change, along
        /// with this view model's navigation context ID, for whichever listener handles queued
        /// downloads.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest request = new CustomQueueRequest();

            request.RequestId = _reportRequestId;
            request.OpenDownloadedFile = true;
            request.SuccessMessage = "The urgent orders report has been downloaded successfully.";
            request.ShowFileDownloadedMessage = true;
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// Clears the cached command, then cleans up and nulls Offices and SelectedOffice, and
        /// calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;

            if (Offices != null)
            {
                Offices.Cleanup();
                Offices = null;
            }

            if (SelectedOffice != null)
            {
                SelectedOffice.Cleanup();
                SelectedOffice = null;
            }

            base.Cleanup();
        }

        #endregion Methods
    }
}

/*
 * Collects a date range, an office and a PDF-or-Excel choice, then queues a server-side
 * requisition timeline report. RefreshAsync fills Offices from the office lookup service. Print
 * runs the validation rules registered in Initialise and starts PrintAsync only when they pass.
 * PrintAsync fetches the report definition for the chosen format, fills its parameters from the
 * current selections and submits it. A returned request id leads to a confirmation alert and a
 * message that hands the request to a download queue. Both async methods release the current
 * cancellation token and create a new one before their service calls.
 */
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
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class TimelineRequisitionReportViewModel : BaseNavigationViewModel
    {
        #region Property

        public bool IsPDF
        {
            get
            {
                return _isPDF;
            }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        /// <summary>
        /// PrintAsync reads only this flag, both to pick the report definition (PURC_804 when true,
        /// PURC_423 otherwise) and to set the export format (EXCEL or PDF).
        /// </summary>
        public bool IsExcel
        {
            get
            {
                return _isExcel;
            }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        /// <summary>
        /// Nullable so the picker can be left empty; the FromDate rule rejects null, so PrintAsync
        /// can read FromDate.Value once Validate has passed.
        /// </summary>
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

        /// <summary>
        /// Created empty in Initialise, appended to by RefreshAsync and set to null in Cleanup,
        /// which is why RefreshAsync checks it for null before adding.
        /// </summary>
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

        /// <summary>
        /// Built on first read and cached in _printCommand; Cleanup clears the cache.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion Property

        #region Private

        private bool _isPDF = true;
        private bool _isExcel;
        /// <summary>
        /// Set by a successful request and cleared at the start of each print in PrintAsync.
        /// </summary>
        private string _reportRequestId;

        private DateTime? _fromDate;
        private DateTime? _toDate;

        private SpecialisedObservableCollection<LookupViewModel> _offices;
        private LookupViewModel _selectedOffice;

        private RelayCommand _printCommand;

        #endregion Private

        #region Constructor

        public TimelineRequisitionReportViewModel()
            : base("Timeline of Requisition", "Timeline of Requisition", null)
        {
            // Sample values are used only in design mode; at runtime the office list comes from
            // Initialise and RefreshAsync.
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

            // These rules are what Validate evaluates in Print; an empty string returned from a
            // rule means the property is valid.
            AddValidationRules();
        }

        public async override Task RefreshAsync(object parameter)
        {
            List<DataServices.Shared.Contracts.Common.Lookup> result = null;

            // Releasing before creating leaves one current token, which the lookup below uses.
            ReleaseCurrentCancelationToken();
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
            finally
            {
                // In finally, so the busy count raised above is lowered whether the lookup
                // completes, is cancelled or throws.
                RemoveIsBusy();
            }

            // result stays null when the lookup was cancelled, so nothing is added; Offices is
            // null once Cleanup has run.
            if (Offices != null && result != null)
            {
                Offices.AddRange(result.Select(x => new LookupViewModel(x, NavigationContext)).ToList());
            }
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
                this.AddIsBusy();
                // For example, with IsExcel true the PURC_804 key value is looked up, and with
                // IsExcel false the PURC_423 key value is used.
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(IsExcel ? EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.PURC_804) : EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.PURC_423), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsExcel ? ReportExportTypes.EXCEL : ReportExportTypes.PDF;
                    // Parameters are matched by substring of their names. A parameter that matches
                    // none of the three tests keeps whatever value the definition already carried.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sOfficeId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedOffice?.Identifier };
                        }

                        if (reportParameter.ParameterName.Contains("@dtFromDate"))
                        {
                            // Only the date part is kept and the kind is set to Unspecified, so a
                            // pick at 15:30 local time is sent as midnight of that day with no
                            // local or UTC meaning.
                            reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@dtToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                    }

                    // A non-empty id is the only sign of success that the finally block checks.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    // With no definition, _reportRequestId stays null, so no queued alert or
                    // download message follows.
                    VMService.DialogService.AlertOnUI(MessageType.Exclamation, "No details found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
                // finally also runs after a cancellation or a missing definition; in those cases
                // the id is still null from the reset at the start, so the alert and message
                // appear only after a submission.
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

                    // Equal dates pass. A To date one day before the From date fails. This check
                    // needs both values, so it never overlaps with the blank message above.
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
            request.SuccessMessage = "The timeline of requisition report has been downloaded successfully.";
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

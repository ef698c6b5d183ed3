/*
 * Collects a vessel and a date range for the cargo performance report, then sends the filled-in
 * report request to the export service as PDF or Excel. RefreshAsync reads the vessel id and an
 * export flag from a navigation dictionary, sets the button caption and loads the vessel name,
 * while Initialise registers the date rules. PrintCommand validates first; PrintAsync then fetches
 * the report definition, writes the vessel id and dates into its parameters and exports it with a
 * ProgressIndicator attached. Both async paths go through AddIsBusy/RemoveIsBusy and a freshly
 * created current cancellation token, and Cleanup detaches the progress handler and drops the
 * command.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    public class VoyageCargoPerformanceReportViewModel : BaseNavigationViewModel
    {
        private string _vesselId;
        private string _positionId;
        /// <summary>
        /// Here this flag only picks the button caption; the export format comes from IsExcel and
        /// IsPDF.
        /// </summary>
        private bool _isExportToExcel;
        
        private ProgressIndicator _progress;
        private string _vesselName;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _buttonContent;
        private bool _isPDF = true;
        private bool _isExcel;
        private RelayCommand _printCommand;

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns true only when the value actually changed; ToDate's rule compares
                // against FromDate, so ToDate is raised again, but only when a ToDate is present,
                // to let the view re-read it against the new start.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (ToDate != null)
                    {
                        RaisePropertyChanged(() => ToDate);
                    }
                }
            }
        }
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public string ButtonContent
        {
            get { return _buttonContent; }
            set
            {
                Set(() => ButtonContent, ref _buttonContent, value);
            }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

		#region Command

		public RelayCommand PrintCommand
        {
            // Created on first access and then reused; Cleanup nulls the field, so a later access
            // builds a new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        /// <summary>
        /// The title strings go to the base class; in the designer a sample vessel name and a
        /// one-month range are shown instead of loaded data.
        /// </summary>
        public VoyageCargoPerformanceReportViewModel() : base("Cargo Performance", "Cargo Performance", null)
        {
            if (this.IsInDesignMode)
            {
                this.VesselName = "NORTHERN STAR";
                this.FromDate = DateTime.Now.AddMonths(-1);
                this.ToDate = DateTime.Now;
            }
        }

        protected override void Initialise()
        {
            // Registers the From and To rules that Print checks through Validate before PrintAsync
            // reads FromDate.Value and ToDate.Value.
            CreateValidationRules();
        }

        #region Request Response

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // Only a Dictionary<string, object> is read, and both keys must be present because
                // the indexer throws KeyNotFoundException; ExportToExcel must also hold a bool for
                // the cast. Any other parameter type keeps the previous vessel id and flag but
                // still resets the caption.
                var param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    _vesselId = Convert.ToString(param["VesselId"]);
                    _isExportToExcel = (bool)param["ExportToExcel"];
                }

                ButtonContent = _isExportToExcel ? "Export" : "Print";


                // A blank id ends the refresh before any service call, so VesselName keeps its
                // previous value.
                if (string.IsNullOrWhiteSpace(_vesselId))
                {
                    return;
                }

                await GetVesselNameAsync();


            }
        }

        private void CreateValidationRules()
        {
            // The FromDate rule reports only a missing value; otherwise it returns an empty
            // string.
            AddPropertyValidation(() => FromDate, () =>
            {
                var validationMessage = string.Empty;

                if (!FromDate.HasValue)
                {
                    if (!FromDate.HasValue)
                    {
                        validationMessage = "From date cannot be blank";
                    }
                }

                return validationMessage;
            });

            // The checks run in order and each later match overwrites the message, so the last
            // failing check is the one reported; with no FromDate only the blank check can fire.
            AddPropertyValidation(() => ToDate, () =>
            {
                var validationMessage = string.Empty;

                DateTime? oneYearFilterDate = new DateTime();

                if (FromDate != null)
                {
                    // The limit is one calendar year after FromDate: From on 10 March gives 10
                    // March of the next year, and AddYears turns 29 February into 28 February.
                    oneYearFilterDate = FromDate.Value.AddYears(1);
                }

                if (!ToDate.HasValue)
                {
                    if (!ToDate.HasValue)
                    {
                        validationMessage = "To date cannot be blank";
                    }
                }

                if (FromDate != null)
                {
                    // Only the date parts are compared, so a ToDate on the same day as FromDate
                    // passes even when its time is earlier.
                    if (ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                    {
                        validationMessage = "To Date should be greater than or equal to From Date";
                    }
                }

                if (FromDate != null)
                {
                    // The limit is exclusive. With From on 10 March, a To on 10 March of the next
                    // year fails while 9 March passes, so the longest accepted range ends one day
                    // before the anniversary.
                    if (ToDate.HasValue && oneYearFilterDate.HasValue && ToDate.Value.Date >= oneYearFilterDate.Value.Date)
                    {
                        validationMessage = "Selected From Date and To Date should not be more than one year";
                    }
                }

                return validationMessage;
            });
        }

        #endregion


        private async Task GetVesselNameAsync()
        {
            VesselPreview vesselHeaderDetails = null;

            this.AddIsBusy();
            // The current token is released and a new one is created before the call, and that new
            // token is the one passed to the service.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            // Cancellation is swallowed, which leaves vesselHeaderDetails null and VesselName
            // unchanged. Any other exception leaves RefreshAsync after the finally block has
            // removed the busy mark.
            try
            {
                vesselHeaderDetails = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (vesselHeaderDetails != null)
            {
                VesselName = vesselHeaderDetails.Name;
            }
        }

        private void CreateProgess()
        {
            // An existing indicator is reused, so the completion handler is subscribed at most
            // once.
            if (this.Progress == null)
            {
                this.Progress = new ProgressIndicator();
                this.Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Both the completion event and PrintAsync's finally block call CleanupProgess; its null
        /// check makes whichever call comes second do nothing.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        #region Print/Export
        private void Print()
        {
            if (Validate())
            {
                // PrintAsync is started without being awaited; it reports its own errors through
                // the dialog service.
                var printTask = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            try
            {
                // IsExcel selects a different report definition, not just a different format: the
                // CargoPerformance key for Excel and VoyageCargoPerformanceReport otherwise.
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(IsExcel ? EnumsHelper.GetKeyValue(ReportMaster.CargoPerformance) : EnumsHelper.GetKeyValue(ReportMaster.VoyageCargoPerformanceReport), token);

                if (reportRequest != null)
                {
                    // When neither IsExcel nor IsPDF is set, ReportFormat keeps whatever the
                    // service returned.
                    if (IsExcel)
                    {
                        reportRequest.ReportFormat = ReportExportTypes.EXCEL;
                    }
                    else if (IsPDF)
                    {
                        reportRequest.ReportFormat = ReportExportTypes.PDF;
                    }

                    // Parameters are matched by ordinal, case-sensitive substring, so every
                    // parameter whose name contains a tag gets that value. Unmatched parameters
                    // keep what the service returned.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<Object>() { _vesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@dFrom"))
                        {
                            // Only the date is kept, with kind Unspecified: a FromDate of 14:30
                            // local time becomes midnight of the same day with no local or UTC
                            // marking.
                            reportParameter.ValueToSet = new List<Object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@dTo"))
                        {
                            reportParameter.ValueToSet = new List<Object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                    }
                    // The indicator is created just before the export, so ExportVesselReport
                    // receives a non-null Progress.
                    this.CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, this.Progress, token);
                }
                else
                {
                    // A missing definition produces a warning rather than an exception, and no
                    // export is attempted.
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception ex) { this.VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message); }
            finally
            {
                // This runs on every path, including cancellation and errors, so the busy mark is
                // removed and the progress handler is detached.
                this.RemoveIsBusy();
                this.CleanupProgess();
            }
        }


        #endregion
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                this.Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                this.Progress = null;
            }
        }

        public override void Cleanup()
        {
            // Dropping the command makes PrintCommand build a new one on the next access; the
            // progress handler is detached before the base cleanup runs.
            _printCommand = null;
            CleanupProgess();
            base.Cleanup();
        }
    }
}

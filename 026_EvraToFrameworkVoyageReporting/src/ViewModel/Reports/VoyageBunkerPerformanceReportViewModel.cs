/*
 * Takes a vessel id and an export flag from a navigation parameter, looks up the vessel's name,
 * and on the print command checks a From/To date range before fetching the report definition keyed
 * by ReportMaster.BHFuelConsumption and exporting it as PDF or Excel. RefreshAsync has to run
 * before printing, because it sets the vessel id and the export flag that PrintAsync later writes
 * into the report parameters and format. Both async calls replace the current cancellation token
 * and wrap their work in AddIsBusy/RemoveIsBusy. The progress indicator exists only from just
 * before the export until completion, the end of PrintAsync or Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    public class VoyageBunkerPerformanceReportViewModel : BaseNavigationViewModel
    {
        #region Private Member(s)

        private string _vesselId;
        /// <summary>
        /// Chooses both the button caption and the report format. It stays false unless a parameter
        /// dictionary supplies ExportToExcel as true.
        /// </summary>
        private bool _isExportToExcel;
        private ProgressIndicator _progress;
        private string _vesselName;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _buttonContent;
        private RelayCommand _printCommand;

        #endregion

        #region Public Propert(y/ies)

        /// <summary>
        /// Created just before an export and reset to null when the export completes or PrintAsync
        /// ends, so bindings see null whenever no export is running.
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns true only for a real change. Re-raising ToDate then makes listeners
                // re-read it, because the ToDate rule below reads FromDate. This is skipped while
                // ToDate is empty, since there is no range to check.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (ToDate.HasValue)
                    {
                        RaisePropertyChanged(() => ToDate);
                    }
                }
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }
        public string ButtonContent
        {
            get { return _buttonContent; }
            set { Set(() => ButtonContent, ref _buttonContent, value); }
        }
        public RelayCommand PrintCommand
        {
            // Built on first read and cached. Cleanup drops the cache, so a later read builds a
            // new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        #region Ctor

        public VoyageBunkerPerformanceReportViewModel() : base("Bunker Performance", "Bunker Performance")
        {
            // Sample values for the designer only. At run time the dates start empty and the name
            // comes from RefreshAsync.
            if (IsInDesignMode)
            {
                VesselName = "OCEAN TRADER";
                FromDate = DateTime.Now.AddMonths(-1);
                ToDate = DateTime.Now;
            }
        }
        #endregion

        #region Overridden Method(s)

        protected override void Initialise()
        {
            CreateValidationRules();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter leaves all state unchanged, including the caption. A parameter that
            // is not a dictionary keeps the earlier vessel id and flag but still recomputes the
            // caption from them.
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object> param)
                {
                    // Both keys must be present, because the dictionary indexer throws on a
                    // missing key. ExportToExcel must hold a boxed bool for the cast to succeed.
                    _vesselId = Convert.ToString(param["VesselId"]);
                    _isExportToExcel = (bool)param["ExportToExcel"];
                }

                ButtonContent = _isExportToExcel ? "Export" : "Print";

                // A blank id skips the lookup, so VesselName keeps its previous value.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    await GetVesselNameAsync();
                }
            }
        }
        #endregion

        #region Private Method(s)

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                string result = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    result = "From date cannot be blank";
                }

                return result;
            });

            // Later checks overwrite earlier messages, so only the last failing condition is
            // reported. The upper limit is FromDate plus one year, compared by date only. For
            // example, with From on the 10th of a month, a To on the same day one year later
            // fails, while a To on the 9th passes. A To earlier than From fails with the ordering
            // message.
            AddPropertyValidation(() => ToDate, () =>
            {
                string result = string.Empty;
                DateTime? maxAllowedDate = default(DateTime);

                if (FromDate.HasValue)
                {
                    maxAllowedDate = FromDate.Value.AddYears(1);
                }

                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    result = "To date cannot be blank";
                }

                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    result = "To Date should be greater than or equal to From Date";
                }

                if (FromDate.HasValue && ToDate.HasValue && maxAllowedDate.HasValue && ToDate.Value.Date >= maxAllowedDate.Value.Date)
                {
                    result = "Selected From Date and To Date should not be more than one year";
                }

                return result;
            });
        }

        /// <summary>
        /// Fetches the header for _vesselId under a new token. A cancelled request leaves
        /// VesselName unchanged, and other exceptions are not caught here, so they reach
        /// RefreshAsync's caller. The finally block releases the busy mark in every case.
        /// </summary>
        private async Task GetVesselNameAsync()
        {
            VesselPreview vesselHeaderDetails = null;

            AddIsBusy();

            // Same token replacement step as PrintAsync, so a lookup and an export share one
            // current-token slot.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                vesselHeaderDetails = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
            }
            catch (OperationCanceledException) { }
            
            finally
            {
                RemoveIsBusy();
            }

            if (vesselHeaderDetails != null)
            {
                VesselName = vesselHeaderDetails.Name;
            }
        }

        /// <summary>
        /// The null check keeps one indicator and one ProgressComplete subscription at a time, even
        /// if this is called repeatedly.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Completion drops the indicator early. The finally block in PrintAsync then finds
        /// Progress null and does nothing more.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void Print()
        {
            // If any date rule fails, nothing is sent and PrintAsync is never started.
            if (Validate())
            {
                // Fire-and-forget: the command handler cannot await, so the task is kept only to
                // mark the call as intentional; PrintAsync shows any other exception itself.
                var navigationTask = PrintAsync();
            }
        }

        /// <summary>
        /// Loads the report definition, fills its parameters and exports it. A null definition
        /// shows a warning, cancellation is silent, and any other exception is shown as an error.
        /// Busy state and the indicator are cleared at the end in every case.
        /// </summary>
        private async Task PrintAsync()
        {
            var _vessleReportServices = new VesselReportServices();
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.BHFuelConsumption.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = _isExportToExcel ? ReportExportTypes.Excel : ReportExportTypes.PDF;

                    // Names are matched by substring, so a parameter only has to contain the tag.
                    // Dates are sent with the time part removed. FromDate.Value and ToDate.Value
                    // rely on the blank checks that Validate ran in Print.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _vesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@FROMDATE"))
                        {
                            reportParameter.ValueToSet = new List<object> { FromDate.Value.Date };              
                        }

                        if (reportParameter.ParameterName.Contains("@TODATE"))
                        {
                            reportParameter.ValueToSet = new List<object> { ToDate.Value.Date };
                        }
                    }

                    // The indicator is created only after the parameters are filled, right before
                    // it is passed to the export.
                    CreateProgess();
                    await _vessleReportServices.ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,"No details found");
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception ex) { VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message); }

            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// Unsubscribes before dropping the reference, so the old indicator no longer calls back
        /// into this view model. Repeat calls do nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        #endregion

        /// <summary>
        /// Drops the cached command and any live indicator before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            CleanupProgess();
            base.Cleanup();
        }
    }
}

/*
 * Gathers a vessel, a date range, a performance analysis type, a sea passage type and a wind force
 * type, checks them, and exports a voyage performance analysis report to Excel. Navigation calls
 * RefreshAsync with a dictionary that carries the vessel id, and that id is used to look up the
 * vessel's display name. Initialise registers the validation rules and fills the three choice
 * lists, each sorted by description. The Print command validates first, then PrintAsync loads the
 * report definition, fills each report parameter by matching its name, and hands the request to
 * VesselReportServices along with a progress indicator. The name lookup and the print path share
 * the base class's busy count and its current cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    /// <summary>
    /// Busy tracking, validation, cancellation tokens, design-mode detection and the Initialise,
    /// RefreshAsync and Cleanup lifecycle all come from BaseNavigationViewModel.
    /// </summary>
    public class VoyagePeformanceAnalysisReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties

        #region Private Variables

        private string _vesselId;
        /// <summary>
        /// Kept in step with SelectedPerformanceAnalysisType by that property's setter. This is the
        /// only form in which the analysis type reaches the report, through the IsMainEngine
        /// parameter.
        /// </summary>
        private bool _isMainEngine;
        /// <summary>
        /// Created only just before an export, and released when the export finishes or when the
        /// indicator raises ProgressComplete.
        /// </summary>
        private ProgressIndicator _progress;

        #endregion

        #region UI Controls

        private string _vesselName;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private List<PerformanceAnalysisType> _performanceAnalysisTypeList;
        private PerformanceAnalysisType? _selectedPerformanceAnalysisType;
        private List<PosType> _seaPassageTypeList;
        private PosType? _selectedSeaPassageType;
        private List<WindForceType> _windForceTypeList;
        private WindForceType? _selectedWindForceType;

        #endregion

        #region Generic Variables

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        #endregion

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the VesselName.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Gets or sets the FromDate.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns true only when the value actually changes. ToDate is then announced
                // again so that views re-read it, because the ToDate rule compares it with
                // FromDate.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (ToDate != null) RaisePropertyChanged(() => ToDate);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ToDate.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// Gets or sets the PerformanceAnalysisTypeList.
        /// </summary>
        public List<PerformanceAnalysisType> PerformanceAnalysisTypeList
        {
            get { return _performanceAnalysisTypeList; }
            set { Set(() => PerformanceAnalysisTypeList, ref _performanceAnalysisTypeList, value); }
        }

        /// <summary>
        /// Gets or sets the SelectedPerformanceAnalysisType.
        /// </summary>
        public PerformanceAnalysisType? SelectedPerformanceAnalysisType
        {
            get { return _selectedPerformanceAnalysisType; }
            set
            {
                // Runs only on a real change. MainEngine gives true; any other value, including
                // null, gives false.
                if (Set(() => SelectedPerformanceAnalysisType, ref _selectedPerformanceAnalysisType, value))
                {
                    _isMainEngine = (SelectedPerformanceAnalysisType ==
                                     PerformanceAnalysisType
                                         .MainEngine);
                }
            }
        }

        /// <summary>
        /// Gets or sets the SeaPassageTypeList.
        /// </summary>
        public List<PosType> SeaPassageTypeList
        {
            get { return _seaPassageTypeList; }
            set { Set(() => SeaPassageTypeList, ref _seaPassageTypeList, value); }
        }

        /// <summary>
        /// Gets or sets the SelectedSeaPassageType.
        /// </summary>
        public PosType? SelectedSeaPassageType
        {
            get { return _selectedSeaPassageType; }
            set { Set(() => SelectedSeaPassageType, ref _selectedSeaPassageType, value); }
        }

        /// <summary>
        /// Gets or sets the WindForceTypeList.
        /// </summary>
        public List<WindForceType> WindForceTypeList
        {
            get { return _windForceTypeList; }
            set { Set(() => WindForceTypeList, ref _windForceTypeList, value); }
        }

        /// <summary>
        /// Gets or sets the SelectedWindForceType.
        /// </summary>
        public WindForceType? SelectedWindForceType
        {
            get { return _selectedWindForceType; }
            set { Set(() => SelectedWindForceType, ref _selectedWindForceType, value); }
        }

        /// <summary>
        /// Gets the PrintCommand.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                // Built once, on first access. Cleanup nulls the backing field, so the next access
                // builds a new command.
                return _printCommand ??
                       (_printCommand =
                           new RelayCommand(Print));
            }
        } private RelayCommand _printCommand;

        #endregion

        #region Constructor

        public VoyagePeformanceAnalysisReportNavigationViewModel()
            : base("Performance Analysis", "Performance Analysis")
        {
            // Design mode only. These sample lists hold every enum value in declaration order,
            // while the runtime lists come from Initialise sorted by description.
            if (IsInDesignMode)
            {
                VesselName = "NORTHERN STAR";
                FromDate = DateTime.Now.AddMonths(-1);
                ToDate = DateTime.Now;
                PerformanceAnalysisTypeList = new List<PerformanceAnalysisType>();
                foreach (PerformanceAnalysisType item in Enum.GetValues(typeof(PerformanceAnalysisType)))
                {
                    PerformanceAnalysisTypeList.Add(item);
                }

                // Going through the property also sets _isMainEngine to true.
                SelectedPerformanceAnalysisType = PerformanceAnalysisType.MainEngine;

                SeaPassageTypeList = new List<PosType>();
                foreach (PosType item in Enum.GetValues(typeof(PosType)))
                {
                    SeaPassageTypeList.Add(item);
                }

                SelectedSeaPassageType = PosType.REV;

                WindForceTypeList = new List<WindForceType>();
                foreach (WindForceType item in Enum.GetValues(typeof(WindForceType)))
                {
                    WindForceTypeList.Add(item);
                }
                SelectedWindForceType = WindForceType.Calm;
            }

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each list method replaces its list with a new sorted instance, so bound views are
        /// notified once per list.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            GetPerformanceAnalysisTypeList();
            GetSeaPassageTypeList();
            GetWindForceTypeList();
        }

        /// <summary>
        /// Refresh the view model based on the parameter.
        /// It receives data regularly from the navigation of different pages.
        /// Depend upon the requirement, the Refresh should take care of the initialization.
        /// ex, if the view need to reset in case of fresh load and in case it to be maintain some hold on user action.
        /// </summary>
        /// <param name="parameter"></param>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // Only a Dictionary<string, object> is read. Any other parameter type leaves
                // _vesselId as it was, so a previously stored id is looked up again.
                Dictionary<string, object> param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    // The indexer throws KeyNotFoundException when "VesselId" is missing. A null
                    // entry becomes an empty string, which skips the lookup below.
                    _vesselId = Convert.ToString(param["VesselId"]);
                }

                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    await GetVesselNameAsync();
                }
            }
        }

        private void CreateValidationRules()
        {
            // Each rule returns an empty string when the value is valid and a message when it is
            // not.
            AddPropertyValidation(() => FromDate, () =>
            {
                string error = string.Empty;
                if (FromDate == null && FromDate == null)
                {
                    error = "From date cannot be blank";
                }
                return error;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;
                // Holds FromDate moved forward one calendar year, and is only compared when
                // FromDate is set.
                DateTime? FromDateOneYear = new DateTime();
                if (FromDate != null)
                    FromDateOneYear = ((DateTime)FromDate).AddYears(1);

                if (ToDate == null && ToDate == null)
                {
                    error = "To date cannot be blank";
                }

                // The checks run in order and a later failure overwrites an earlier message, so
                // only the last failing check's message is returned. Times of day are ignored
                // because only .Date is compared.
                if (FromDate != null && ToDate != null && ((DateTime)ToDate).Date < ((DateTime)FromDate).Date)
                {
                    error = "To Date should be greater than or equal to From Date";
                }

                // The limit is exclusive. With a from date on day D, a to date on the same day one
                // year later fails, while the day before it passes.
                if (FromDate != null && ToDate != null && FromDateOneYear != null && ((DateTime)ToDate).Date >= ((DateTime)FromDateOneYear).Date)
                {
                    error = "Selected From Date and To Date should not be more than one year";
                }

                return error;
            });

            AddPropertyValidation(() => SelectedPerformanceAnalysisType, () =>
            {
                string error = string.Empty;
                if (SelectedPerformanceAnalysisType == null)
                {
                    error = "Performance type cannot be blank";
                }
                return error;
            });

            AddPropertyValidation(() => SelectedSeaPassageType, () =>
            {
                string error = string.Empty;
                if (SelectedSeaPassageType == null)
                {
                    error = "Type cannot be blank";
                }
                return error;
            });

            AddPropertyValidation(() => SelectedWindForceType, () =>
            {
                string error = string.Empty;
                if (SelectedWindForceType == null)
                {
                    error = "Wind type cannot be blank";
                }
                return error;
            });
        }
        
        private void GetPerformanceAnalysisTypeList()
        {
            // When the helper returns null or nothing, the list stays empty rather than null, so
            // bindings always have a collection.
            var lst = EnumsHelper.GetValues<PerformanceAnalysisType>();
            PerformanceAnalysisTypeList = new List<PerformanceAnalysisType>();
            if (lst != null && lst.Any())
            {
                PerformanceAnalysisTypeList.AddRange(lst);
                // Sorting uses each value's description text, not its numeric value, and assigning
                // the result raises a change notification.
                PerformanceAnalysisTypeList = PerformanceAnalysisTypeList
                    .OrderBy(x => EnumsHelper.GetDescription(x)).ToList();
            }
        }

        private void GetSeaPassageTypeList()
        {
            // Built the same way as the analysis type list: empty when there are no values,
            // otherwise sorted by description.
            var lst = EnumsHelper.GetValues<PosType>();
            SeaPassageTypeList = new List<PosType>();
            if (lst != null && lst.Any())
            {
                SeaPassageTypeList.AddRange(lst);
                SeaPassageTypeList = SeaPassageTypeList
                    .OrderBy(x => EnumsHelper.GetDescription(x)).ToList();
            }
        }

        private void GetWindForceTypeList()
        {
            // Built the same way as the other two lists, ordered by the wind force descriptions.
            var lst = EnumsHelper.GetValues<WindForceType>();
            WindForceTypeList = new List<WindForceType>();
            if (lst != null && lst.Any())
            {
                WindForceTypeList.AddRange(lst);
                WindForceTypeList = WindForceTypeList.OrderBy(x => EnumsHelper.GetDescription(x)).ToList();
            }
        }

        /// <summary>
        /// Gets the VesselName
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselNameAsync()
        {
            // Stays null if the call is cancelled, which leaves VesselName unchanged. Other
            // exceptions still pass through the finally block and reach RefreshAsync's caller.
            VesselPreview vesselHeaderDetails = null;

            // Paired with RemoveIsBusy in the finally block, so the busy count is restored on
            // success, on cancellation and on failure.
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                vesselHeaderDetails =
                    await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
            }
            catch (OperationCanceledException opCancelled)
            {
                //Controlled Flow
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselHeaderDetails != null)
            {
                VesselName = vesselHeaderDetails.Name;
            }
        }

        private void CreateProgess()
        {
            // An existing indicator is reused, so the completion handler is only subscribed once
            // per indicator.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// PrintAsync's finally block also calls CleanupProgess. The null check there makes
        /// whichever call comes second do nothing.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void Print()
        {
            // Fire-and-forget, because RelayCommand takes a synchronous action. PrintAsync shows
            // any exception other than cancellation as an error.
            if (Validate())
            {
                var task = PrintAsync();
            }
        }

        /// <summary>
        /// Print operation
        /// </summary>
        /// <returns></returns>
        private async Task PrintAsync()
        {
            // Busy is held from the report definition lookup through the whole export.
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is found by the key value of the
                // VoyagePerformanceAnalysisReport entry. A null result leads to the "No details
                // found" alert.
                var reportRequest =
                    await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(
                            Common.Module.ViewModel.Data.Enumerations.ReportMaster
                                .VoyagePerformanceAnalysisReport), token);

                if (reportRequest != null)
                {
                    // The output format is always forced to Excel, whatever the definition holds.
                    reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.Excel;

                    // Parameters are matched by substring. A name that contains several tokens
                    // gets each matching assignment, and the last one wins. A parameter that
                    // matches no token keeps whatever ValueToSet it already had.
                    foreach (var reportParam in reportRequest.ReportParameters)
                    {
                        //Setting VeslId
                        if (reportParam.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParam.ValueToSet = new List<object>
                            {
                                _vesselId
                            };
                        }

                        //Setting FromDate
                        if (reportParam.ParameterName.Contains("@dFrom"))
                        {
                            // The cast relies on validation having passed before PrintAsync runs.
                            // It keeps only the date and clears the kind, so 14:30 on a given day
                            // is sent as midnight of that day with an Unspecified kind.
                            reportParam.ValueToSet = new List<object>
                            {
                                new DateTime(((DateTime)FromDate).Date.Ticks, DateTimeKind.Unspecified)
                            };
                        }

                        //Setting ToDate
                        if (reportParam.ParameterName.Contains("@dTo"))
                        {
                            // Same treatment as the from date: the time of day is dropped and the
                            // kind becomes Unspecified.
                            reportParam.ValueToSet = new List<object>
                            {
                                new DateTime(((DateTime)ToDate).Date.Ticks, DateTimeKind.Unspecified)
                            };
                        }

                        //Setting Sea Passage Type
                        if (reportParam.ParameterName.Contains("@sType"))
                        {
                            // REV is sent as "B". Every other passage type, and no selection, is
                            // sent as "L".
                            reportParam.ValueToSet = new List<object>
                            {
                                (SelectedSeaPassageType != null && SelectedSeaPassageType == PosType.REV)
                                    ? "B"
                                    : "L"
                            };
                        }

                        //Setting Wind Force Type
                        if (reportParam.ParameterName.Contains("@iPWF"))
                        {
                            // Sends the wind force's key value, or null when no wind force is
                            // selected.
                            reportParam.ValueToSet = new List<object>
                            {
                                SelectedWindForceType != null
                                    ? EnumsHelper.GetKeyValue((WindForceType)SelectedWindForceType)
                                    : null
                            };
                        }

                        //Setting IsMainEngine
                        if (reportParam.ParameterName.Contains("IsMainEngine"))
                        {
                            // Sends true only when the selected analysis type is MainEngine.
                            reportParam.ValueToSet = new List<object>
                            {
                                _isMainEngine
                            };
                        }
                    }

                    // The indicator is created before the export call so that VesselReportServices
                    // has an instance to report into.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    // Shown when no report definition is returned for the key, and nothing is
                    // exported.
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error,
                        "No details found");
                }
            }
            catch (OperationCanceledException canceledException)
            {
                //Controlled Flow
            }
            catch (Exception ex)
            {
                // Cancellation is absorbed silently above; any other failure shows its message as
                // an error.
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
                // Releases the indicator whatever the outcome, and also releases one left by an
                // earlier run.
                CleanupProgess();
            }
        }

        /// <summary>
        /// The handler is unsubscribed before the reference is dropped. Clearing the property
        /// raises a change notification for Progress.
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

        #region Cleanup

        /// <summary>
        /// Selections are cleared through their properties, so views are notified and _isMainEngine
        /// becomes false once the analysis type is nulled.
        /// </summary>
        public override void Cleanup()
        {
            // Clean-up Service and Data Objects if any

            //ResetModelCollections
            if (PerformanceAnalysisTypeList != null)
            {
                // The list is emptied before its reference is dropped.
                PerformanceAnalysisTypeList.Clear();
                PerformanceAnalysisTypeList = null;
            }

            if (SelectedPerformanceAnalysisType != null)
            {
                SelectedPerformanceAnalysisType = null;
            }

            if (SeaPassageTypeList != null)
            {
                SeaPassageTypeList.Clear();
                SeaPassageTypeList = null;
            }

            if (SelectedSeaPassageType != null)
            {
                SelectedSeaPassageType = null;
            }

            if (WindForceTypeList != null)
            {
                WindForceTypeList.Clear();
                WindForceTypeList = null;
            }
            if (SelectedWindForceType != null)
            {
                SelectedWindForceType = null;
            }

            // Dropping the cached command means a later access to PrintCommand builds a new one.
            _printCommand = null;

            // Detaches the completion handler in case an export is still holding an indicator.
            CleanupProgess();

            // Clean-up remaining View Model Objects
            base.Cleanup();
        }

        #endregion
    }
}

/*
 * Collects a vessel, a date range, an activity type and a delay or off-hire type for the vessel
 * delays and deviations report, then exports the report as PDF or Excel. Initialise registers the
 * validation rules and fills both option lists sorted by description. RefreshAsync reads the
 * vessel id and export flag from a navigation dictionary, sets the button caption and loads the
 * vessel name. PrintCommand validates first; PrintAsync then fetches the report definition, fills
 * its parameters from the selections and hands it to the export service with a ProgressIndicator
 * attached. Both async paths use the busy mark and a freshly created current cancellation token.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    public class VoyageVesselDelaysAndDeviationsReportViewModel : BaseNavigationViewModel
    {
        private string _vesselId;
        /// <summary>
        /// This flag chooses both the button caption and, in PrintAsync, whether the output is
        /// Excel or PDF.
        /// </summary>
        private bool _isExportToExcel;

        private ProgressIndicator _progress;
        private string _vesselName;
        private DateTime? _fromDate;
        private DateTime? _toDate;      
        private List<VoyageActivityType> _activityTypeList;
        /// <summary>
        /// Initialise does not set this, so it holds default(VoyageActivityType) until the user
        /// changes it; the All member is sent to the report as null.
        /// </summary>
        private VoyageActivityType _selectedActivityType;

        private List<DelayOffHireType> _typeList;
        /// <summary>
        /// This is nullable so an unselected type can be detected: the SelectedType rule reports
        /// null, and PrintAsync reads .Value.
        /// </summary>
        private DelayOffHireType? _selectedType;

        private string _buttonContent;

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
                // ToDate is raised again only when FromDate actually changed and a ToDate exists,
                // because ToDate's rule compares against FromDate.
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

        public List<VoyageActivityType> ActivityTypeList       
        {
            get { return _activityTypeList; }
            set
            {
                Set(() => ActivityTypeList, ref _activityTypeList, value);
            }
        }

        public VoyageActivityType SelectedActivityType
        {
            get
            {
                return _selectedActivityType;
            }
            set
            {
                Set(() => SelectedActivityType, ref _selectedActivityType, value);
            }
        }

        public List<DelayOffHireType> TypeList
        {
            get { return _typeList; }
            set
            {
                Set(() => TypeList, ref _typeList, value);
            }
        }

        public DelayOffHireType? SelectedType
        {
            get
            {
                return _selectedType;
            }
            set
            {
                Set(() => SelectedType, ref _selectedType, value);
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

        /// <summary>
        /// Design-mode data fills both lists with every enum value in declaration order and selects
        /// the first of each, while Initialise sorts the lists by description instead.
        /// </summary>
        public VoyageVesselDelaysAndDeviationsReportViewModel() : base("Vessel Delays And Deviations", "Vessel Delays And Deviations", null)
        {
            if (this.IsInDesignMode)
            {
                this.VesselName = "NORTHERN STAR";
                this.FromDate = DateTime.Now.AddMonths(-1);
                this.ToDate = DateTime.Now;

                this.ActivityTypeList = new List<VoyageActivityType>();
                var activityTypeListItems = Enum.GetValues(typeof(VoyageActivityType));
                foreach (var item in activityTypeListItems)
                {
                    this.ActivityTypeList.Add((VoyageActivityType)Enum.Parse(typeof(VoyageActivityType), item.ToString()));
                }

                this.SelectedActivityType = ActivityTypeList.FirstOrDefault();

                this.TypeList = new List<DelayOffHireType>();
                var typeListItems = Enum.GetValues(typeof(DelayOffHireType));
                foreach (var item in typeListItems)
                {
                    this.TypeList.Add((DelayOffHireType)Enum.Parse(typeof(DelayOffHireType), item.ToString()));
                }


                this.SelectedType = this.TypeList.FirstOrDefault();

            }
        }

        #region Command

        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        protected override void Initialise()
        {
            CreateValidationRules();

            // Each list is assigned a new instance, filled, and then replaced by its sorted copy,
            // so bound views get a property change each time. If EnumsHelper returns null or
            // nothing, the list stays empty.
            var ActivityTypes = EnumsHelper.GetValues<VoyageActivityType>();
            ActivityTypeList = new List<VoyageActivityType>();
            if (ActivityTypes != null && ActivityTypes.Any())
            {
                ActivityTypeList.AddRange(ActivityTypes);
                // Sorting by GetDescription orders the dropdown by its shown text rather than by
                // enum value.
                ActivityTypeList = ActivityTypeList.OrderBy(x => x.GetDescription()).ToList();

            }

            var Types = EnumsHelper.GetValues<DelayOffHireType>();
            TypeList = new List<DelayOffHireType>();
            if (Types != null && Types.Any())
            {
                TypeList.AddRange(Types);
                TypeList = TypeList.OrderBy(x => x.GetDescription()).ToList();
                // Only the type list preselects its entry (the first one alphabetically), so the
                // SelectedType rule passes without user input whenever the list is not empty.
                SelectedType = TypeList.FirstOrDefault();
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // Both keys must exist, because the dictionary indexer throws otherwise, and
                // ExportToExcel must be a bool for the cast. A parameter of another type keeps the
                // earlier vessel id and flag.
                var param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    _vesselId = Convert.ToString(param["VesselId"]);
                    _isExportToExcel = (bool)param["ExportToExcel"];
                }

                ButtonContent = _isExportToExcel ? "Export" : "Print";

                // With no vessel id the refresh stops before the name lookup, and VesselName keeps
                // its previous value.
                if (string.IsNullOrWhiteSpace(_vesselId))
                {
                    return;
                }

                await GetVesselNameAsync();               
            }
        }

        private void CreateValidationRules()
        {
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

            // Later checks overwrite earlier messages, so the last failing check wins; a ToDate
            // before FromDate cannot also exceed the one-year limit, so at most one range message
            // applies.
            AddPropertyValidation(() => ToDate, () =>
            {
                var validationMessage = string.Empty;

                DateTime? oneYearFilterDate = new DateTime();

                if (FromDate != null)
                {
                    // AddYears keeps the calendar day: From on 10 March gives a limit of 10 March
                    // of the next year, and a From on 29 February gives 28 February.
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
                    if (ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                    {
                        validationMessage = "To Date should be greater than or equal to From Date";
                    }
                }

                if (FromDate != null)
                {
                    // The comparison is on dates only and is exclusive, so a To on the limit day
                    // fails while the day before it passes.
                    if (ToDate.HasValue && oneYearFilterDate.HasValue && ToDate.Value.Date >= oneYearFilterDate.Value.Date)
                    {
                        validationMessage = "Selected From Date and To Date should not be more than one year";
                    }
                }

                return validationMessage;
            });

            // Returns a message only when no delay or off-hire type is selected, which matters
            // because PrintAsync reads SelectedType.Value.
            AddPropertyValidation(() => SelectedType, () =>
            {
                var validationMessage = string.Empty;


                if (SelectedType == null)
                {
                    validationMessage = "Select type";
                }

                return validationMessage;
            });


        }

        private async Task GetVesselNameAsync()
        {
            VesselPreview vesselHeaderDetails = null;

            this.AddIsBusy();
            // The previous current token is released and a new one created, and that new token is
            // passed to the vessel service.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            // A cancelled lookup is ignored and leaves the name unchanged; other exceptions
            // propagate after the finally block removes the busy mark.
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
            // Reusing an existing indicator keeps the completion handler subscribed only once.
            if (this.Progress == null)
            {
                this.Progress = new ProgressIndicator();
                this.Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// The completion event and PrintAsync's finally block both lead here; the null check in
        /// CleanupProgess makes the later call a no-op.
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
                // The returned task is not awaited; errors inside PrintAsync are shown through the
                // dialog service instead.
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
                // One report definition serves both formats; only ReportFormat differs between
                // them.
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.VoyageVesselDelaysAndDeviationsReport), token);

                if (reportRequest != null)
                {
                    // The format comes from the navigation flag read in RefreshAsync, not from a
                    // choice made in this view.
                    if (_isExportToExcel)
                    {
                        reportRequest.ReportFormat = ReportExportTypes.EXCEL;
                    }
                    else
                    {
                        reportRequest.ReportFormat = ReportExportTypes.PDF;
                    }

                    // Names are matched by ordinal, case-sensitive substring, so @sVes_ID must
                    // match the definition's spelling exactly in case. A parameter containing none
                    // of the tags keeps its returned value.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVes_ID"))
                        {
                            reportParameter.ValueToSet = new List<Object>() { _vesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@FromTime"))
                        {
                            // Both dates are cut to midnight with kind Unspecified, so 14:30 local
                            // becomes 00:00 of that day with no time zone marking.
                            reportParameter.ValueToSet = new List<Object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@ToTime"))
                        {
                            reportParameter.ValueToSet = new List<Object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@EventType"))
                        {
                            // VoyageActivityType.All is sent as null; any other activity is sent
                            // as its GetKeyValue key.
                            reportParameter.ValueToSet = new List<Object>() { SelectedActivityType == VoyageActivityType.All ? null : SelectedActivityType.GetKeyValue() };
                        }

                        if (reportParameter.ParameterName.Contains("@Delay_OffHire"))
                        {
                            // .Value throws InvalidOperationException when SelectedType is null;
                            // the SelectedType rule is what flags that case before Print starts
                            // this method.
                            reportParameter.ValueToSet = new List<Object>() { SelectedType.Value.GetKeyValue() };
                        }
                    }
                    // The indicator is created right before the export, so ExportVesselReport
                    // receives a non-null Progress.
                    this.CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, this.Progress, token);
                }
                else
                {
                    // When no definition is found, the user sees a warning and nothing is
                    // exported.
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception ex) { this.VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message); }
            finally
            {
                // This runs after success, cancellation or error alike, removing the busy mark and
                // detaching the progress handler.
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
            // Both option lists are cleared and released, and the command and progress handler are
            // dropped, before the base cleanup runs.
            if (ActivityTypeList != null)
            {
                ActivityTypeList.Clear();
                ActivityTypeList = null;
            }
            if (TypeList != null)
            {
                TypeList.Clear();
                TypeList = null;
            }

            _printCommand = null;
            CleanupProgess();
            base.Cleanup();
        }

    }
}

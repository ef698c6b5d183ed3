/*
 * Collects a date range for the port call statement and exports it as Excel for a vessel or a
 * fleet. RefreshAsync reads the vessel id, fleet identifier and selected menu item from a
 * parameter dictionary. It derives a one-letter menu type from a fleet menu item and loads the
 * vessel's name when a vessel id is present. Export checks the date rules and then starts
 * ExportAsync. ExportAsync fetches the report definition, fills its parameters from the stored ids
 * and dates, and exports through a ProgressIndicator that is removed on completion or when the
 * export ends.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    public class VoyagePortCallForFleetReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _userId;
        private string _fleetId;

        #endregion

        /// <summary>
        /// Non-null only while an export is in progress.
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }
        private ProgressIndicator _progress;

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        private string _vesselId;

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }
        private string _vesselName;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    // ToDate's rules depend on FromDate, so raising ToDate's change makes bindings
                    // check it again.
                    if (ToDate.HasValue)
                        RaisePropertyChanged(() => ToDate);
                }
            }
        }
        private DateTime? _fromDate;

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }
        private DateTime? _toDate;


        /// <summary>
        /// Created on first read; Cleanup sets the field to null, so a later read builds a new
        /// command.
        /// </summary>
        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand(Export));
            }
        }
        private RelayCommand _exportCommand;
        private string _menuType = string.Empty;

        #region Constructor

        public VoyagePortCallForFleetReportNavigationViewModel() : base("Port Call Statement", "Port Call Statement", null)
        {
            if (IsInDesignMode)
            {
                // In design mode, sample values fill the vessel name and the month ending now.
                VesselName = "DEMO VESSEL";
                FromDate = DateTime.Now.AddMonths(-1);
                ToDate = DateTime.Now;
            }
        }

        #endregion

        #region Methods

        protected override void Initialise()
        {
            CreateValidationRules();
        }

        /// <summary>
        /// A parameter that is not a dictionary still refreshes _userId but keeps the old vessel
        /// and fleet values. The keys VesselId, FleetIdentifier and SelectedVessel must all exist;
        /// Convert.ToString turns a null value into an empty string.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as Dictionary<string, object>;
                UserMenuItem selectedVessel = null;
                if (param != null)
                {
                    VesselId = Convert.ToString(param["VesselId"]);
                    _fleetId = Convert.ToString(param["FleetIdentifier"]);
                    selectedVessel = (UserMenuItem)param["SelectedVessel"];
                }
            _userId = VMService.ModuleService.VesselUserDetail.UsrId;
                // The switch reads selectedVessel, so a non-blank fleet identifier needs a menu
                // item with it. Example: CompanyManagementFleetView gives O, HRManagementFleetView
                // gives F and CrewingManagementFleetView gives C; any other type keeps the
                // previous value.
                if (!string.IsNullOrWhiteSpace(_fleetId))
                {
                    switch (selectedVessel.UserMenuItemType)
                    {
                        case UserMenuItemType.CompanyManagementFleetView: //CompanyManagement
                            _menuType = "O";
                            break;
                        case UserMenuItemType.HRManagementFleetView: //HRManagement
                            _menuType = "F";
                            break;
                        case UserMenuItemType.CrewingManagementFleetView: //CrewingManagement
                            _menuType = "C";
                            break;
                    }
                }

                if (!string.IsNullOrWhiteSpace(VesselId))
                {
                    // Awaited, so RefreshAsync completes only after the name lookup ends.
                    await GetVesselNameAsync();
                }
            }
        }
        /// <summary>
        /// From must be set. To must be set, must not be before From, and must be strictly before
        /// From plus one year, compared by date. Example: From on 1 June gives a limit of 1 June
        /// the next year, so To on 31 May passes and To on 1 June fails.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                var errorMsg = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    errorMsg = "From date cannot be blank";
                }

                return errorMsg;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var errorMsg = string.Empty;
                DateTime? toDateLimit = null;
                if (FromDate.HasValue)
                {
                    toDateLimit = FromDate.Value.AddYears(1);
                }

                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    errorMsg = "To date cannot be blank";
                }

                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    errorMsg = "To Date should be greater than or equal to From Date";
                }
                if (FromDate.HasValue && ToDate.HasValue && toDateLimit.HasValue && ToDate.Value.Date >= toDateLimit.Value.Date)
                {
                    errorMsg = "Selected From Date and To Date should not be more than one year";
                }

                return errorMsg;
            });
        }
        /// <summary>
        /// Uses a new current cancellation token. A cancelled lookup leaves VesselName unchanged,
        /// and the name is assigned only after the busy mark is removed.
        /// </summary>
        private async Task GetVesselNameAsync()
        {
            VesselPreview vesselHeaderDetails = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                vesselHeaderDetails =
                    await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(VesselId, token);
            }
            catch (OperationCanceledException)
            {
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

        /// <summary>
        /// Creates the indicator at most once per export and subscribes the completion handler that
        /// releases it.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // ExportAsync's finally also calls this, and the null check makes the second call do
            // nothing.
            CleanupProgess();
        }

        private void Export()
        {
            // Starts the export only when every rule passes, and does not await it.
            if (Validate())
            {
                #pragma warning disable CS4014
                ExportAsync();
            }
        }

        private async Task ExportAsync()
        {
            AddIsBusy();
            // Replaces the current cancellation token; the report lookup and the export both use
            // the new one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();


            try
            {
                // Get Report 
                var reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                            ReportMaster.PortCallStatement.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    // Output is set to Excel whatever format the definition had.
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@VesselIds"))
                        {
                            reportParameter.ValueToSet = new List<object>() { VesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // Each date is sent as midnight with DateTimeKind.Unspecified,
                            // dropping the kind that the picked value carried.
                            reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@userid"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _userId };
                        }
                        if (reportParameter.ParameterName.Contains("@sFLT_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _fleetId };
                        }
                        if (reportParameter.ParameterName.Contains("@MENUTYPE"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _menuType };
                        }
                    }

                    CreateProgess();
                    // A new VesselReportServices runs the export, reports through Progress and
                    // uses the same token.
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    // A missing report definition is shown as an error alert instead of exporting.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Cancellation is silent; any other failure is shown as an alert with the
                // exception message.
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
                // Runs after success, failure or cancellation, so the indicator never outlives the
                // export.
                CleanupProgess();
            }
        }
        /// <summary>
        /// Unsubscribes before dropping the reference, so the handler does not stay attached to the
        /// old indicator.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Drops the export command so that a later read builds a new one, then runs the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _exportCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}

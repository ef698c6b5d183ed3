/*
 * View model for the warehouse spare-used listing report: the user picks a vessel, a date range
 * and an optional project, and the report is requested as an Excel export. RefreshAsync reads the
 * selected vessel from the navigation parameters, builds a project lookup for that vessel, then
 * loads the vessel header and module access. Print checks the date rules, fills the report
 * parameters from the stored fields and queues the export. The queue reply comes back later
 * through ReportCreated, which matches it against the stored request id. Cleanup must be called to
 * detach the notification handler attached in the constructor.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Contracts.DtoClasses;

using Enumerations = EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.WarehouseReport
{
    public class WHSpareUsedListReportViewModel : BaseNavigationViewModel
    {
        #region Variable
        /// <summary>
        /// Kept across refreshes; it is replaced only when the parameters contain a
        /// "SelectedVessel" entry.
        /// </summary>
        UserMenuItem _selectedVessel = null;
        /// <summary>
        /// Id returned when the export is queued; ReportCreated uses it to pick out the reply for
        /// this request, and the finally block of PrintAsync uses it to choose between the error
        /// and success message.
        /// </summary>
        private string _reportRequestId;

        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// Read from the vessel's "CoyId" identifier; when it is empty, GetVesselHeaderDetail uses
        /// the vessel-only service call instead.
        /// </summary>
        private string _accountingCompanyId;
        private string _projectCodeId;
        private DateTime? _fromDate;
        private DateTime? _toDate;

        ProgressIndicator _progress;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private bool _hasVesselDetailAccess;
        private MarineProjectLookupControlViewModel _projectLookupControl;

        #endregion

        #region Properties
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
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
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }
        public bool HasVesselDetailAccess
        {
            get { return _hasVesselDetailAccess; }
            set { Set(() => HasVesselDetailAccess, ref _hasVesselDetailAccess, value); }
        }

        public MarineProjectLookupControlViewModel ProjectLookupControl
        {
            get { return _projectLookupControl; }
            set
            {
                Set(() => ProjectLookupControl, ref _projectLookupControl, value);
            }
        }
        #endregion

        #region Commands
        RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access; Cleanup sets the field back to null.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        #endregion

        #region Constructors
        public WHSpareUsedListReportViewModel() : base("Warehouse Spare Used Listing", "Warehouse Spare Used Listing", null)
        {
            // The handler stays attached until Cleanup runs, so every queue reply reaches this
            // instance until then.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        #endregion

        #region Initialise
        protected override void Initialise()
        {
            CreateValidationRules();
        }

        public async override Task RefreshAsync(object parameter)
        {
            // Anything other than a string-to-object dictionary, including null, leaves the state
            // unchanged.
            var param = parameter as Dictionary<string, object>;

            if (param != null)
            {
                if (param.ContainsKey("SelectedVessel"))
                {
                    _selectedVessel = param["SelectedVessel"] as UserMenuItem;
                }
                // The vessel id and company id are updated together and only when the "CoyId" key
                // is present; otherwise the values from an earlier refresh remain.
                if (_selectedVessel != null && _selectedVessel.OtherIdentifiers != null && _selectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
                {
                    _vesselId = _selectedVessel.Identifier;
                    _accountingCompanyId = (string)_selectedVessel.OtherIdentifiers["CoyId"];
                }
                _projectCodeId = null;
                // A new lookup scoped to the current vessel is built on each refresh, so a project
                // picked for one vessel does not carry over to the next.
                ProjectLookupControl = new MarineProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged, _vesselId);
                // Must come after the company id is set, because that id decides which service
                // loads the header; it also fills the vessel name used by Print.
                await GetVesselHeaderDetail(_vesselId);
                await FetchModuleAccess();

            }
        }

        #endregion

        #region Validation
        private void CreateValidationRules()
        {
            // From date must be filled and must not be later than the To date.
            AddPropertyValidation(() => FromDate,
                () =>
                {
                    string result = string.Empty;
                    if (FromDate == null || FromDate == null)
                    {
                        result = "From date cannot be blank";
                    }
                    else if (FromDate != null && ToDate != null && ToDate < FromDate)
                    {
                        result = "From Date should be less than To Date";
                    }

                    return result;
                }
            );

            // To date must be filled, not earlier than From date, and at most 30 whole days after
            // it. For example, dates 30 days apart give Days = 30 and pass, while 31 days apart
            // fail. Because the To value is later widened to 23:59:59, the report covers at most
            // 31 calendar days.
            AddPropertyValidation(() => ToDate,
                () =>
                {
                    string result = string.Empty;

                    if (ToDate == null || ToDate == null)
                    {
                        result = "To date cannot be blank";
                    }
                    else if (FromDate != null && ToDate != null && ToDate < FromDate)
                    {
                        result = "To Date should be greater than to From Date";
                    }
                    else if (FromDate != null && ToDate != null && (ToDate.Value - FromDate.Value).Days > 30)
                    {
                        result = "Max 31 days spare usage report can be print";
                    }

                    return result;
                }
            );
        }

        #endregion

        #region private methods
        private void CreateProgess()
        {

            // Only one indicator exists at a time; a second call while one is active reuses it.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                // Completion of the export progress removes the indicator through CleanupProgess.
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void Print()
        {
            // The task is not awaited, so the command returns at once and PrintAsync reports its
            // own outcome through dialogs.
            if (this.Validate())
            {
                var task = PrintAsync();
            }
        }
        async Task PrintAsync()
        {
            AddIsBusy();
            // Cleared first, so if the lookup or export throws, the finally block sees no id and
            // shows the error message.
            _reportRequestId = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by the file name mapped from the ReportMaster
                // enum; null means no definition was found.
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.rptEvraToSpareUsedListing), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = Enumerations.Common.ReportExportTypes.Excel;
                    // Parameters are matched by substring with case-sensitive Contains, and the
                    // first matching branch wins; a parameter that matches no branch keeps
                    // whatever value it had.
                    foreach (var item in reportRequest.ReportParameters)
                    {
                        if (item.ParameterName.Contains("@VesId"))
                        {
                            item.ValueToSet = new List<object>() { _vesselId };
                        }
                        else if (item.ParameterName.Contains("@dFromDate"))
                        {
                            // Rebuilds the From date from its date part only, so the time of day
                            // and any Local or Utc kind are dropped before the value is sent.
                            item.ValueToSet = new List<object>() { (new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified)) };
                        }
                        else if (item.ParameterName.Contains("@dToDate"))
                        {
                            // The To date is widened to 23:59:59 of the same day, so usage
                            // recorded at any time on the last day is included.
                            item.ValueToSet = new List<object>() { (new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, 23, 59, 59)) };
                        }
                        else if (item.ParameterName.Contains("@PrjCode"))
                        {
                            item.ValueToSet = new List<object>() { _projectCodeId };
                        }

                        else if (item.ParameterName.Contains("coyId"))
                        {
                            item.ValueToSet = new List<object>() { _accountingCompanyId };
                        }
                        else if (item.ParameterName.Contains("coyName"))
                        {
                            // Fed from the vessel name loaded in GetVesselHeaderDetail; it is null
                            // if the header lookup returned nothing.
                            item.ValueToSet = new List<object>() { _vesselName };
                        }
                    }
                    // The indicator must exist before the export call, because it is passed in to
                    // receive progress.
                    CreateProgess();

                    _reportRequestId = await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                Close();

                RemoveIsBusy();
                // A non-empty id means the request was queued; the final result arrives later
                // through ReportCreated.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                CleanupProgess();

            }
        }
        /// <summary>
        /// Uses the company-aware purchasing API when a company id is known, and falls back to the
        /// vessel core API otherwise.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            VesselPreview vesselDetail = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId))
                {
                    vesselDetail = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new GetVesselHeaderDetailByVesAndCoyIdRequest()
                    {
                        VesselId = vesselId,
                        AccountingCompanyId = _accountingCompanyId,
                    }, cancelToken);
                }
                else
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // On a null result, including after cancellation, an empty preview is shown so the
            // header binding always has a view model.
            if (vesselDetail != null)
            {
                _vesselName = vesselDetail.Name;
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Every queue reply from the shared notification service arrives here; only the one whose
        /// ResponseId equals the stored request id is handled.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportResponse)
        {
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                if (reportResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "The spare used listing report has been downloaded successfully");

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The spare used listing report has failed");
                }
            }
        }
        private void NavigateVessel()
        {
            // Navigation is skipped until a vessel with an id has been selected.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId, false, false);
            }
        }
        /// <summary>
        /// Function to fetch module access
        /// </summary>
        /// <returns></returns>
        private async Task FetchModuleAccess()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                List<Module> ModuleList = await VMService.ModuleService.GetModules();
                // Access depends on a module named exactly "Vessel"; a null list gives no access.
                HasVesselDetailAccess = ModuleList == null ? false : ModuleList.Any(x => x.ModuleName == "Vessel");
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The argument is not used; the id is read from the lookup's current SelectedItem, and a
        /// cleared selection resets it to null.
        /// </summary>
        private void ProjectLookupControl_SelectedItemChanged(ProjectLookupSearchResponseViewModel project)
        {
            _projectCodeId = ProjectLookupControl != null && ProjectLookupControl.SelectedItem != null ? ProjectLookupControl.SelectedItem.ProjectId : null;
        }

        #endregion
        #region Cleanup
        private void CleanupProgess()
        {
            // The handler is detached before the reference is dropped, so a finished indicator
            // cannot call back into this instance.
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        /// <summary>
        /// Detaches the queue handler, releases the commands, and cleans up the child view models
        /// and the progress indicator before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            if (_printCommand != null)
            {
                _printCommand = null;
            }
            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }
            if (_vesselHeaderDetail != null)
            {
                // The vessel header and project lookup are cleaned up before their references are
                // cleared.
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (ProjectLookupControl != null)
            {
                ProjectLookupControl.Cleanup();
                ProjectLookupControl = null;
            }
            CleanupProgess();
            base.Cleanup();
        }
        #endregion
    }
}

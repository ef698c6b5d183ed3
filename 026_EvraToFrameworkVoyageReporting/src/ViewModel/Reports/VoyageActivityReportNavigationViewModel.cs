/*
 * Collects a date range, an optional port and an optional country for the activity report, then
 * exports the report as an Excel workbook. Refresh reads the selected menu item and menu type from
 * a parameter dictionary. It also builds a port lookup whose selection callback picks the matching
 * country, and starts loading the country list. Print runs the date rules and then starts
 * PrintAsync. PrintAsync fetches the report definition, fills each parameter by name from this
 * view model's state, and exports through a ProgressIndicator. That indicator is removed when
 * progress completes or when the export ends.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    public class VoyageActivityReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Identifier of the menu item passed to Refresh, or null when none was passed.
        /// </summary>
        private string _vesselId;
        private UserMenuItem _selectedVessel;
        private UserMenuItemType _userMenuType;

        #endregion

        /// <summary>
        /// Built anew on each Refresh, with PortLookupChanged as its selection callback.
        /// </summary>
        public PortLookupControlViewModel PortLookup
        {
            get { return _portLookup; }
            set { Set(() => PortLookup, ref _portLookup, value); }
        }

        public string SelectedPortId
        {
            get { return _selectedPortId; }
            set { Set(() => SelectedPortId, ref _selectedPortId, value); }
        }

        /// <summary>
        /// Filled by GetCountries; PortLookupChanged only picks a country that is in this list.
        /// </summary>
        public List<Lookup> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }

        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                Set(() => SelectedCountry, ref _selectedCountry, value);
            }
        }
       

        private PortLookupControlViewModel _portLookup;
        private string _selectedPortId;
        private List<Lookup> _countries;
        private Lookup _selectedCountry;
        /// <summary>
        /// Non-null only while an export is in progress; CleanupProgess sets it back to null.
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }
        private ProgressIndicator _progress;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    // ToDate's rules depend on FromDate (order and one-year limit), so raising
                    // ToDate's change makes bindings check it again.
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

        #region Constructor

        /// <summary>
        /// In design mode the dates are pre-filled with the month ending now.
        /// </summary>
        public VoyageActivityReportNavigationViewModel() : base("Activity", "Activity", null)
        {
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now.AddMonths(-1);
                ToDate = DateTime.Now;
            }
        }
        /// <summary>
        /// Created on first read; Cleanup sets the field to null, so a later read builds a new
        /// command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        private RelayCommand _printCommand;
        #endregion

        #region Methods

        /// <summary>
        /// Registers the date rules that Print checks through Validate.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with the keys SelectedVessel and
        /// UserMenuType; a null or other parameter changes nothing. A missing key throws
        /// KeyNotFoundException, and a null UserMenuType value throws when it is unboxed to the
        /// enum.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    _selectedVessel = param["SelectedVessel"] as UserMenuItem;
                    _userMenuType = (UserMenuItemType)param["UserMenuType"];

                    _vesselId = _selectedVessel?.Identifier;

                    PortLookup = new PortLookupControlViewModel(NavigationContext, null, null,
                                   PortLookupChanged);

                    // The country load is started without being awaited, so Refresh returns before
                    // Countries is filled.
                    var r =  GetCountries(GetCurrentCancellationToken());
                }
            }
        }

        /// <summary>
        /// Clearing the lookup clears SelectedPortId but leaves SelectedCountry as it was. A
        /// country is set only when the port's country code matches an Identifier in Countries.
        /// Example: a port with code GB selects the GB entry; if Countries is still null or has no
        /// GB entry, the country stays unchanged.
        /// </summary>
        private void PortLookupChanged(PortLookupWrapper selectedStartPort)
        {
            SelectedPortId = selectedStartPort != null && selectedStartPort.Entity != null ? selectedStartPort.Entity.PortIdentifier : null;

            if (selectedStartPort != null && selectedStartPort.Entity != null && !string.IsNullOrWhiteSpace(selectedStartPort.Entity.CountryCode))
            {
                if (Countries != null && Countries.Any(x => x.Identifier == selectedStartPort.Entity.CountryCode))
                {
                    SelectedCountry = Countries.FirstOrDefault(x => x.Identifier == selectedStartPort.Entity.CountryCode);
                }
            }
        }

        /// <summary>
        /// The busy mark is always removed in finally. A cancelled load is ignored and leaves
        /// Countries unchanged; other errors surface from the returned task.
        /// </summary>
        private async Task GetCountries(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Each rule returns an empty string when the property is valid and otherwise the message
        /// to show.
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
                    // To must fall strictly before From plus one year, compared by date. Example:
                    // From on 10 March gives a limit of 10 March the next year, so To on 9 March
                    // passes and To on 10 March fails.
                    toDateLimit = FromDate.Value.AddYears(1);
                }

                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    errorMsg = "To date cannot be blank";
                }

                // A later failing check replaces an earlier message. With both dates set, To
                // before From and To at or past the limit cannot both hold.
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
        /// Creates the indicator at most once per export and subscribes the completion handler so
        /// that the indicator is released when the export reports completion.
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
        /// PrintAsync's finally also calls CleanupProgess, which does nothing the second time
        /// because it checks for null.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }
        /// <summary>
        /// The export is started only when Validate passes. It is not awaited (warning CS4014 is
        /// suppressed), so Print returns while the export runs.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
#pragma warning disable CS4014
                PrintAsync();
            }
        }
        /// <summary>
        /// Releases the previous current cancellation token and creates a new one. The report
        /// lookup and the export both use the new token.
        /// </summary>
        private async Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Read once before the calls. If it is null, @sUserId keeps whatever value the report
            // definition holds.
            var currentUser = VMService.SecurityService.UserLoginLogDetail;
            try
            {
                // Get Report 
                var reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                            ReportMaster.EventsAndActivitiesInPort.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    // Output is set to an Excel workbook whatever format the definition had.
                    reportRequest.ReportFormat = ReportExportTypes.ExcelWorkbook;

                    // Names are matched by substring. A name containing several keys passes
                    // through each matching block, and the last one to match sets the value.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@VesselIds"))
                        {
                            reportParameter.ValueToSet = new List<object>() { GetVesselIdForReports() };
                        }

                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // Only the date part is sent. Print starts this only after Validate,
                            // whose rules reject blank dates.
                            reportParameter.ValueToSet = new List<object>() { FromDate.Value.Date };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { ToDate.Value.Date };
                        }

                        if (reportParameter.ParameterName.Contains("@PRT_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedPortId };
                        }
                        if (reportParameter.ParameterName.Contains("@Country"))
                        {
                            // Sends null when no country is selected.
                            reportParameter.ValueToSet = new List<object>() { SelectedCountry?.Identifier };
                        }

                        if (reportParameter.ParameterName.Contains("@sUserId"))
                        {
                            if (currentUser != null)
                                reportParameter.ValueToSet = new List<object>() { currentUser.UserId };
                        }
                        if (reportParameter.ParameterName.Contains("@Activitiy"))
                        {
                            // The activity filter is fixed to ALL.
                            reportParameter.ValueToSet = new List<object>() { "ALL" };
                        }
                        if (reportParameter.ParameterName.Contains("@sMenuType"))
                        {
                            reportParameter.ValueToSet = new List<object>() { GetVesselMenuType() };
                        }
                        if (reportParameter.ParameterName.Contains("@sFleetId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { GetFleetId() };
                        }
                        if (reportParameter.ParameterName.Contains("@IsVessel"))
                        {
                            // True only when the passed menu item is a single vessel view.
                            reportParameter.ValueToSet = new List<object>() { _selectedVessel != null && _selectedVessel.UserMenuItemType == UserMenuItemType.VesselView };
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
        /// In vessel view mode this returns the module's current vessel. Otherwise it returns the
        /// menu item's identifier only when that item is a vessel view, and null in every other
        /// case.
        /// </summary>
        private string GetVesselIdForReports()
        {
            if (IsVesselView)
            {
                return VMService.ModuleService.VesselDetails.VesselId;
            }
            else if (_selectedVessel != null && _selectedVessel.UserMenuItemType == UserMenuItemType.VesselView)
            {
                return _selectedVessel.Identifier;
            }

            return null;
        }
        private string GetVesselMenuType()
        {
            var value = SharedFunctions.GetSelectedUserMenuType(_userMenuType);

            return value;
        }

        /// <summary>
        /// Returns None when no menu item was passed.
        /// </summary>
        private UserMenuItemType FindSelectedItemType()
        {
            if (_selectedVessel != null)
            {
                return _selectedVessel.UserMenuItemType;
            }

            return UserMenuItemType.None;
        }

        /// <summary>
        /// Returns the menu item's identifier when the item is not a single vessel view. Otherwise,
        /// or when no item was passed, it returns an empty string.
        /// </summary>
        private string GetFleetId()
        {
            if (_selectedVessel != null && _selectedVessel.UserMenuItemType != UserMenuItemType.VesselView)
            {
                return _selectedVessel.Identifier;
            }
            return string.Empty;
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
        /// Releases the command, the country list, the selected country and the port lookup before
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }
            if (SelectedCountry != null)
            {
                SelectedCountry = null;
            }
            if (PortLookup != null)
            {
                PortLookup.Cleanup();
                PortLookup = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

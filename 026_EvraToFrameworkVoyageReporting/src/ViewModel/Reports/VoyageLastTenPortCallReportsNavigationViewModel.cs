/*
 * Collects a vessel, a departure date and two ports chosen through port lookup controls, then
 * fills a report request from ReportMaster and exports it as PDF. RefreshAsync accepts a
 * VoyageListParameter, loads the vessel name and builds both lookups. The lookups' selection
 * callbacks write each port's id and display name. Changes to the port ids or the date mark the
 * view model dirty, and that re-queries the print command's CanPrint through RaiseCommandChanges.
 * The validation rules are registered in the constructor. Printing needs a vessel id to be enabled
 * and a passing Validate before the request is built.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    public class VoyageLastTenPortCallReportsNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Member(s)

        private ProgressIndicator _progress;
        private string _vesselId;
        private string _vesselName;
        private DateTime? _dateOfDeparture;
        /// <summary>
        /// Validation checks the id, but the report receives the matching name, so the lookup
        /// callback sets both together.
        /// </summary>
        private string _lastPortOfCallId;
        private string _lastPortOfCallName;
        private string _departingPortId;
        private string _departingPortName;
        /// <summary>
        /// Created in RefreshAsync and released in Cleanup. Each lookup reports selection changes
        /// back to this view model through its callback.
        /// </summary>
        private PortLookupControlViewModel _lastPortOfCallLookup;
        private PortLookupControlViewModel _departingPortLookup;
        private RelayCommand _printCommand;

        #endregion

        #region Public Propert(y/ies)
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }
        /// <summary>
        /// Setting this does not itself re-query PrintCommand. CanPrint reads the field, and it is
        /// re-evaluated only when RaiseCommandChanges runs, such as after a dirty-state change.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        public DateTime? DateOfDeparture 
        { 
            get { return _dateOfDeparture; }
            set
            {
                // Only an actual change marks the view model dirty, because Set returns false when
                // the new value equals the old one.
                if (Set(() => DateOfDeparture, ref _dateOfDeparture, value))
                {
                    AddIsDirty();
                }
            }
        }

        public string LastPortOfCallId
        {
            get { return _lastPortOfCallId; }
            set
            {
                if (Set(() => LastPortOfCallId, ref _lastPortOfCallId, value))
                {
                    AddIsDirty();
                }
            }
        }

        public string LastPortOfCallName
        {
            get { return _lastPortOfCallName; }
            set { Set(() => LastPortOfCallName, ref _lastPortOfCallName, value); }
        }

        public string DepartingPortId
        {
            get { return _departingPortId; }
            set
            {
                if (Set(() => DepartingPortId, ref _departingPortId, value))
                {
                    AddIsDirty();
                }
            }
        }

        public string DepartingPortName
        {
            get { return _departingPortName; }
            set { Set(() => DepartingPortName, ref _departingPortName, value); }
        }

        public PortLookupControlViewModel LastPortOfCallLookup
        {
            get { return _lastPortOfCallLookup; }
            set { Set(() => LastPortOfCallLookup, ref _lastPortOfCallLookup, value); }
        }

        public PortLookupControlViewModel DepartingPortLookup
        {
            get { return _departingPortLookup; }
            set { Set(() => DepartingPortLookup, ref _departingPortLookup, value); }
        }

        public RelayCommand PrintCommand
        {
            // CanPrint gates execution on a vessel id. The command is cached here and rebuilt
            // after Cleanup clears it.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); }
        }
        #endregion

        #region Ctor(s)

        public VoyageLastTenPortCallReportsNavigationViewModel() : base("Last Ten Port Call List", "Last Ten Port Call List")
        {
            // Registering rules here means they exist before any refresh or Validate call.
            CreateValidation();
        }

        #endregion Ctor(s)

        public override async Task RefreshAsync(object parameter)
        {
            // Any other parameter type leaves the state unchanged. The vessel name lookup finishes
            // before the lookups are built, and each refresh creates two new lookups with no
            // initial selection.
            if (parameter is VoyageListParameter _parameter)
            {
                VesselId = _parameter.VesselId;

                await GetVesselHeaderDetailAsync(VesselId);

                LastPortOfCallLookup = new PortLookupControlViewModel(NavigationContext, default(PortLookupWrapper), action: LastPortOfCallLookupChanged);
                DepartingPortLookup = new PortLookupControlViewModel(NavigationContext, default(PortLookupWrapper), action: DepartingPortLookupChanged);

            }
        }

        #region Overridden Method(s)
        protected override void OnIsDirtyChanged()
        {
            // A dirty change re-queries the print command's CanExecute before the base handling.
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        public override void RaiseCommandChanges()
        {
            // The null check avoids creating the command only to notify it.
            if (_printCommand != null)
            {
                _printCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods(s)
        /// <summary>
        /// Replaces the current token and reads it back with GetCurrentCancellationToken. There is
        /// no busy marking here. A cancelled request leaves VesselName unchanged, and other
        /// exceptions propagate to RefreshAsync.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(string vesselId)
        {
            VesselPreview vesselDetail = null;

            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();

            try
            {
                vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (vesselDetail != null)
            {
                VesselName = vesselDetail.Name;
            }
        }

        /// <summary>
        /// Checks only for a non-blank vessel id. The ports and date are enforced by Validate
        /// inside Print.
        /// </summary>
        private bool CanPrint()
        {
            return !(string.IsNullOrWhiteSpace(_vesselId));
        }

        private void Print()
        {
            // Even when CanPrint allowed the call, a failure in any of the four rules stops here
            // and the export is never started.
            if (Validate())
            {
                var navigationTask = PrintAsync();
            }
        }

        /// <summary>
        /// Exceptions of every kind, cancellation included, end in an empty catch with no message.
        /// Only a missing report definition gives feedback, as a warning. Busy state and the
        /// indicator are cleared at the end in every case.
        /// </summary>
        private async Task PrintAsync()
        {
            var _vesselReportServices = new VesselReportServices();
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ShipSureLastTenPortCallList.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    // Tags match by substring. The date is sent as the full nullable value, time
                    // part included. @PortArrivedFrom receives the departing port name and
                    // @ArrivalDeparturePort the last port of call name, both as display text
                    // rather than ids.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@VesselId"))
                        {
                            reportParameter.ValueToSet = new List<object> { VesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@Date"))
                        {
                            reportParameter.ValueToSet = new List<object> { DateOfDeparture };
                        }
                        if (reportParameter.ParameterName.Contains("@PortArrivedFrom"))
                        {
                            reportParameter.ValueToSet = new List<object> { DepartingPortName };
                        }
                        if (reportParameter.ParameterName.Contains("@ArrivalDeparturePort"))
                        {
                            reportParameter.ValueToSet = new List<object> { LastPortOfCallName };
                        }
                    }

                    CreateProgess();
                    await _vesselReportServices.ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
            }
            catch (Exception)
            {
                //Nothing done
            }

            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// The null check keeps one indicator and one subscription at a time.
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
        /// Completion can clear the indicator before the finally block in PrintAsync runs. That
        /// block then finds null and does nothing.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Called by the departing port lookup. A selection with an entity sets the id and display
        /// name. A cleared selection, or one without an entity, resets both to null, so the
        /// required rule fails again. Only the id setter marks the view model dirty.
        /// </summary>
        void DepartingPortLookupChanged(PortLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                DepartingPortId = selectedItem.Entity.PortIdentifier;
                // Display text joins the country code and port name with " - ", so code XX and
                // port Alpha give "XX - Alpha".
                DepartingPortName = selectedItem.Entity.CountryCode + " - " + selectedItem.Entity.PortName;
            }
            else
            {
                DepartingPortId = null;
                DepartingPortName = null;
            }
        }

        /// <summary>
        /// Same handling as the departing port callback, applied to the last port of call
        /// properties.
        /// </summary>
        void LastPortOfCallLookupChanged(PortLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                LastPortOfCallId = selectedItem.Entity.PortIdentifier;
                LastPortOfCallName = selectedItem.Entity.CountryCode + " - " + selectedItem.Entity.PortName;
            }
            else
            {
                LastPortOfCallId = null;
                LastPortOfCallName = null;
            }
        }

        /// <summary>
        /// Each rule returns an empty string when satisfied and a message otherwise. An id that is
        /// null, empty or whitespace counts as missing.
        /// </summary>
        private void CreateValidation()
        {
            AddPropertyValidation(() => VesselId, () => string.IsNullOrWhiteSpace(VesselId) ? "Please select a vessel." : string.Empty);
            AddPropertyValidation(() => LastPortOfCallId, () => string.IsNullOrWhiteSpace(LastPortOfCallId) ? "Last port of call cannot be blank." : string.Empty);
            AddPropertyValidation(() => DepartingPortId, () => string.IsNullOrWhiteSpace(DepartingPortId) ? "Departing port cannot be blank." : string.Empty);
            AddPropertyValidation(() => DateOfDeparture, () => !DateOfDeparture.HasValue ? "Date of departure cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Unsubscribes before releasing the reference. Calls made when Progress is already null do
        /// nothing.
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

        #region IUnloadable Implementation
        /// <summary>
        /// Each lookup is cleaned up before its reference is dropped, then the cached command is
        /// cleared ahead of the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (LastPortOfCallLookup != null)
            {
                LastPortOfCallLookup.Cleanup();
                LastPortOfCallLookup = null;
            }

            if (DepartingPortLookup != null)
            {
                DepartingPortLookup.Cleanup();
                DepartingPortLookup = null;
            }

            _printCommand = null;
            base.Cleanup();
        }
        #endregion IUnloadable Implementation
    }
}

/*
 * Collects the inputs for an IMO crew list report (vessel, last port of call, departing port and
 * departure date) and exports that report as a PDF. RefreshAsync takes the vessel id from the
 * start parameter, loads the vessel name, and then creates two port lookups whose selection
 * callbacks fill the matching port id and name pairs. Changing the date or a port id calls
 * AddIsDirty, and OnIsDirtyChanged then re-evaluates the print command. Print checks the
 * registered validation rules and then starts the export without awaiting it. The export fetches
 * the report definition by file name, fills its parameters by name fragment, and passes in a
 * progress indicator that is removed on completion or when the export ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    public class IMOCrewListReportViewModel : BaseNavigationViewModel
    {
        #region private field

        /// <summary>
        /// Progress indicator for the running export. It is null while no export runs, is created
        /// by CreateProgess and is cleared by CleanupProgess.
        /// </summary>
        private ProgressIndicator _progress;
        private string _vesselId;
        private string _vesselName;
        private DateTime? _dateOfDeparture;
        /// <summary>
        /// Each port is held as an id and display name pair. Only the id is validated, while the
        /// report receives the name.
        /// </summary>
        private string _lastPortOfCallId;
        private string _lastPortOfCallName;
        private string _departingPortId;
        private string _departingPortName;

        private PortLookupControlViewModel _lastPortOfCallLookup;
        private PortLookupControlViewModel _departingPortLookup;

        private RelayCommand _printCommand;

        #endregion

        #region public properties

        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }
        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }
        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }
        public DateTime? DateOfDeparture
        {
            get
            {
                return _dateOfDeparture;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // date again does not call AddIsDirty.
                if (Set(() => DateOfDeparture, ref _dateOfDeparture, value))
                {
                    AddIsDirty();
                }
            }
        }

        public string LastPortOfCallId
        {
            get
            {
                return _lastPortOfCallId;
            }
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
            get
            {
                return _lastPortOfCallName;
            }
            set
            {
                // The name setters never call AddIsDirty. The lookup callbacks assign the id
                // first, and the id setter already does.
                Set(() => LastPortOfCallName, ref _lastPortOfCallName, value);
            }
        }

        public string DepartingPortId
        {
            get
            {
                return _departingPortId;
            }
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
            get
            {
                return _departingPortName;
            }
            set
            {
                Set(() => DepartingPortName, ref _departingPortName, value);
            }
        }

        /// <summary>
        /// lookup
        /// </summary>
        public PortLookupControlViewModel LastPortOfCallLookup
        {
            get
            {
                return _lastPortOfCallLookup;
            }
            set
            {
                Set(() => LastPortOfCallLookup, ref _lastPortOfCallLookup, value);
            }
        }

        public PortLookupControlViewModel DepartingPortLookup
        {
            get
            {
                return _departingPortLookup;
            }
            set
            {
                Set(() => DepartingPortLookup, ref _departingPortLookup, value);
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                // The command is created on first read. CanPrint checks only the vessel id, and
                // Print's Validate call checks the ports and the date.
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        #endregion

        #region constructor

        /// <summary>
        /// constructor .
        /// </summary>
        public IMOCrewListReportViewModel() : base("IMO Crew List", "IMO Crew List", null)
        {
            if (this.IsInDesignMode)
            {
            }
            // Registers the rules that Print's Validate call checks.
            CreateValidation();
        }
        #endregion

        #region Methods

        public async override Task RefreshAsync(object parameter)
        {
            // Any other parameter type, or null, leaves the view unchanged and creates no lookups.
            OnboardCrewingStartParameter _parameter = parameter as OnboardCrewingStartParameter;

            if (_parameter != null)
            {
                VesselId = _parameter.VesselId;

                // The lookups are created only after this call finishes or is cancelled.
                await GetVesselHeaderDetailAsync(VesselId);

                // Each lookup passes its selection to the given callback, which writes the
                // matching id and name pair.
                LastPortOfCallLookup = new PortLookupControlViewModel(NavigationContext, null, null, LastPortOfCallLookupChanged);
                DepartingPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, DepartingPortLookupChanged);
            }
        }

        protected override void OnIsDirtyChanged()
        {
            // Updates the print command's enabled state each time the dirty flag changes.
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        public override void RaiseCommandChanges()
        {
            // If PrintCommand has not been read yet, the command does not exist and nothing needs
            // notifying.
            if (_printCommand != null) { _printCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        private async Task GetVesselHeaderDetailAsync(string vesselId)
        {
            EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;
            // The previous cancellation token is released before one is obtained for this request.
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();
            try
            {
                // On cancellation vesselDetail stays null, and VesselName keeps its previous
                // value.
                vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }

            if (vesselDetail != null)
            {
                VesselName = vesselDetail.Name;
            }
        }

        private bool CanPrint()
        {
            // Reads the field directly, and a whitespace-only id counts as missing.
            return !String.IsNullOrWhiteSpace(_vesselId);
        }

        private void Print()
        {
            // If any rule from CreateValidation fails, nothing is exported.
            if (Validate())
            {
                // The task is discarded, so PrintAsync handles its own cancellation, busy state
                // and progress cleanup.
                _ = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state ends after
            // success, cancellation or an exception.
            AddIsBusy();

            try
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // The report definition is found by the key value of ReportMaster.IMOCREWLIST. A
                // null result leads to the "No details found" alert.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.IMOCREWLIST), cancelToken);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;


                    // Parameters are matched with Contains, not equality, so any name that
                    // includes a fragment gets that value. Each match replaces ValueToSet with a
                    // single-element list.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@VesselId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { VesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // FromDate and ToDate both receive the same value, today's date.
                            reportParameter.ValueToSet = new List<object>() { DateTime.Today.Date };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { DateTime.Today.Date };
                        }

                        if (reportParameter.ParameterName.Contains("@PortArrivedFrom"))
                        {
                            // The port parameters receive the display names, such as "GB - Dover",
                            // not the port ids.
                            reportParameter.ValueToSet = new List<object>() { LastPortOfCallName };
                        }
                        if (reportParameter.ParameterName.Contains("@ArrivalDeparturePort"))
                        {
                            reportParameter.ValueToSet = new List<object>() { DepartingPortName };
                        }
                        if (reportParameter.ParameterName.Contains("@DateofArrivalDeparture"))
                        {
                            // The nullable date is passed as it stands, and the validation in
                            // Print requires it to have a value.
                            reportParameter.ValueToSet = new List<object>() { DateOfDeparture };
                        }

                    }

                    // An indicator is created only when none exists, and it is then passed to the
                    // export to report progress.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, cancelToken);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                // This also runs from the completion event. Because CleanupProgess checks for
                // null, a second call does nothing.
                CleanupProgess();
            }

        }

        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                // Unsubscribed in CleanupProgess before the reference is dropped.
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;

            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {

            CleanupProgess();

        }

        private void DepartingPortLookupChanged(PortLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                DepartingPortId = selectedItem.Entity.PortIdentifier;
                // For example, CountryCode "GB" and PortName "Dover" give the display name "GB -
                // Dover".
                DepartingPortName = selectedItem.Entity.CountryCode + " - " + selectedItem.Entity.PortName;
            }
            else
            {
                // A cleared selection, or one without an Entity, nulls both values, so the
                // departing port rule then fails.
                DepartingPortId = null;
                DepartingPortName = null;
            }
        }

        private void LastPortOfCallLookupChanged(PortLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                LastPortOfCallId = selectedItem.Entity.PortIdentifier;
                LastPortOfCallName = selectedItem.Entity.CountryCode + " - " + selectedItem.Entity.PortName;
            }
            else
            {
                // Clearing the selection nulls both values, so the last-port rule then fails.
                LastPortOfCallId = null;
                LastPortOfCallName = null;
            }
        }

        private void CreateValidation()

        {
            // Each rule returns an error message, or String.Empty when the value is acceptable.
            AddPropertyValidation(() => VesselId, () => string.IsNullOrWhiteSpace(VesselId) ? "Please select a vessel." : String.Empty);
            AddPropertyValidation(() => LastPortOfCallId, () => string.IsNullOrWhiteSpace(LastPortOfCallId) ? "Last port of call cannot be blank." : String.Empty);
            AddPropertyValidation(() => DepartingPortId, () => string.IsNullOrWhiteSpace(DepartingPortId) ? "Departing port cannot be blank." : String.Empty);
            AddPropertyValidation(() => DateOfDeparture, () => !DateOfDeparture.HasValue ? "Date of departure cannot be blank." : String.Empty);
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                // The handler is removed before the reference is dropped, so a completion event
                // from that indicator no longer reaches this view model.
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        public override void Cleanup()
        {


            // Each lookup is cleaned up and dropped, and the command is dropped so a later read of
            // PrintCommand builds a new one. Base cleanup runs last.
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
        #endregion
    }
}

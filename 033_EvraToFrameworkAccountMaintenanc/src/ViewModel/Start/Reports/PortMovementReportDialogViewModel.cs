/*
 * Collects a vessel, single-fleet or all-fleet choice plus a date range, validates it and queues a
 * port movement PDF report on the server. Initialise builds the vessel lookup and fleet list
 * controls, whose callbacks write VesselId and FleetId, then loads the current user and subscribes
 * to queue responses from the notification service. PrintCommand validates the input, fetches the
 * matching report definition, fills its parameters from this dialog's state, submits it and
 * broadcasts the returned request id through the MvvmLight messenger. Switching between the three
 * modes clears the dates, ids and control selections. Cleanup releases both controls and removes
 * the subscription that Initialise added.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class PortMovementReportDialogViewModel : BaseNavigationViewModel
    {
        #region Properties        
        private User _user;
        private string _reportRequestFleetVesWiseId;
        /// <summary>
        /// Holds the id returned by InitiateReportRequest for the latest submitted request.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// The three mode flags are meant to work as a radio group; a change to any of them that
        /// actually alters the value runs OnSelectionChanged, so earlier input never carries over
        /// to the new mode.
        /// </summary>
        private bool _isVessel;
        private bool _isFleet;
        private bool _isAllFleet;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private VesselLookupControlViewModel _vesselLookupControl;
        private FleetVesselsListControlViewModel _fleetControl;
        private string _fleetId;
        private string _vesselId;

        public bool IsVessel
        {
            get { return _isVessel; }
            set
            {
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnSelectionChanged();
                }
            }
        }
        public bool IsFleet
        {
            get { return _isFleet; }
            set
            {
                if (Set(() => IsFleet, ref _isFleet, value))
                {
                    OnSelectionChanged();
                }
            }
        }
        public bool IsAllFleet
        {
            get { return _isAllFleet; }
            set
            {
                if (Set(() => IsAllFleet, ref _isAllFleet, value))
                {
                    OnSelectionChanged();
                }
            }
        }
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
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }
        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set
            {
                Set(() => FleetControl, ref _fleetControl, value);
            }
        }
        public string FleetId
        {
            get { return _fleetId; }
            set
            {
                Set(() => FleetId, ref _fleetId, value);
            }
        }
        public string VesselId
        {
            get { return _vesselId; }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }
        #endregion

        #region Commands
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // Created lazily on first access and then reused, so the view always binds to the same
            // command instance.
            get => _printCommand ?? (_printCommand = new RelayCommand(Print));
        }
        #endregion

        public PortMovementReportDialogViewModel() : base("Port Movement Report", "Port Movement Report", null)
        {

        }
        #region Initialisation

        protected override async void Initialise()
        {
            // Runs before either control exists, so OnSelectionChanged's null checks skip both
            // controls here; only the dates and ids are reset.
            IsVessel = true;
            CreateValidationRules();
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            // The fleet list is restricted to Accounts fleets, and it reports the chosen fleet id
            // back through InitializeAccountsLookup.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, InitializeAccountsLookup, new SearchFleetRequest() { FleetTypes = new List<FleetType>() { FleetType.Accounts } }, true, true, false);

            await GetCurrentUser();
            // Subscribed only after the user has loaded, so ReportCreated cannot run before _user
            // has been assigned.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        /// <summary>
        /// Wraps the user fetch in the busy indicator; a cancelled fetch is swallowed and leaves
        /// _user as it was.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion
        
        #region Methods
        /// <summary>
        /// The dialog rules run first; the fleet control's own validation is checked only in fleet
        /// mode, because vessel and all-fleet modes do not need a fleet selected.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                if ((IsFleet && FleetControl.Validate()) || IsVessel || IsAllFleet)
                    _ = PrintPortMovementReport();
            }
        }

        /// <summary>
        /// Looks up the report definition for the active mode, fills in its parameters and submits
        /// it; a null definition produces the "No details found." alert instead of a request.
        /// </summary>
        private async Task PrintPortMovementReport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            try
            {
                if (IsVessel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename((ReportMaster.PortMovementReport).GetKeyValue(), GetCurrentCancellationToken());
                }

                // Checked after the vessel branch, so if both flags were ever true, the fleet
                // report definition would replace the vessel one.
                if (IsFleet || IsAllFleet)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename((ReportMaster.PortMovementReportFleet).GetKeyValue(), GetCurrentCancellationToken());
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Parameters are matched by substring of their names, so one parameter whose
                    // name contains several tokens gets each matching value in turn, and the last
                    // match wins.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@VES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { VesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@FLT_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { FleetId };
                        }

                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // Keeps only the date part and marks it Unspecified, so a value picked
                            // at 14:30 is sent as midnight of that day, with no time-zone
                            // conversion; Validate has already ensured both dates have values.
                            reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@USER_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _user.UserId };
                        }

                        if (reportParameter.ParameterName.Contains("@isFetchAllAssign"))
                        {
                            // Passes the all-fleet flag itself, which tells the fleet report
                            // whether to include every assigned fleet.
                            reportParameter.ValueToSet = new List<object>() { IsAllFleet };
                        }
                    }

                    // An empty or whitespace id counts as a failed request in ReportRequestAlert.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, GetCurrentCancellationToken());
                    ReportRequestAlert(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation ends the request silently, with no alert; the finally block still
                // clears the busy state.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Clears every input that belonged to the previous mode. Setting the lookup selections to
        /// null may raise the controls' own selection callbacks.
        /// </summary>
        private void OnSelectionChanged()
        {
            FromDate = default(DateTime?);
            ToDate = default(DateTime?);
            VesselId = null;
            FleetId = null;

            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
            }

            if (FleetControl != null)
            {
                // FleetControl is checked, but FleetLookup is used directly, so it must already
                // exist once the fleet control is built.
                FleetControl.FleetLookup.SelectedItem = null;
            }
        }
        /// <summary>
        /// Shows a success alert and forwards the id for download tracking, or shows an error alert
        /// and stops when no id came back.
        /// </summary>
        private void ReportRequestAlert(string reportRequestId)
        {
            if (string.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                SendRequestMessenger(reportRequestId);
            }
        }
        private void SendRequestMessenger(string reportRequestId)
        {
            // The request asks the receiver to open the downloaded file and show the given message
            // once the report is ready.
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = reportRequestId;
            queueRequest.OpenDownloadedFile = true;
            queueRequest.ShowFileDownloadedMessage = true;
            queueRequest.SuccessMessage = "Report generated successfully.";
            // Broadcast as an Add change tagged with this navigation context's ID, so listeners
            // can tell which screen raised it.
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Add, NavigationContext.ID));
        }
        #endregion
        #region Custom Messenger
        /// <summary>
        /// Handles a queue response from the notification service only when it is non-null and its
        /// ResponseId equals _reportRequestFleetVesWiseId.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestFleetVesWiseId)
            {

                // An existing file is opened with the shell's default program, whatever IsSuccess
                // says; an error is shown only when the file is missing and IsSuccess is false.
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
                else if (reportGenerationMessage.IsSuccess == false)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report");
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Only a selection with a non-blank VesselId updates VesselId, so clearing the lookup
        /// leaves the previous id in place.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedVessel)
        {
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.VesselId))
            {                
                VesselId = selectedVessel.Entity.VesselId;                
            }
        }

        private void InitializeAccountsLookup(string fleetId)
        {
            // Both branches of the conditional yield fleetId, so null is stored as null.
            FleetId = fleetId != null ? fleetId : null;            
        }

        #endregion

        #region Validation
        private void CreateValidationRules()
        {
            // The vessel rule applies only in vessel mode; fleet selection is checked separately
            // by FleetControl.Validate in Print.
            AddPropertyValidation(() => VesselId, () =>
            {
                if (IsVessel && string.IsNullOrWhiteSpace(VesselId))
                    return "Vessel name is missing.";

                return null;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                return !FromDate.HasValue ? "From date is missing." : string.Empty;
            });
            // Equal dates pass, so a single-day range is allowed; the ordering check runs only
            // when both dates are set.
            AddPropertyValidation(() => ToDate, () =>
            {
                if (!ToDate.HasValue )
                    return "To date is missing.";
                else if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                    return "To Date should be greater than or equal to From Date.";

                return string.Empty;
            });
        }
        #endregion
        #region Clean Up
        public override void Cleanup()
        {
            // Each control is cleaned up and its field is then nulled, so a second Cleanup call
            // skips it.
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }

            _user = null;
            // Removes the handler added in Initialise, so the notification service stops calling
            // ReportCreated on this disposed dialog.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}

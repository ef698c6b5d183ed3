/*
 * Loads the port alerts still waiting for acknowledgement for a vessel, and lets a user with
 * permission acknowledge them from a dialog. RefreshAsync reads the vessel, ports and start/end
 * details from a parameter dictionary. It then fetches the user's control permissions and the
 * alert-days lookup in parallel, and after that loads the alerts and groups them into one expander
 * per port. The OnAlertChanged callback keeps a single alert selected across all expanders, and
 * expander acknowledgement changes come back through OnHasAcknowledgeChanged to re-evaluate the
 * command. Acknowledging sends the collected alert ids, broadcasts the result and closes the
 * dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    [Obsolete("This class is not used anymore.")]
    public class SPPendingAcknowledgementDialogViewModel: Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// These fields are set only by ExtractParameters. The start/end ports and dates are used
        /// only to build expander header text, while the vessel and port ids decide whether the
        /// alert request is sent.
        /// </summary>
        private DateTime? _startDate;
        private DateTime? _endDate;
        private PortDetail _startPort;
        private PortDetail _endPort;
        /// <summary>
        /// Passed into the SelectionMessage sent after a successful acknowledgement.
        /// </summary>
        private string _parentId;
        private string _vesselId;
        private List<string> _portIds;

        #region Property Vaiables

        private bool _hasAcknowledgePermission;
        private bool _hasUnAcknowledgeAlert;
        private bool _hasAcknowledge;
        private EvraTo.Framework.Common.Module.ViewModelBase.PortAlertDetailViewModel _selectedAlert;
        /// <summary>
        /// Null until alerts are loaded and set back to null by CleanupExpanders, so every reader
        /// checks it for null before use.
        /// </summary>
        private PendingAcknowledgeExpanderCollection _portExpanderList;
        private List<Lookup> _pendingCountList;
        private Lookup _selectedPendingCount;

        #endregion

        #region Public Property

        /// <summary>
        /// True - If user has permission to acknowledge
        /// </summary>
        public bool HasAcknowledgePermission
        {
            get { return _hasAcknowledgePermission; }
            set { this.Set(() => HasAcknowledgePermission, ref _hasAcknowledgePermission, value); }
        }

        /// <summary>
        /// True - if any un acknowledge alert exists
        /// </summary>
        public bool HasUnAcknowledgeAlert
        {
            get { return _hasUnAcknowledgeAlert; }
            set { this.Set(() => HasUnAcknowledgeAlert, ref _hasUnAcknowledgeAlert, value); }
        }

        /// <summary>
        /// True - If user acknowledge all the pending alerts 
        /// </summary>
        public bool HasAcknowledge
        {
            get { return _hasAcknowledge; }
            set
            {
                // Set returns true only when the value actually changes, so the command is
                // re-evaluated only on a real change.
                if (this.Set(() => HasAcknowledge, ref _hasAcknowledge, value))
                {
                    OnHasAcknowledgeChanged();
                }
            }
        }

        /// <summary>
        /// Gets User Name
        /// </summary>
        public string UserName
        {
            get { return this.VMService.ModuleService.VesselUserDetail.UserDisplayName; }
        }

        /// <summary>
        /// Gets user role described in vessel
        /// </summary>
        public string UserRank
        {
            get { return this.VMService.ModuleService.VesselUserDetail.RoleName; }
        }

        /// <summary>
        /// Gets todays date
        /// </summary>
        public DateTime? Date
        {
            // Rebuilt from the clock on each read and never raises change notification.
            get { return DateTime.Now.Date; }
        }

        /// <summary>
        /// Gets selected port alert
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModelBase.PortAlertDetailViewModel SelectedAlert
        {
            get { return _selectedAlert; }
            set
            {
                if (this.Set(() => SelectedAlert, ref _selectedAlert, value))
                {
                    OnSelectedAlertChanged();
                }
            }
        }

        /// <summary>
        /// Gets expander related to port alerts
        /// </summary>
        public PendingAcknowledgeExpanderCollection PortExpanderList
        {
            get { return _portExpanderList; }
            set { this.Set(() => PortExpanderList, ref _portExpanderList, value); }
        }

        public List<Lookup> PendingCountList
        {
            get { return _pendingCountList; }
            set { this.Set(() => PendingCountList, ref _pendingCountList, value); }
        }

        public Lookup SelectedPendingCount
        {
            get { return _selectedPendingCount; }
            set
            {
                if (this.Set(() => SelectedPendingCount, ref _selectedPendingCount, value))
                {
                    OnSelectedPendingCountChanged();
                }
            }
        }

        #endregion

        #region Commands

        private RelayCommand _acknowledgeCommand;

        public RelayCommand AcknowledgeCommand
        {
            // Created on first access; CanAcknowledge runs each time RaiseCanExecuteChanged is
            // called.
            get { return _acknowledgeCommand ?? (_acknowledgeCommand = new RelayCommand(Acknowledge, CanAcknowledge)); }
        }

        #endregion

        public SPPendingAcknowledgementDialogViewModel()
            : base("Port / Location Alerts Pending Acknowledgement", "Port / Location Alerts Pending Acknowledgement", null)
        {
            if (IsInDesignMode)
            {
                
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            // Permission and lookup loads run together, but the alert load waits for both.
            // UpdateHasUnacknowledgedAlert then sees the final permission flag, and the
            // pending-count default is already in place.
            await Task.WhenAll(GetAcknowledgePermission(token), GetVesAttributeLookUp(token));
            await GetPortCallWithPortAlert();
        }

        public override void RaiseCommandChanges()
        {
            // Checks the field rather than the property, so a command nobody has bound is not
            // created just to raise an event.
            if (_acknowledgeCommand != null)
                AcknowledgeCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void UpdateHasUnacknowledgedAlert()
        {
            if (PortExpanderList != null && PortExpanderList.Any())
            {
                // Stays false without acknowledge permission, even if expanders hold pending
                // alerts.
                HasUnAcknowledgeAlert = this.HasAcknowledgePermission && PortExpanderList.Any(expander => expander.HasAnyPendingAlert());
            }
            else
                HasUnAcknowledgeAlert = false;
        }

        private void OnSelectedPendingCountChanged()
        {
            // Reloads alerts whenever the user picks another pending-count entry; the task is not
            // awaited, so the setter returns at once.
            Task task = GetPortCallWithPortAlert();
        }
        private async Task GetAcknowledgePermission(CancellationToken token)
        {
            this.AddIsBusy();
            List<ControlPermission> permissions = null;
            try
            {
                IDataService dataService = ServiceLocator.Current.GetInstance<IDataService>();
                // Failures other than cancellation propagate out of RefreshAsync's WhenAll.
                permissions = await dataService.SSSharedAPI.GetControlPermissionsByName("VoyageReporting", token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // If the call was cancelled or returned nothing, HasAcknowledgePermission keeps its
            // previous value.
            if (permissions != null && permissions.Any())
            {
                // Guid.ToString yields lowercase text, so ToUpper is needed to match the uppercase
                // constant. The flag is true only when a matching entry also has Permission set.
                HasAcknowledgePermission = permissions.Any(x => x.ControlId.ToString().ToUpper() == "C417E7AD-50E5-4D77-A778-D41BC1EF4F4C" && x.Permission);
            }
        }

        private async Task GetVesAttributeLookUp(CancellationToken token)
        {
            this.AddIsBusy();

            try
            {
                PendingCountList = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookUp(VesselAttributeLookup.AlertDaysFilter, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (_pendingCountList != null)
            {
                // Writes the backing field and raises the notification by hand. Going through the
                // property would call OnSelectedPendingCountChanged and start an extra alert load
                // before RefreshAsync starts its own. An empty lookup leaves the selection null.
                _selectedPendingCount = PendingCountList.FirstOrDefault();
                this.RaisePropertyChanged(() => SelectedPendingCount);
            }
        }
        private async Task GetPortCallWithPortAlert()
        {
            // Old expanders are cleaned up and dropped first, so a reload that returns nothing
            // leaves PortExpanderList null instead of showing stale alerts.
            CleanupExpanders();
            SelectedAlert = null;
            this.AddIsBusy();
            // Swaps in a fresh cancellation token through the base helpers before the request
            // starts.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            AcknowledgeAlertRequest request = new AcknowledgeAlertRequest
            {
                IsVesselView = IsVesselView,
                PrtIds = _portIds,
                VesselId = _vesselId,
            };
            List<PortAlertDetail> result = null;
            try
            {
                // The service is called only with a non-blank vessel id and at least one port id;
                // otherwise result stays null and the dialog ends up empty.
                if (!string.IsNullOrWhiteSpace(_vesselId) && _portIds != null && _portIds.Any())
                {
                    result = await this.VMService.DataService.MaintainerService.GetAcknowledgedAlerts(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                ExtractAlerts(result);
                SelectDefaultAlert();
            }

            // Re-evaluated even when nothing was loaded, so the flag drops to false with an empty
            // list.
            UpdateHasUnacknowledgedAlert();
            if (PortExpanderList != null && PortExpanderList.Any())
            {
                // Registers the callback on the expanders so a change in any of them re-evaluates
                // AcknowledgeCommand.
                _portExpanderList.SethasAcknowledgeChanged(OnHasAcknowledgeChanged);
            }

            RaiseCommandChanges();
        }

        private void SelectDefaultAlert()
        {
            if (_portExpanderList != null && _portExpanderList.Any())
            {
                // Only the first expander is asked to choose a default alert.
                _portExpanderList.FirstOrDefault().SelectDefaultAlert();
            }
        }

        private void ExtractAlerts(List<PortAlertDetail> activities)
        {
            if (activities != null && activities.Any())
            {
                PortExpanderList = new PendingAcknowledgeExpanderCollection(NavigationContext);
                foreach (PortAlertDetail activity in activities)
                {
                    // One expander per distinct PortReferenceId, in first-seen order. For alerts
                    // with port ids A, B, A, this yields expanders A and B.
                    if (PortExpanderList.Any(expander => expander.PortId == activity.PortReferenceId)) continue;

                    string portName = string.Empty;
                    // The start port is checked before the end port, so a port that is both gets
                    // the start label. A port matching neither gets an empty header. Example:
                    // start port "X" with start date set gives "Start Port / Location - X - "
                    // followed by the date in the current culture's short format.
                    if (_startPort != null && !string.IsNullOrWhiteSpace(_startPort.PortIdentifier) && _startPort.PortIdentifier == activity.PortReferenceId)
                    {
                        portName += "Start Port / Location - ";
                        portName += activity.PrtName;
                        if (_startDate.HasValue)
                            portName = portName + " - " + _startDate.Value.ToShortDateString();
                    }
                    else if (_endPort != null && !string.IsNullOrWhiteSpace(_endPort.PortIdentifier) && _endPort.PortIdentifier == activity.PortReferenceId)
                    {
                        portName += "End Port / Location - ";
                        portName += activity.PrtName;
                        if (_endDate.HasValue)
                            portName = portName + " - " + _endDate.Value.ToShortDateString();
                    }
                    PortExpanderList.Add(new AcknowledgeExpanderViewModel(NavigationContext)
                    {
                        PortName = portName,
                        PortId = activity.PortReferenceId,
                        OnSelectedItemChanged = OnAlertChanged
                    });
                }

                // Fills each expander in a second pass with every alert for its port, so expander
                // A from the example above receives both A alerts.
                foreach (AcknowledgeExpanderViewModel expander in PortExpanderList)
                {
                    expander.AddAlerts(activities.Where(activity => activity.PortReferenceId == expander.PortId).ToList());
                }
            }
        }

        private void OnAlertChanged(AcknowledgeExpanderViewModel expander)
        {
            if (PortExpanderList != null && PortExpanderList.Any())
            {
                // Clears the selection in every other expander so only one alert is selected
                // across the dialog.
                foreach (AcknowledgeExpanderViewModel ex in PortExpanderList.Where(ex => ex != expander))
                {
                    ex.UnselectAlerts();
                }
                // SelectedAlert mirrors the selection of the expander that raised the change, or
                // becomes null when it has none.
                if (expander != null && expander.Alerts != null && expander.Alerts.SelectedItem != null)
                {
                    SelectedAlert = expander.Alerts.SelectedItem;
                }
                else
                    SelectedAlert = null;
            }
        }

        private void OnSelectedAlertChanged()
        {

        }

        private void ExtractParameters(object parameter)
        {
            // The VesselId, PortId and ParentId keys must be present, or the indexer throws
            // KeyNotFoundException. The start/end keys are optional and fall back to null. A
            // parameter that is not this dictionary type leaves all previous values in place.
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    _vesselId = Convert.ToString(parameters["VesselId"]);
                    // Must be a List<string>; any other type gives null, and the alert load is
                    // then skipped.
                    _portIds = parameters["PortId"] as List<string>;
                    _parentId = Convert.ToString(parameters["ParentId"]);
                    _startPort = parameters.ContainsKey("StartPort") ? parameters["StartPort"] as PortDetail : null;
                    _endPort = parameters.ContainsKey("EndPort") ? parameters["EndPort"] as PortDetail : null;
                    this._startDate = parameters.ContainsKey("StartDate") ? parameters["StartDate"] as DateTime? : null;
                    this._endDate = parameters.ContainsKey("EndDate") ? parameters["EndDate"] as DateTime? : null;
                }
            }
        }
        private void OnHasAcknowledgeChanged()
        {
            RaiseCommandChanges();
        }
        private bool CanAcknowledge()
        {
            return GetAcknowledgeStatus(true);
        }

        private void Acknowledge()
        {
            // Passes false, unlike CanAcknowledge, which passes true, so the collection can check
            // the executing case differently. A failed check shows an error, and nothing is sent.
            if (GetAcknowledgeStatus(false))
            {
                // Not awaited; Acknowledge returns while the request runs.
                Task task = AcknowledgeAsync();
            }
            else
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Kindly acknowledge port alerts.");
        }
        private async Task AcknowledgeAsync()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<AcknowledgeAlertDetails> response = null;
            // GetRequest gives null when there are no expanders, and the service call is then
            // skipped.
            AcknowledgeAlertDetails request = GetRequest();
            try
            {
                if (request != null)
                {
                    response = await this.VMService.DataService.MaintainerService.AcknowledgePortAlerts(request, false, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled or unsuccessful response leaves the dialog open with no message.
            if (response != null && response.OperationSuccess)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Alerts acknowledged successfully.");
                // Broadcasts the acknowledged details along with the parent id before the dialog
                // closes.
                Messenger.Default.Send(new SelectionMessage<AcknowledgeAlertDetails>(response.Result, _parentId, null));
                CloseAfterSave();
            }
        }
        private AcknowledgeAlertDetails GetRequest()
        {
            // Alert ids come from the expander collection as a whole, not just the selected alert.
            if (PortExpanderList != null && PortExpanderList.Any())
            {
                return new AcknowledgeAlertDetails
                {
                    AlertIds = PortExpanderList.GetAlertIds(),
                    VesselId = _vesselId,
                    IsVesselView = IsVesselView
                };
            }

            return null;
        }

        private bool GetAcknowledgeStatus(bool isForCan)
        {
            if (PortExpanderList != null && PortExpanderList.Any())
            {
                // Without expanders, both the command state and the Acknowledge check return
                // false.
                return PortExpanderList.GetAcknowledgeStatus(isForCan);
            }
            return false;
        }

        private void CleanupExpanders()
        {
            if (PortExpanderList != null)
            {
                // Releases the expanders before dropping the reference, so handlers they hold do
                // not outlive a reload.
                PortExpanderList.Cleanup();
                PortExpanderList = null;
            }
        }

        public override void Cleanup()
        {
            // Dropping the field makes the next AcknowledgeCommand read create a new command.
            _acknowledgeCommand = null;

            if (_selectedAlert != null)
            {
                _selectedAlert.Cleanup();
                _selectedAlert = null;
            }

            CleanupExpanders();
            base.Cleanup();
        }
    }
}

/*
 * Drives a dialog where the user picks a vessel position, with its port and dates, inside a date
 * window, then one of that position's agents, and hands the choice back to the screen that opened
 * it. The opener calls Refresh with the vessel id and a callback. RefreshAsync loads permissions
 * and positions, and choosing a position starts the agent lookup, which then selects the first
 * agent. GetPositionList and GetAgentList share the base class's single current cancellation
 * token, and each releases it and creates a new one before calling its service. The Select command
 * passes a PositionAgentDetail to the callback and closes the dialog.
 */
using VesselAgent = EvraTo.DataServices.Shared.Contracts.Common.VesselAgent;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class PositionListDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Set from the control permissions in GetPermissions; it stays false until a load finds a
        /// matching granted entry.
        /// </summary>
        private bool _hasCreatePortCallPermission;
        private string _vesselId;
        private CrewLineupVesselPosition _selectedPosition;
        private List<CrewLineupVesselPosition> _positionList;
        private List<VesselAgent> _agentList;
        private VesselAgent _selectedAgent;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isPortsListBusy;
        private bool _isAgentsListBusy;

        private RelayCommand _searchPositionListCommand;
        private RelayCommand _selectCommand;

        /// <summary>
        /// Callback the opener supplies under the "SetPortAgentMethod" key. Select invokes it with
        /// the chosen details; when it is null, Select only closes the dialog.
        /// </summary>
        private Action<object> _setPortAgentDetails;
        #endregion

        #region Public Properties
        public string VesselId
        {
            get { return _vesselId; }
            set
            {
                if (Set(() => VesselId, ref _vesselId, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public CrewLineupVesselPosition SelectedPosition
        {
            get { return _selectedPosition; }
            set
            {
                // Only a real change starts the agent lookup. The lookup is not awaited, so the
                // setter returns while agents load. Setting null, or a position with a blank
                // PosId, leaves AgentList as it is.
                if (Set(() => SelectedPosition, ref _selectedPosition, value))
                {
                    GetAgentList();
                    RaiseCommandChanges();
                }
            }
        }

        public List<CrewLineupVesselPosition> PositionList
        {
            get { return _positionList; }
            set { Set(() => PositionList, ref _positionList, value); }
        }

        public List<VesselAgent> AgentList
        {
            get { return _agentList; }
            set { Set(() => AgentList, ref _agentList, value); }
        }

        public VesselAgent SelectedAgent
        {
            get { return _selectedAgent; }
            set
            {
                if (Set(() => SelectedAgent, ref _selectedAgent, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Command states are raised again even when the value is unchanged, so
                // SearchPositionListCommand enables as soon as both dates are set.
                Set(() => FromDate, ref _fromDate, value);
                RaiseCommandChanges();
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
                RaiseCommandChanges();
            }
        }

        public bool IsPortsListBusy
        {
            get { return _isPortsListBusy; }
            set { Set(() => IsPortsListBusy, ref _isPortsListBusy, value); }
        }

        public bool IsAgentsListBusy
        {
            get { return _isAgentsListBusy; }
            set { Set(() => IsAgentsListBusy, ref _isAgentsListBusy, value); }
        }

        public RelayCommand SearchPositionListCommand
        {
            get
            {
                // Created on first read. The search can run only while both dates are set, and
                // GetPositionList also needs a non-blank VesselId, so with no vessel the command
                // does nothing.
                return _searchPositionListCommand ?? (_searchPositionListCommand = new RelayCommand(() =>
                {
                    GetPositionList();
                }, () => FromDate != null && ToDate != null));
            }
        }

        public RelayCommand SelectCommand
        {
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect)); }
        }
        #endregion

        #region Constructors
        public PositionListDialogViewModel() : base("Port Planning", "Port Planning")
        {
            // In the designer it fills the date window and runs a refresh with a fixed vessel id
            // and no callback.
            if (IsInDesignMode)
            {
                Initialise();
                Refresh(new Dictionary<string, object>() { { "VesselId", "VESS000123" }, { "SetPortAgentMethod", null } });
            }

            // Any "RefreshVoyageActivities" string message reloads positions for the current
            // vessel and dates; Cleanup removes this registration.
            Messenger.Default.Register<string>(this, "RefreshVoyageActivities", OnRefereshVoyageActivities);
        }
        #endregion

        #region Protected Methods
        protected override void Initialise()
        {
            // The window is centred on today: from midnight 30 days back to midnight 30 days
            // ahead, so 61 calendar days counting both ends.
            FromDate = DateTime.Now.Date.AddDays(-30);
            ToDate = DateTime.Now.Date.AddDays(30);
            AgentList = new List<VesselAgent>();
        }

        public async override Task RefreshAsync(object parameter)
        {
            // A parameter that is not a dictionary keeps the earlier vessel and callback. A
            // dictionary must hold both keys, because the indexer throws when a key is missing.
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                // Setting VesselId also raises the command states again through its setter.
                VesselId = (string)parameters["VesselId"];
                _setPortAgentDetails = (Action<object>)parameters["SetPortAgentMethod"];
            }
            // Only GetPermissions uses this token; GetPositionList releases it and creates its
            // own.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await GetPermissions(token);
            await GetPositionList();
            // A cancelled load can leave PositionList null, so it is replaced with an empty list
            // for the view.
            if (PositionList == null)
            {
                PositionList = new List<CrewLineupVesselPosition>();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises CanExecuteChanged only for commands already created; commands not yet read are
        /// built later with their current conditions.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_selectCommand != null)
            {
                _selectCommand.RaiseCanExecuteChanged();
            }

            if (_searchPositionListCommand != null)
            {
                _searchPositionListCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods

        private void OnRefereshVoyageActivities(string message)
        {
            // The task is discarded, so the handler returns at once and the load finishes on its
            // own.
            _=GetPositionList();
        }

        private async Task GetPermissions(CancellationToken token)
        {
            AddIsBusy();
            List<ControlPermission> permissions = null;
            try
            {
                permissions = await Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("VoyageReporting", token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only a non-empty list changes the flag, so a cancelled or empty lookup keeps its
            // earlier value.
            if (permissions != null && permissions.Any())
            {
                // A permission counts only when its ControlId, as upper-case text, equals this
                // fixed id and its Permission flag is set.
                _hasCreatePortCallPermission = permissions.Any(x => x.ControlId.ToString().ToUpper() == "291DB740-21C8-46A7-8F1C-309157F7A2EB" && x.Permission);
            }
        }

        private async Task GetPositionList()
        {
            if (!string.IsNullOrWhiteSpace(VesselId) && FromDate.HasValue && ToDate.HasValue)
            {
                IsPortsListBusy = true;

                ReleaseCurrentCancelationToken();
                try
                {
                    var positionSearchRequest = new CrewLineupVesselPositionSearchRequest()
                    {
                        VesselId = VesselId,
                        FromDate = FromDate.Value,
                        ToDate = ToDate.Value,
                        IsVoyageDetailRequired = true
                    };
                    // On cancellation the assignment is skipped and PositionList keeps its
                    // previous contents.
                    PositionList = await VMService.DataService.CrewingDataserviceAPI.GetLineupVesselPositions(positionSearchRequest, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    IsPortsListBusy = false;
                }


                if (PositionList != null)
                {
                    // Choosing the first position starts GetAgentList through the SelectedPosition
                    // setter. An empty list gives null, which loads no agents.
                    SelectedPosition = PositionList.FirstOrDefault();
                }
                // With no positions, agents from an earlier position would stay on screen. So the
                // list is swapped for a new empty one, which also raises the change notification
                // that Clear alone would not.
                if ((PositionList == null || !PositionList.Any()) && AgentList != null && AgentList.Any())
                {
                    AgentList.Clear();
                    AgentList = new List<VesselAgent>();
                }
            }
        }

        private async Task GetAgentList()
        {
            // Needs a vessel and a selected position with a PosId; otherwise the current AgentList
            // is left untouched.
            if (!string.IsNullOrWhiteSpace(VesselId) && SelectedPosition != null && !string.IsNullOrWhiteSpace(SelectedPosition.PosId))
            {
                IsAgentsListBusy = true;

                ReleaseCurrentCancelationToken();
                try
                {
                    IVesselServiceCoreAPI vesselServiceCoreAPI = VMService.DataService.VesselServiceCoreAPI;
                    GetVesselAgentsByPositionListRequest request = new GetVesselAgentsByPositionListRequest();
                    request.VesselId = VesselId;
                    request.VesselPositionId = SelectedPosition.PosId;
                    // On cancellation the assignment is skipped, so the previous position's agents
                    // remain.
                    AgentList = await vesselServiceCoreAPI.GetVesselAgentsByPositionList(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Cleared on every exit, so a failed lookup does not leave the list busy.
                    IsAgentsListBusy = false;
                }

                if (AgentList != null)
                {
                    // Preselects the first agent so Select has one without user action; an empty
                    // list gives a null agent.
                    SelectedAgent = AgentList.FirstOrDefault();
                }
            }
        }

        private void Select()
        {
            if (_setPortAgentDetails != null)
            {
                // Port, dates and voyage come from the selected position. Agent fields stay null
                // when no agent is chosen, which CanSelect allows.
                PositionAgentDetail portAgentDetail = new PositionAgentDetail()
                {
                    PortId = SelectedPosition.FromPortId,
                    PortName = SelectedPosition.FromPort,
                    AgentId = SelectedAgent != null ? SelectedAgent.AgentId : null,
                    AgentName = SelectedAgent != null ? SelectedAgent.AgentName : null,
                    ArrivalDate = SelectedPosition.DateOfArrival,
                    DepartureDate = SelectedPosition.DateOfDeparture,
                    CountryCode = SelectedPosition.CountryCode,
                    PositionId = SelectedPosition.PosId,
                    VoyageNumber = SelectedPosition.VoyageNumber
                };
                _setPortAgentDetails.Invoke(portAgentDetail);
            }
            // Closes even when no callback was supplied.
            CloseAfterSave();
        }

        private bool CanSelect()
        {
            // Only a position is required; an agent is optional.
            return SelectedPosition != null;
        }
        #endregion

        #region Life Cycle
        public override void Cleanup()
        {
            // Clears and nulls both lists and the commands, drops the callback and unregisters the
            // message handler before the base cleanup runs.
            if (PositionList != null)
            {
                PositionList.Clear();
                PositionList = null;
            }

            if (_agentList != null)
            {
                _agentList.Clear();
                _agentList = null;
            }

            _selectCommand = null;
            _searchPositionListCommand = null;

            _setPortAgentDetails = null;

            Messenger.Default.Unregister<string>(this, "RefreshVoyageActivities", OnRefereshVoyageActivities);

            base.Cleanup();
        }
        #endregion
    }
}

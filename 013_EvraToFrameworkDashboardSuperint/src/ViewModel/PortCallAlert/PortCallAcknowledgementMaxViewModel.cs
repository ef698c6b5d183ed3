/*
 * Dashboard tile that loads the port-call alerts awaiting acknowledgement for a set of vessels and
 * exposes them for binding. Each alert can be opened in the port services dialog or in voyage
 * reporting. Refresh is the entry point: it reloads only when the type or filter changed, vessels
 * are given and the view key matches this tile. Refresh also keeps the navigation context that the
 * dialog and port-call commands use later. A load fetches from the vessel service, derives a KPI
 * status, tooltip and display port name for each alert, and replaces the whole collection. Cleanup
 * empties the collection and drops the lazily built commands.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.PortCallAlert
{
    public class PortCallAcknowledgementMaxViewModel : TileViewModel
    {
        #region variables
        /// <summary>
        /// The last applied filter id. Together with _typeId it decides whether Refresh reloads.
        /// </summary>
        string _identifier;
        /// <summary>
        /// Kept from the last Refresh that supplied one and passed to the port services dialog and
        /// to CreatePortCall. It stays null if no Refresh ever supplied one.
        /// </summary>
        INavigationContext _navigationContext;
        private SpecialisedObservableCollection<PortAlertAcknowledgementResponse> _awaitingPortCallAlertAcknowledgement;

        private PortAlertAcknowledgementResponse _selectedPortCallAlertAcknowledgement;

        /// <summary>
        /// These commands are built on first access and reset to null in Cleanup, so a later access
        /// builds fresh instances.
        /// </summary>
        private RelayCommand<object> _openPortServicesCommand;
        private RelayCommand<object> _navigateVoyageReportingWithAutoOpenCommand;
        private RelayCommand<object> _navigateVoyageReportingCommand;

        #endregion variables

        #region properties

        public SpecialisedObservableCollection<PortAlertAcknowledgementResponse> AwaitingPortCallAlertAcknowledgement
        {
            get
            {
                return _awaitingPortCallAlertAcknowledgement;
            }
            set
            {
                Set(() => AwaitingPortCallAlertAcknowledgement, ref _awaitingPortCallAlertAcknowledgement, value);
            }
        }

        public PortAlertAcknowledgementResponse SelectedPortCallAlertAcknowledgement
        {
            get
            {
                return _selectedPortCallAlertAcknowledgement;
            }
            set
            {
                Set(() => SelectedPortCallAlertAcknowledgement, ref _selectedPortCallAlertAcknowledgement, value);
            }
        }

        #endregion properties

        #region Commands

        public RelayCommand<object> OpenPortServicesCommand
        {
            get
            {
                return _openPortServicesCommand ?? (_openPortServicesCommand = new RelayCommand<object>(OpenPortServicesExecute));
            }
        }

        public RelayCommand<object> NavigateVoyageReportingWithAutoOpenCommand
        {
            get
            {
                return _navigateVoyageReportingWithAutoOpenCommand ?? (_navigateVoyageReportingWithAutoOpenCommand = new RelayCommand<object>(NavigateVoyageReportWithAutoOpen));
            }
        }

        public RelayCommand<object> NavigateVoyageReportingCommand
        {
            get
            {
                return _navigateVoyageReportingCommand ?? (_navigateVoyageReportingCommand = new RelayCommand<object>(NavigateVoyageReport));
            }
        }

        #endregion Commands

        #region constructor

        /// <summary>
        /// Starts at -1, so the first Refresh whose TypeId differs counts as a change.
        /// </summary>
        int _typeId = -1;

        public PortCallAcknowledgementMaxViewModel(IEventAggregator eventAggregator) : base(eventAggregator, "PortCallAcknowledgementMaxView", true)
        {
        }

        public async override void Refresh(DashboardContentParameters parameter)
        {
            // With the same TypeId and filter id as the last load, nothing happens, even if the
            // vessel list differs. A null or empty vessel list, or another view key, is also
            // ignored.
            if ((_typeId != parameter.TypeId
              || _identifier != parameter.SelectedFilterId)
              && parameter.VesselIds != null && parameter.VesselIds.Any() && parameter.ViewKey == "PortCallAcknowledgementMaxView")
            {
                // The cache is updated before the await, so a repeat Refresh with the same values
                // during a load does not start a second one.
                _typeId = parameter.TypeId;
                _identifier = parameter.SelectedFilterId;
                // A parameter without a context keeps the previously stored one.
                if (parameter.NavigationContext != null)
                {
                    _navigationContext = parameter.NavigationContext;
                }
                await GetAwaitingPortAlertAcknowledgementDetails(parameter.VesselIds);
            }
        }

        private async Task GetAwaitingPortAlertAcknowledgementDetails(List<string> vesselIds)
        {
            // The token created here is passed to the service call. A cancelled call lands in the
            // empty catch with response still the empty list.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Starting from an empty list means a cancelled call falls to the else branch and
            // publishes an empty collection.
            List<PortAlertAcknowledgementResponse> response = new List<PortAlertAcknowledgementResponse>();
            PortAlertAcknowledgementRequest request = new PortAlertAcknowledgementRequest();
            request.VesselIds = vesselIds;
            // Paired with RemoveIsBusy in finally, so the busy mark is undone on success,
            // cancellation or any other exception. Other exceptions still leave this method after
            // the finally.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetAwaitingPortAlertDashboardDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result both give an empty collection rather than null.
            if (response != null && response.Any())
            {
                response = SetPropertiesForPortCallDetails(response);
                // A new collection is assigned instead of filling the old one, so bindings see a
                // single property change.
                AwaitingPortCallAlertAcknowledgement = new SpecialisedObservableCollection<PortAlertAcknowledgementResponse>(response);
            }
            else
            {
                AwaitingPortCallAlertAcknowledgement = new SpecialisedObservableCollection<PortAlertAcknowledgementResponse>();
            }
        }

        /// <summary>
        /// Changes the items in place and returns the same list.
        /// </summary>
        private List<PortAlertAcknowledgementResponse> SetPropertiesForPortCallDetails(List<PortAlertAcknowledgementResponse> response)
        {
            foreach (var item in response)
            {
                // Action and Warning map to NotOkStatus, while Caution and Notification map to
                // NeedsImprovementStatus. The tooltip is the description of the matched priority.
                // A blank or unmatched id leaves KPI and tooltip as the service returned them.
                if (!string.IsNullOrWhiteSpace(item.PriorityId))
                {
                    if (item.PriorityId == EnumsHelper.GetKeyValue(AlertPriority.Action))
                    {
                        item.PortAlertStatusKPI = KPI.NotOkStatus;
                        item.PortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Action);
                    }
                    else if (item.PriorityId == EnumsHelper.GetKeyValue(AlertPriority.Warning))
                    {
                        item.PortAlertStatusKPI = KPI.NotOkStatus;
                        item.PortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Warning);
                    }
                    else if (item.PriorityId == EnumsHelper.GetKeyValue(AlertPriority.Caution))
                    {
                        item.PortAlertStatusKPI = KPI.NeedsImprovementStatus;
                        item.PortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Caution);
                    }
                    else if (item.PriorityId == EnumsHelper.GetKeyValue(AlertPriority.Notification))
                    {
                        item.PortAlertStatusKPI = KPI.NeedsImprovementStatus;
                        item.PortAlertStatusTooltip = EnumsHelper.GetDescription(AlertPriority.Notification);
                    }
                }
                // Set only when both parts are present, with no space after the comma: "Rotterdam"
                // and "NL" give "Rotterdam,NL". Otherwise FullPortName is left untouched.
                if (!string.IsNullOrWhiteSpace(item.FromPortName) && !string.IsNullOrWhiteSpace(item.FromPortCountryCode))
                {
                    item.FullPortName = item.FromPortName + "," + item.FromPortCountryCode;
                }
            }

            return response;
        }

        private void OpenPortServicesExecute(object obj)
        {
            // Any argument that is not a PortAlertAcknowledgementResponse, including null, does
            // nothing.
            if (obj != null && obj is PortAlertAcknowledgementResponse)
            {
                PortAlertAcknowledgementResponse port = obj as PortAlertAcknowledgementResponse;
                // Opens the dialog in view mode with alert, agent and service tabs for the alert's
                // port, vessel and single position id. ParentId is this tile's ID.
                Dictionary<string, object> param = new Dictionary<string, object>()
                        {
                            { "ParentId", ID },
                            {"PortId", port.FromPortId },
                            {"VesselId", port.VesId },
                            { "HasAlertTab", true },
                            { "HasAgentTab", true },
                            { "HasServiceTab", true },
                            { "IsVesselView", IsVesselView },
                            { "PosIdList", new List<string>(){ port.PosId } },
                            { "IsInViewMode", true }
                        };
                VMService.ModuleNavigationService.Common.NavigateToPortServicesDialog(_navigationContext, param);
            }
        }
        private void NavigateVoyageReportWithAutoOpen(object portAlert)
        {
            // Does not navigate by itself. It asks for confirmation, and only an explicit yes
            // reaches EditActivity; a no or an empty answer does nothing.
            if (portAlert != null && portAlert is PortAlertAcknowledgementResponse)
            {
                PortAlertAcknowledgementResponse res = portAlert as PortAlertAcknowledgementResponse;
                VMService.DialogService.Confirm("Activity status must be Confirmed to add an event. Will you like to update the status for activity?", (obj) =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        EditActivity(res);
                    }
                });
            }
        }
        /// <summary>
        /// Opens port-call creation for the alert's vessel and position with editing and
        /// activity-type changes allowed, using the stored navigation context.
        /// </summary>
        private void EditActivity(PortAlertAcknowledgementResponse res)
        {
            var param = new VoyageListParameter()
            {
                VesselId = res.VesId,
                PosId = res.PosId,
                CanEditView = true,
                CanModifyActivityType = true

            };
            VMService.ModuleNavigationService.VoyageReporting.CreatePortCall(_navigationContext, param);
        }
        /// <summary>
        /// Starts voyage reporting for the alert's vessel and position. The vessel preview is built
        /// from the alert's vessel id and name, and no navigation context is passed.
        /// </summary>
        private void NavigateVoyageReport(object portAlert)
        {
            if (portAlert != null && portAlert is PortAlertAcknowledgementResponse)
            {
                PortAlertAcknowledgementResponse res = portAlert as PortAlertAcknowledgementResponse;
                var param = new VoyageListParameter()
                {
                    VesselDetail = new VesselPreview()
                    {
                        Id = res.VesId,
                        Name = res.VesselName
                    },
                    VesselId = res.VesId,
                    PosId=res.PosId
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateStart(param);
            }
        }
        #endregion constructor
        /// <summary>
        /// _typeId and _identifier are not reset here, so a Refresh after Cleanup with the same
        /// values does not reload the list.
        /// </summary>
        public override void Cleanup()
        {
            if (AwaitingPortCallAlertAcknowledgement != null)
            {
                AwaitingPortCallAlertAcknowledgement.Clear();
                AwaitingPortCallAlertAcknowledgement = null;
            }
            _navigateVoyageReportingCommand = null;
            _navigateVoyageReportingWithAutoOpenCommand = null;
            _openPortServicesCommand = null;
            base.Cleanup();
        }
    }
}

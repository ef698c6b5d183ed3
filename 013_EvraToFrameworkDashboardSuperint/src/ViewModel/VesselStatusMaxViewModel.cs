/*
 * Loads port planning rows for the maximised vessel status view. Refresh starts a load only for
 * parameters keyed to this view, and it does not wait for that load to finish. The load marks the
 * tile busy and fetches rows from the superintendent dashboard service using the parameter's type
 * id, three management flags and selected filter. It then publishes the rows as a new collection
 * tied to the navigation context.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Contracts.Custom.VesselStatus;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel
{
    /// <summary>
    /// The maximised vessel status view: the port planning of the dashboard's selection.
    /// </summary>
    public class VesselStatusMaxViewModel : TileViewModel
    {
        private SpecialisedObservableCollection<PortPlanningDetails> _portPlanningDetails;

        public VesselStatusMaxViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "VesselStatusMaxView")
        {
        }

        public SpecialisedObservableCollection<PortPlanningDetails> PortPlanningDetails
        {
            get { return _portPlanningDetails; }
            set { Set(() => PortPlanningDetails, ref _portPlanningDetails, value); }
        }

        /// <summary>
        /// Reloads the port planning for the parameter's type, management flags and filter when the
        /// parameter is for this view.
        /// </summary>
        public override void Refresh(DashboardContentParameters parameter)
        {
            if (parameter != null && parameter.ViewKey == "VesselStatusMaxView")
            {
                // The load is not awaited, so base.Refresh runs before the rows arrive. A second
                // Refresh can start another load while the first is still running, and whichever
                // load finishes last sets the collection.
                _ = LoadPortPlanning(parameter);
            }
            base.Refresh(parameter);
        }

        private async Task LoadPortPlanning(DashboardContentParameters parameter)
        {
            List<PortPlanningDetails> details = null;
            AddIsBusy();
            try
            {
                details = await VMService.DataService.SuperintendentDashboardService.GetPortPlanningDetails(parameter.TypeId, parameter.IsEnteringMgmt, parameter.IsLeftMgmt, parameter.IsLeavingMgmt, parameter.SelectedFilterId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs after success, cancellation or any other exception, so each AddIsBusy is
                // paired with one RemoveIsBusy.
                RemoveIsBusy();
            }
            // Set to null when the fetch was cancelled or returned null. Otherwise a new
            // collection replaces the old one instead of updating it.
            PortPlanningDetails = details == null ? null : new SpecialisedObservableCollection<PortPlanningDetails>(NavigationContext, details);
        }
    }
}

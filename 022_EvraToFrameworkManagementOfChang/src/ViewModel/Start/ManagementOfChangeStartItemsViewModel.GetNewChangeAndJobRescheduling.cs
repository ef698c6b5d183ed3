/*
 * Loads data for the side list's selected item by its ModId: the full change detail, or the work
 * orders tied to it for rescheduling. Both methods mark the view busy around the service call,
 * ignore cancellation, and skip the call when there is no item or the ModId is blank. The results
 * go into fields shared with the rest of the partial class (the detail view model and the linked
 * work order ids) and onto the selected item itself.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Windows.Controls;
using EvraTo.Contracts;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Directives

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public partial class ManagementOfChangeStartItemsViewModel : SideListViewModel<ManagementOfChangeDetailResponseViewModel>
	{
		#region Private Methods

        private async Task GetNewManagementOfChangeAsync(CancellationToken token)
        {
            // Starting at null means a cancelled or skipped load leaves the existing detail view
            // model in place.
            ManagementOfChangeDetail managementOfChangeDetail = null;
            AddIsBusy();
            try
            {
                if ((this.SelectedItem != null) && (!string.IsNullOrWhiteSpace(this.SelectedItem.ModId)))
                {
                    managementOfChangeDetail = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(this.SelectedItem.ModId, token);
                }
                
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Paired with AddIsBusy so the busy state is cleared even when the service call
                // throws.
                RemoveIsBusy();
            }

            if (managementOfChangeDetail != null)
            {
                _managementOfChangeDetail = new ManagementOfChangeDetailViewModel(managementOfChangeDetail, NavigationContext, false) { IsAddMOC = true };
                // Requires _parameter.SelectedVessel to be set whenever a detail is returned.
                _managementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
            }
        }

        

        private async Task GetJobReschedulingDetails(CancellationToken token)
        {
            AddIsBusy();
            // Starting empty means a cancelled or skipped call applies nothing below.
            List<RescheduleViaMocAssociatedJobsResponse> associatedJobsToRescheduleDetails = new List<RescheduleViaMocAssociatedJobsResponse>();
            try
            {
                if (this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.ModId))
                {
                    associatedJobsToRescheduleDetails = await VMService.DataService.VesselPMSService.GetRescheduleViaMocWorkOrdersByModId(this.SelectedItem.ModId, token);
                }
                
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The block writes to SelectedItem, so it is checked again along with the list.
            if (associatedJobsToRescheduleDetails != null && associatedJobsToRescheduleDetails.Any() && this.SelectedItem != null)
            {
                // The linked job is the first row whose PorId equals its PorRequestId; for rows
                // (5,5) and (6,5), row (5,5) is chosen.
                RescheduleViaMocAssociatedJobsResponse linkedJob = associatedJobsToRescheduleDetails.FirstOrDefault(x => x.PorId == x.PorRequestId);
                if (linkedJob != null)
                {
                    _linkedWorkOrderComponentId = linkedJob.ComponentId;
                    _linkedWorkOrderSystemAreaId = linkedJob.SystemAreaId;
                    _linkedWorkOrderId = linkedJob.WorkOrderId;
                    // An approved linked job shows its ApprovedDueDate; any other status shows
                    // RequestedDueDate.
                    this.SelectedItem.NextDueDate = linkedJob.StatusId == EnumsHelper.GetKeyValue(JobStatus.Approved) ? linkedJob.ApprovedDueDate : linkedJob.RequestedDueDate;
                }
                // Holds every returned work order id, including the linked job's.
                _linkedWorkOrderIds = associatedJobsToRescheduleDetails.Select(x => x.WorkOrderId).ToList();
                // Rows with PorId equal to PorRequestId, which includes the linked job, get
                // IsEnabledForSelection false, so only the other jobs can be picked.
                this.SelectedItem.AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(NavigationContext,
                    associatedJobsToRescheduleDetails.Select(x => new RescheduleViaMocAssociatedJobsResponseViewModel(x, NavigationContext)
                    {
                        VesselId = _vesselId,
                        VesselName = _vesselName,
                        IsEnabledForSelection = x.PorId != x.PorRequestId
                    }));
            }
        }

		#endregion Private Methods
	}
}

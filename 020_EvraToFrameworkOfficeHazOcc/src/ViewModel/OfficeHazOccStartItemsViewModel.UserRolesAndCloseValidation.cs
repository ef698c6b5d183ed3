/*
 * Gates closing, deleting and submitting the selected office report behind server calls, and loads
 * the current user and mapped roles that the closure role checks rely on. Each server-bound method
 * brackets its work with AddIsBusy and RemoveIsBusy and swallows cancellation. The validate,
 * delete and submit paths first swap the shared current cancellation token for a fresh one.
 * CreateCategory asks the server to validate the report, then chooses between opening the close
 * view and alerting, based on roles and sign-off dates.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    public partial class OfficeHazOccStartItemsViewModel : SideListViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// Does nothing when validation returns false or is cancelled. The branches are tested in
        /// order. For example, a major case where the user lacks the Vessel role, the MSQ comment
        /// is dated and the fleet manager comment is not, gets the fleet manager alert. Non-major
        /// cases fail every earlier condition, so they always reach the final branch and navigate.
        /// </summary>
        private async Task CreateCategory()
        {
            var result = await ValidateClosedIncident();
            if (result)
            {
                // A user holding both Vessel and Office roles goes straight to the close view,
                // whatever the sign-off dates are.
                if (IsMajorAccidentOrIncidentOrIllness() && IsOfRole(HazOccClosureRoles.Vessel) && IsOfRole(HazOccClosureRoles.Office))
                {
                    VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccCloseReport(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter
                    {
                        ReportId = SelectedItem.Identifier,
                        IncidentCommonDetail = SelectedItem.IncidentCommon,
                        ParentId = ID
                    });
                }
                else if (IsMajorAccidentOrIncidentOrIllness() && !IsOfRole(HazOccClosureRoles.Vessel) && SelectedItem.MsqCommentDate != null && SelectedItem.FleetManagerCommentDate == null)
                {
                    VMService.DialogService.Alert("This Report Is Awaiting final Sign-Off from Fleet Manager");
                }
                else if (IsMajorAccidentOrIncidentOrIllness() && IsOfRole(HazOccClosureRoles.Vessel) && SelectedItem.FleetManagerCommentDate != null && SelectedItem.MsqCommentDate == null)
                {
                    VMService.DialogService.Alert("This Report Is Awaiting Sign-Off from HSEQ Manager");
                }
                else
                {
                    // Reached for non-major cases and for major cases that no earlier branch
                    // caught.
                    VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccCloseReport(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter
                    {
                        ReportId = SelectedItem.Identifier,
                        IncidentCommonDetail = SelectedItem.IncidentCommon,
                        ParentId = ID
                    });
                }
            }
        }

        private async Task LoadCurrentUserAndRoles()
        {
            // The order matters because the role lookup reads _user, which this call assigns.
            await GetCurrentUserAsync(this.GetCurrentCancellationToken());
            await GetMappedRolesForUser(this.GetCurrentCancellationToken());
        }

        private async Task GetMappedRolesForUser(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // With no user or a blank UserId, _mappings keeps whatever value it held before,
                // rather than being cleared.
                if (this._user != null && !string.IsNullOrWhiteSpace(this._user.UserId))
                {
                    _mappings = await VMService.DataService.SSSharedAPI.GetMappedRolesForUser(this._user.UserId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetCurrentUserAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // If this is cancelled, _user is left unchanged.
                this._user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task<bool> ValidateClosedIncident()
        {
            // Stays false when nothing is selected or the call is cancelled, which makes
            // CreateCategory stop silently.
            bool result = false;
            AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            try
            {
                if (SelectedItem != null)
                {
                    result = await VMService.DataService.VesselHazoccService.ValidateOfficeHazOccReport(SelectedItem.Identifier, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return result;
        }

        private async Task DeleteOfficeHazOccReport()
        {
            AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            try
            {
                // A blank identifier skips the call, so response stays null and no message
                // appears.
                if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.Identifier))
                {
                    response = await VMService.DataService.VesselHazoccService.DeleteOfficeHazOcc(SelectedItem.Identifier, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // This is checked after finally, so the busy indicator is already removed before the
            // alert and refresh. A cancelled or unsuccessful delete gives no feedback.
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Info, "Report deleted successfully.");
                Refresh();
            }
        }

        private async Task SendReportForReview()
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.Identifier))
                {
                    response = await VMService.DataService.VesselHazoccService.SendOfficeHazOccReportForReview(SelectedItem.Identifier, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Info, "Report submitted for review successfully.");
                // Refreshes with the submitted report's identifier, unlike the delete path, which
                // calls Refresh.
                RefreshList(SelectedItem.Identifier);
            }
        }
    }
}

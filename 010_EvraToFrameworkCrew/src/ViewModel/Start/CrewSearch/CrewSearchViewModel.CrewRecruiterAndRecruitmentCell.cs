/*
 * Bulk edits on the rows selected in the crew search grid: planning cell, technical fleet,
 * recruiter and recruitment cell. Dialog callbacks patch the selected rows in place and then call
 * RaiseCommandChanges so that command availability is checked again. Assigning a recruiter asks a
 * Yes/No question first, then calls the data service, then updates the rows locally only if the
 * call succeeds. The two public loaders fill the mobilisation and CMP cell lists from per-list
 * caches. Each loader releases the current cancellation token and creates a new one before it
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel: DetailViewModel
    {
        #region method
        /// <summary>
        /// Only selected rows whose CrewId appears in crewId are changed, so rows the dialog did
        /// not save keep their old cell.
        /// </summary>
        private void OnPlanningCellUpdated(bool success, string planningCellId, string planningCellDescription, List<string> crewId)
        {
            if (success && CrewSearchList != null && CrewSearchList.SelectedItems.Any(x => x.Entity != null))
            {
                // ToList copies the selection so the loop does not enumerate the live collection
                // while row properties are being set.
                foreach (var searchResult in CrewSearchList.SelectedItems.ToList())
                {
                    if (searchResult != null && searchResult.Entity != null && crewId.Contains(searchResult.CrewId))
                    {
                        searchResult.PlanningCellId = planningCellId;
                        searchResult.CrewPlanningCell = planningCellDescription;

                        // An empty or whitespace cell id means the cell was cleared, so the
                        // restricted status falls back to the cached Proactive key and
                        // description.
                        if (string.IsNullOrWhiteSpace(planningCellId))
                        {
                            searchResult.PlanningRestrictedStatusId = VesselConfigurationRuleType.Proactive.GetCachedKeyInt();
                            searchResult.PlanningRestrictedStatusDescription = VesselConfigurationRuleType.Proactive.GetCachedDescription();
                        }
                    }
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Unlike the planning cell callback, there is no crew id filter: every selected row with
        /// an entity gets the new fleet description.
        /// </summary>
        private void OnTechnicalFleetUpdated(bool success, string fleetDescription)
        {
            if (success && CrewSearchList != null && CrewSearchList.SelectedItems.Any(x => x.Entity != null))
            {
                foreach (var searchResult in CrewSearchList.SelectedItems.ToList())
                {
                    if (searchResult != null && searchResult.Entity != null)
                    {
                        searchResult.FleetDescription = fleetDescription;
                    }
                }

                RaiseCommandChanges();
            }
        }

        private bool CanAssignUserAsCrewRecruiter()
        {
            // All is true on an empty selection, so a non-empty list with nothing selected still
            // enables the command; any selected row without a recruitment cell id disables it.
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.All(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.CrewRecruitmentCellId));
        }
        private void AssignUserAsCrewRecruiter()
        {
            if (CanAssignUserAsCrewRecruiter())
            {
                DialogParameters dialog = new DialogParameters
                {
                    Content = "Are you sure you want to update recruiter for selected crew(s)?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async (value) =>
                    {
                        // The dialog result is a nullable bool; null (dialog dismissed) or false
                        // ("No") leaves the data unchanged.
                        if (value != null && value.Value)
                        {
                            await UpdateSelectedCrewRecruiterAsync();
                        }
                    }
                };

                VMService.DialogService.Confirm(dialog);
            }
        }
        private async Task UpdateSelectedCrewRecruiterAsync()
        {
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is restored even
            // when the call is cancelled or throws.
            AddIsBusy();
            bool isSuccess = false;

            try
            {
                // Only crew ids from rows that pass the same filter as
                // CanAssignUserAsCrewRecruiter are sent.
                isSuccess = await VMService.DataService.CrewingDataserviceAPI.AssaignUserAsCrewRecruiter(CrewSearchList.SelectedItems.Where(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.CrewRecruitmentCellId)).ToList().Select(y => y.Entity.CrewId).ToList(), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves isSuccess false, so cancellation also shows the failure
            // alert.
            if (isSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Success! Crew details have been updated.");
                // The rows are updated locally with the current user's display name only after the
                // service reports success, using the same filter as the request.
                CrewSearchList.SelectedItems.Where(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.CrewRecruitmentCellId)).ToList().ForEach(x => x.CrewRecruiterName = VMService.ModuleService.VesselUserDetail.UserDisplayName);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failure! Unable to update Crew Details.");
            }
        }

        private bool CanReassignRecruitmentCell()
        {
            // Needs only one selected row with an entity, unlike the recruiter command, which
            // needs every selected row to qualify.
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any(x => x != null && x.Entity != null);
        }
        private void ReassignRecruitmentCell()
        {
            if (CanReassignRecruitmentCell())
            {
                VMService.ModuleNavigationService.Crew.NavigateReassignCrewRecruitmentDetailsDialogView(NavigationContext, CrewSearchList.SelectedItems.Where(y => y != null && y.Entity != null).Select(y => y.Entity.CrewId).ToList(), OnReassignCrewRecruitmentDetailsSave);
            }
        }
        /// <summary>
        /// Applies the saved recruiter and cell to every selected row with an entity, with no crew
        /// id filter.
        /// </summary>
        private void OnReassignCrewRecruitmentDetailsSave(bool success, string recruitmentCellId, string recruitmentCellDescription, string recruiterName)
        {
            if (success && CrewSearchList != null && CrewSearchList.SelectedItems.Any(x => x.Entity != null))
            {
                foreach (var searchResult in CrewSearchList.SelectedItems.ToList())
                {
                    if (searchResult != null && searchResult.Entity != null)
                    {
                        searchResult.CrewRecruiterName = recruiterName;
                        searchResult.CrewRecruitmentCellId = recruitmentCellId;
                        searchResult.CrewRecruitmentCellDesc = recruitmentCellDescription;
                    }
                }

                RaiseCommandChanges();
            }
        }

        public async Task GetLoginUserMobilisationCellList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // First call: the cache is null, so the pool is fetched, stored in the cache and
                // copied into the list. Later calls copy from the cache without a service call. An
                // empty result leaves the cache empty, so the next call fetches again. On
                // cancellation the list keeps its previous value.
                _loginUserMobilisationCellList = (_loginUserMobilisationCellListCache == null || !_loginUserMobilisationCellListCache.Any()) ? (_loginUserMobilisationCellListCache = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolByType(CrewPoolType.PlanningCrewMember, true, token)).ToList() : _loginUserMobilisationCellListCache.ToList();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public async Task GetLoginUserCMPCellList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // Same cache-or-fetch pattern as the mobilisation list, but for the
                // CrewMovementPlanner pool.
                _loginUserCMPCellList = (_loginUserCMPCellListCache == null || !_loginUserCMPCellListCache.Any()) ? (_loginUserCMPCellListCache = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolByType(CrewPoolType.CrewMovementPlanner, true, token)).ToList() : _loginUserCMPCellListCache.ToList();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanReAssignPlanningCell()
        {
            // Needs only a non-empty selection; unlike the other checks, it does not look at row
            // entities.
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any();
        }

        #endregion
    }
}

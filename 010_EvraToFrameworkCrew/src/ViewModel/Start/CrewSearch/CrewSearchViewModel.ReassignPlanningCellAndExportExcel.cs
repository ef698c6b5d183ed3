/*
 * Handles three crew-search commands: reassigning the planning cell of selected crew, reassigning
 * their technical fleet cell, and exporting the results to Excel. For planning-cell reassignment,
 * it rebuilds a combined list of the login user's planning, mobilisation and CMP cells. It then
 * filters the selected crew by rules that depend on whether the user has master planner access,
 * and either opens the reassignment dialog with the eligible crew IDs or shows an information
 * alert. For export, it can first fetch attribute details from the service and write them onto
 * each row before exporting.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Navigation;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Resource.Properties;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        private async void ReAssignPlanningCell()
        {
            // The combined list must exist and be empty before the planning-cell fetch is awaited,
            // because GetLoginUserPlanningCellList appends to it only when it is non-null; without
            // the Clear, repeated commands would stack duplicate cells.
            if (_loginUserPlanningMobCellList == null)
            {
                _loginUserPlanningMobCellList = new List<Lookup>();
            }
            else
            {
                _loginUserPlanningMobCellList.Clear();
            }
            await GetLoginUserPlanningCellList();
            await GetLoginUserMobilisationCellList();
            await GetLoginUserCMPCellList();
            // Mobilisation and CMP cells are appended after the planning cells, so the dialog
            // receives planning, then mobilisation, then CMP entries.
            if (_loginUserMobilisationCellList != null && _loginUserMobilisationCellList.Any())
            {
                _loginUserPlanningMobCellList?.AddRange(_loginUserMobilisationCellList);
            }
            if (_loginUserCMPCellList != null && _loginUserCMPCellList.Any())
            {
                _loginUserPlanningMobCellList?.AddRange(_loginUserCMPCellList);
            }
            // Master planner users take this branch only when something is selected. With an empty
            // selection, control falls to the next branch, which then filters nothing and shows
            // the alert if the user has cells or the bio-data right.
            if (CrewSearchList != null && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any() && HasMasterPlannerControlAccess) // Case : MP (Admin and Non-Admin)
            {
                var crewList = new List<string>();
                // Crew with a blank PlanningCellId (pool open) are accepted whatever their status
                // or planned-record count.
                crewList.AddRange(CrewSearchList.SelectedItems.ToList().Where(x => string.IsNullOrWhiteSpace(x.Entity.PlanningCellId)).Select(y => y.Entity.CrewId).ToList()); // Case : Pool Status Open
                // Crew who already have a cell qualify only if their upper-cased status differs
                // from the cached ONBOARD and OVERLAP descriptions and they have zero planned
                // records. For example, a crew member with two future records is dropped.
                crewList.AddRange(CrewSearchList.SelectedItems.ToList().Where(x => !string.IsNullOrWhiteSpace(x.Entity.PlanningCellId)
                                                            && x.Entity.CrewStatus.ToUpper() != EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription<CrewStatus>(CrewStatus.ONBOARD)
                                                            && x.Entity.CrewStatus.ToUpper() != EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription<CrewStatus>(CrewStatus.OVERLAP) 
                                                            && x.Entity.NumberOfRecordsPlanned < 1).Select(y => y.Entity.CrewId).ToList()); // Seafarers that are not OnBoard and has Not Future Planning Assignment records.
                if (crewList != null && crewList.Any())
                {
                    // True when at least one accepted crew member carries the Restricted key, so
                    // the dialog can treat the batch as containing restricted crew.
                    var isRestrictedCrewSelected =
                        CrewSearchList.SelectedItems.Any(x => crewList.Any(crw => string.Equals(crw, x.Entity.CrewId)) &&
                                                              Equals(x.Entity.PlanningRestrictedStatusId, EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(VesselConfigurationRuleType.Restricted)));
                    VMService.ModuleNavigationService.Crew.NavigateReAssignPlanningCellDialogView(NavigationContext, crewList, _loginUserPlanningMobCellList, OnPlanningCellUpdated, isRestrictedCrewSelected);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "Planning cell will be updated only for -\r\n" +
                        "• Seafarer(s) that are assigned to your planning\n" +
                        "  cell or have pool status open.\r\n" +
                        "• Seafarer(s) that are not onboard or do not\n" +
                        "  have any active future planning records.\r\n" +
                        "• Seafarer(s) that are restricted can only be reassigned by admin.");
                }
            }
            else if (CrewRoleRightsBasedAction.BioDataRestrictedCrewPlanCMPAccess || (_loginUserPlanningMobCellList != null && _loginUserPlanningMobCellList.Any())) // Case : NON-MP (Admin and Non-Admin)
            {
                // Keys and descriptions are read once here so the eligibility delegate below does
                // not look them up for every selected row.
                var restrictedKey = EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(VesselConfigurationRuleType.Restricted);
                var openKey = EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(VesselConfigurationRuleType.Open);
                var onboard = EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewStatus.ONBOARD);
                var overlap = EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewStatus.OVERLAP);

                var planningCellIds = _loginUserPlanningMobCellList?.Select(y => y.Identifier).ToList();
                var cmpCellIds = _loginUserCMPCellList?.Select(y => y.Identifier).ToList();

                var hasBioAccess = CrewRoleRightsBasedAction.BioDataRestrictedCrewPlanCMPAccess;

                var crewList = new List<string>();

                // Rules are checked in order and the first match decides, so reordering them
                // changes the outcome. Statuses are compared exactly here, without the
                // upper-casing used in the master planner branch.
                Func<CrewSearchResult, bool> isEligibleForReAssignPlanningCell = (e) =>
                {
                    var isPoolOpen = string.IsNullOrWhiteSpace(e.PlanningCellId);
                    var isOpen = e.PlanningRestrictedStatusId == openKey;
                    var isRestricted = e.PlanningRestrictedStatusId == restrictedKey;
                    // Membership uses substring Contains, not equality, so a user cell ID of "A1"
                    // also matches a crew cell ID of "A12".
                    var isBelongsToPlanning = planningCellIds != null && !string.IsNullOrWhiteSpace(e.PlanningCellId) &&
                                              planningCellIds.Any(cellId => e.PlanningCellId.Contains(cellId));
                    var isBelongsToCMP = cmpCellIds != null && !string.IsNullOrWhiteSpace(e.CMPCellId) && cmpCellIds.Any(cellId => e.CMPCellId.Contains(cellId));
                    var isOnboardOrOverlap = e.CrewStatus == onboard || e.CrewStatus == overlap;
                    var hasFutureRecords = e.NumberOfRecordsPlanned >= 1;
                    var isCMPRestrictedRankCategory = e.IsCmpCellRestrictedRankCategory ?? false;

                    //OK : If pool open - restricted crews only with the Bio Data right.
                    if (isPoolOpen)
                        return !isRestricted || hasBioAccess;
                    //NO : If it is onboard or overlap or has future records - not allowed to re-assign.
                    if (isOnboardOrOverlap || hasFutureRecords)
                        return false;
                    //OK : Open crews can be re-assigned.
                    if (isOpen)
                        return true;
                    //OK : For Restricted Crew - only if he has the right he can reassign restricted crews.
                    if (isRestricted && hasBioAccess)
                        return true;
                    //NO : For Restricted CMP Cell - if he is a Bio Data Restricted Rank Category and has no rights he cannot reassign.
                    if (isRestricted && isCMPRestrictedRankCategory && !hasBioAccess)
                        return false;
                    // Reached by crew whose status is neither Open nor Restricted, and by
                    // restricted crew without the bio-data right who are not in a CMP-restricted
                    // rank category. For example, a crew member with status key 3 (neither key),
                    // not onboard and with zero records, is accepted only if one of the user's
                    // cell IDs is contained in their planning or CMP cell ID.
                    return isBelongsToPlanning || isBelongsToCMP;
                }; //Local function delegate

                crewList.AddRange(CrewSearchList.SelectedItems.ToList().Select(x=>x.Entity).ToList().Where(isEligibleForReAssignPlanningCell).Select(e => e.CrewId).ToList());

                if (crewList != null && crewList.Any())
                {
                    var isRestrictedCrewSelected =
                        CrewSearchList.SelectedItems.Any(x => crewList.Any(crw => string.Equals(crw, x.Entity.CrewId)) &&
                                                              Equals(x.Entity.PlanningRestrictedStatusId, EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(VesselConfigurationRuleType.Restricted)));
                    VMService.ModuleNavigationService.Crew.NavigateReAssignPlanningCellDialogView(NavigationContext, crewList, _loginUserPlanningMobCellList, OnPlanningCellUpdated, isRestrictedCrewSelected);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "Planning cell will be updated only for -\r\n" +
                        "• Seafarer(s) that are assigned to your planning\n" +
                        "  cell or have pool status open.\r\n" +
                        "• Seafarer(s) that are not onboard or do not\n" +
                        "  have any active future planning records.\r\n" +
                        "• Seafarer(s) that are restricted can only be reassigned by admin.");
                }
            }
            else
            {
                // Reached when the user lacks master planner access or has nothing selected, has
                // no bio-data right, and the combined cell list is empty.
                VMService.DialogService.AlertOnUI(MessageType.Information, "Cannot perform this operation as you are not part of any planning cell.");
            }
        }
    
        /// <summary>
        /// Requires a non-empty result list and at least one selected row. Unlike planning-cell
        /// reassignment, no per-crew eligibility filtering is applied.
        /// </summary>
        private bool CanReAssignFleetCell()
        {
            return (CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any());
        }

        private void ReAssignFleetCell()
        {
            // Every selected crew ID is passed unfiltered, and OnTechnicalFleetUpdated is handed
            // over as the dialog callback.
            VMService.ModuleNavigationService.Crew.NavigateToReAssignTechnicalFleetDialogViewModel(NavigationContext, new CrewNavParam()
            {
                CrewIds = CrewSearchList.SelectedItems.Select(x => x.Entity.CrewId).ToList(),

            }, OnTechnicalFleetUpdated);


        }

        #region Common Data 

        public async Task GetLoginUserPlanningCellList()
        {
            // A fresh token is created after the current one is released, and it is used only for
            // the service call made on a cache miss.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // A non-empty cache is copied with ToList, so later changes to
                // _loginUserPlanningCellList do not touch the cache. An empty cache triggers a
                // service call whose result is stored as the new cache, so an empty server result
                // is requested again on the next call.
                _loginUserPlanningCellList = (_loginUserPlanningCellListCache != null && _loginUserPlanningCellListCache.Any()) ?
                                                _loginUserPlanningCellListCache.ToList() :
                                                 (_loginUserPlanningCellListCache = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolByType(CrewPoolType.PLANNING_CELL, true, token)).ToList();
                if (_loginUserPlanningCellList != null && _loginUserPlanningCellList.Any() && _loginUserPlanningMobCellList != null)
                {
                    // Appending here is what fills the combined list that ReAssignPlanningCell
                    // clears beforehand.
                    _loginUserPlanningMobCellList.AddRange(_loginUserPlanningCellList);
                }
            }
            catch (OperationCanceledException)
            {
                //Do nothing - operation was suppose to be cancelled on user request.
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        #endregion Common Data 
        
        private bool CanExportExcel()
        {
            // The command's availability follows whichever view is shown, so the document view
            // with no documents disables export even when crew rows exist.
            return IsDocumentViewVisible // Document View
                ? CrewDocumentSearchCollection != null && CrewDocumentSearchCollection.Any()
                : CrewSearchList != null && CrewSearchList.Any();
        }

        private async void ExportExcel()
        {
            if (IsDocumentViewVisible)
            {
                Export(null, CrewDocumentSearchCollection);
            }
            else {
                // Collects distinct attribute IDs across all rows, not only selected ones. For
                // example, rows with [a, b] and [b, c] give [a, b, c].
                var attributeIds = CrewSearchList
                                    .Where(x => x.Entity != null && x.Entity.AttributeIDs != null && x.Entity.AttributeIDs.Any())
                                    .SelectMany(x => x.Entity.AttributeIDs).Distinct().ToList();
                List<string> crewIds = null;
                // Crew IDs are used only as a fallback when no row carries attribute IDs; they are
                // taken from rows with a MatchedAttributeCount value. Otherwise crewIds stays null
                // in the request.
                if (attributeIds == null || !attributeIds.Any())
                    crewIds = CrewSearchList.Where(x => x.Entity != null && x.Entity.MatchedAttributeCount.HasValue).Select(x => x.Entity.CrewId).ToList();

                // Attribute details are fetched only when the attributes column is visible, so
                // hidden attributes are never requested.
                if (((attributeIds != null && attributeIds.Any()) || (crewIds != null && crewIds.Any())) && ColumnsVisibility.IsAttributesVisible)
                {
                    await FetchAttributeDetails(attributeIds, crewIds);
                }
                // The export runs after the awaited fetch, so rows already carry their
                // CrewAttributeDetails text when Export reads the list.
                Export(CrewSearchList, null);
            }
        }

        /// <summary>
        /// A cancelled request leaves result null, so the export proceeds with each row's existing
        /// attribute text.
        /// </summary>
        private async Task FetchAttributeDetails(List<string> attributeIds, List<string> crewIds)
        {
            List<CrewAttributeDetails> result = null;
            AddIsBusy();
            try
            {
                // Uses the current token without creating a new one, so it shares cancellation
                // with whatever operation currently owns that token.
                result = await VMService.DataService.SSCrewingAPI.GetCrewAttributeDetails(new CrewAttributeExportDetailsRequest()
                {
                    AttributeIds = attributeIds,
                    CrewIds = crewIds
                   
                }, GetCurrentCancellationToken()); 
                    
            }
            catch (OperationCanceledException)
            {
                //Do nothing - operation was suppose to be cancelled on user request.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                var resultCrewIds = result.Select(x => x.CrewId).Distinct().ToList();
                // Only rows whose crew ID appears in the result are updated, and other rows keep
                // any earlier CrewAttributeDetails value.
                foreach (var item in CrewSearchList.Where(x => x.Entity != null && resultCrewIds.Contains(x.Entity.CrewId)))
                {
                    // All values for one crew are joined with Environment.NewLine in result order.
                    // For example, C1 with values "x" and "y" becomes "x" and "y" on separate
                    // lines.
                    item.CrewAttributeDetails = string.Join(Environment.NewLine, result.Where(x => x.CrewId == item.Entity.CrewId).Select(x => x.AttributeValue).ToArray());
                }
            }
        }
    }
}

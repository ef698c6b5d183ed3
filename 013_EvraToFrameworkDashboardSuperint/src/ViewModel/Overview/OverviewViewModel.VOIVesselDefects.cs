/*
 * Loads pending-approval defect summaries for five VOI categories of the selected item, labels
 * each with a readable VOI description, and turns them into per-rating vessel counts for the
 * overview tile. GetSelectedVOIVesselDefects fetches and merges the summaries into
 * _selectedVOIVesselDetails, then calls SetDefectVOIHeaderStatistics, which reads only that field.
 * That order matters: the statistics must be built after the field is refilled. GetMenuItemType
 * maps the current user menu item type to a short code and also stores that type in
 * _userMenuItemType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.Marine.DefectManager;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal partial class OverviewViewModel : TileViewModel
    {
        #region Private Methodss

        /// <summary>
        /// Get selected VOI vessel details
        /// </summary>
        private async Task GetSelectedVOIVesselDefects() 
        {
            // Each per-call list starts empty and is replaced by the awaited result cast to List.
            // If a result is null, the AddRange below throws; if it is another collection type,
            // the cast throws. In both cases the catch below swallows the error.
            List<PendingApprovalDefectsSummary> VOI1Defects = new List<PendingApprovalDefectsSummary>();
            List<PendingApprovalDefectsSummary> VOI2Defects = new List<PendingApprovalDefectsSummary>();
            List<PendingApprovalDefectsSummary> VOI3Defects = new List<PendingApprovalDefectsSummary>();
            List<PendingApprovalDefectsSummary> VOI4Defects = new List<PendingApprovalDefectsSummary>();
            List<PendingApprovalDefectsSummary> VOI5Defects = new List<PendingApprovalDefectsSummary>();
            List<PendingApprovalDefectsSummary> finalVOIList = new List<PendingApprovalDefectsSummary>();
            // The field is reset before any fetching, so a failed load leaves an empty list rather
            // than the previous selection's data. The statistics step then shows zero for every
            // rating.
            _selectedVOIVesselDetails = new List<PendingApprovalDefectsSummary>();

            int typeId = GetTypeIdInput();

            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy indicator is
            // cleared even when a service call throws.
            AddIsBusy();
            try
            {
                // The five calls are awaited one after another and differ only in the integer
                // argument, 5 through 9. One failing call discards the results of the calls before
                // it, because the field is assigned only at the end of the try block.
                VOI1Defects = (List<PendingApprovalDefectsSummary>)await VMService.DataService.SuperintendentDashboardService.GetPendingApprovalDefectActivities(
             typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, 5, _selectedId);
                VOI2Defects = (List<PendingApprovalDefectsSummary>)await VMService.DataService.SuperintendentDashboardService.GetPendingApprovalDefectActivities(
             typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, 6, _selectedId);
                VOI3Defects = (List<PendingApprovalDefectsSummary>)await VMService.DataService.SuperintendentDashboardService.GetPendingApprovalDefectActivities(
             typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, 7, _selectedId);
                VOI4Defects = (List<PendingApprovalDefectsSummary>)await VMService.DataService.SuperintendentDashboardService.GetPendingApprovalDefectActivities(
             typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, 8, _selectedId);
                VOI5Defects = (List<PendingApprovalDefectsSummary>)await VMService.DataService.SuperintendentDashboardService.GetPendingApprovalDefectActivities(
             typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, 9, _selectedId);

                // Results are concatenated in call order with no de-duplication, so a summary
                // returned by two calls appears twice.
                finalVOIList.AddRange(VOI1Defects);
                finalVOIList.AddRange(VOI2Defects);
                finalVOIList.AddRange(VOI3Defects);
                finalVOIList.AddRange(VOI4Defects);
                finalVOIList.AddRange(VOI5Defects);

                if (finalVOIList != null && finalVOIList.Count > 0)
                {
                    foreach (PendingApprovalDefectsSummary item in finalVOIList)
                    {
                        // Items whose VOIRating is null or empty keep their existing VOI text.
                        if (!string.IsNullOrEmpty(item.VOIRating))
                        {
                            VOIRatings voiRating = VOIRatings.VOI1;
                            // The stored rating id string is converted to the VOIRatings value.
                            // Its description is written into item.VOI, changing the returned
                            // objects in place.
                            voiRating = EnumsHelper.GetEnumById<VOIRatings>(item.VOIRating);
                            item.VOI = EnumsHelper.GetDescription(voiRating);
                        }
                    }
                }
                // The field is assigned only after all five calls and the labelling have
                // succeeded.
                _selectedVOIVesselDetails = finalVOIList;
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }

            // Showing Cumalative VOI vessel Count
            SetDefectVOIHeaderStatistics();
        }

        /// <summary>
        /// Set the Cumulative VOi vessel count
        /// </summary>
        private void SetDefectVOIHeaderStatistics()
        {
            // Groups by the raw VOIRating string and counts distinct VesId values per group.
            // Example: items (vessel 10, rating A), (10, A), (11, A), (10, B) give A = 2 and B =
            // 1. A group whose key matches none of the five enum keys, including a null rating, is
            // ignored below.
            var groups = _selectedVOIVesselDetails
            .GroupBy(v => v.VOIRating)
            .Select(g => new
            {
                VOIRating = g.Key,
                VesselCount = g.Select(v => v.VesId).Distinct().Count()
            })
            .ToList();

            // Always builds exactly five rows in VOI1 to VOI5 order, even when a rating has no
            // data. A vessel with defects under two ratings is counted in both rows.
            SelectedVOIVessels = new List<OverviewVOIVesselDetailsViewModel>
            {
                new OverviewVOIVesselDetailsViewModel("VOIVesselsContentKey", 0)
                {
                    // Id holds the enum key used to match a group, and Statistic holds its display
                    // description. Count falls back to 0 when no group has that key.
                    Id = EnumsHelper.GetKeyValue(VOIRatings.VOI1),
                    Statistic = EnumsHelper.GetDescription(VOIRatings.VOI1),
                    Count = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI1))
              ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI1)).VesselCount : 0,
                },
                new OverviewVOIVesselDetailsViewModel("VOIVesselsContentKey", 0)
                {
                    Id = EnumsHelper.GetKeyValue(VOIRatings.VOI2),
                    Statistic = EnumsHelper.GetDescription(VOIRatings.VOI2),
                    Count = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI2))
              ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI2)).VesselCount : 0,
                },
                new OverviewVOIVesselDetailsViewModel("VOIVesselsContentKey", 0)
                {
                    Id = EnumsHelper.GetKeyValue(VOIRatings.VOI3),
                    Statistic = EnumsHelper.GetDescription(VOIRatings.VOI3),
                    Count = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI3))
              ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI3)).VesselCount : 0,
                },
                new OverviewVOIVesselDetailsViewModel("VOIVesselsContentKey", 0)
                {
                    Id = EnumsHelper.GetKeyValue(VOIRatings.VOI4),
                    Statistic = EnumsHelper.GetDescription(VOIRatings.VOI4),
                    Count = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI4))
              ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI4)).VesselCount : 0,
                },
                new OverviewVOIVesselDetailsViewModel("VOIVesselsContentKey", 0)
                {
                    Id = EnumsHelper.GetKeyValue(VOIRatings.VOI5),
                    Statistic = EnumsHelper.GetDescription(VOIRatings.VOI5),
                    Count = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI5))
              ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI5)).VesselCount : 0,
                }
            };

            // The same five counts are written again into the response object. If the matching
            // rule changes, it must change here and in the rows above to keep the two consistent.
            _defectDashboardDetailResponse = new DefectDashboardVOIRatingVesselCountDetailResponse()
            {
                VOIRating1VesselsCount = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI1))
                                        ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI1)).VesselCount : 0,
                VOIRating2VesselsCount = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI2))
                                        ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI2)).VesselCount : 0,
                VOIRating3VesselsCount = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI3))
                                        ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI3)).VesselCount : 0,
                VOIRating4VesselsCount = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI4))
                                        ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI4)).VesselCount : 0,
                VOIRating5VesselsCount = groups.Any(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI5))
                                        ? groups.FirstOrDefault(x => x.VOIRating == EnumsHelper.GetKeyValue(VOIRatings.VOI5)).VesselCount : 0
            };
        }

        /// <summary>
        /// Get Menu Item type
        /// </summary>
        private string GetMenuItemType()
        {
            // Side effect: the resolved type is stored in _userMenuItemType before the code is
            // chosen.
            _userMenuItemType = GetVesselMenuItemType();
            switch (_userMenuItemType)
            {
                // Stacked case labels share one return, so both container variants map to "C".
                case UserMenuItemType.Container:
                case UserMenuItemType.ContainerManager: return "C";

                // Both offshore variants likewise map to "O".
                case UserMenuItemType.OffShore:
                case UserMenuItemType.OffShoreManager: return "O";

                case UserMenuItemType.Fleet: return "F";

                case UserMenuItemType.Unknown: return "U";

                case UserMenuItemType.RegionManager: return "R";

                case UserMenuItemType.LineManager: return "L";

                case UserMenuItemType.ExternalManager: return "EM";

                case UserMenuItemType.RegionEnttManager: return "RE";

                case UserMenuItemType.LinerManagerExtManager: return "LM";

                case UserMenuItemType.RegionLineManager: return "RL";

                // Any value not listed above yields an empty string rather than an exception.
                default:
                    return "";
            }
        }
        #endregion
    }
}

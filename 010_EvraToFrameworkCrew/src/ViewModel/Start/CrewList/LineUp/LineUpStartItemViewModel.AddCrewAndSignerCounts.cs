/*
 * Refreshes, adds and tallies the on-signer and off-signer crew rows of a crew line-up detail. The
 * two refresh methods query the crewing service for off-signers or on-signers and swap the
 * matching rows of CrewLineupDetails for new view models, then rebuild the lineup list and travel
 * summary counts. Adding crew works in one of two ways: TPA control data is checked before
 * navigating to a new-crew screen, or a line-up add-crew screen is opened whose callback merges
 * the chosen crew into the lists. After a merge, rank-category counts and planning status are
 * recomputed for each list that changed. Service calls are bracketed by AddIsBusy and
 * RemoveIsBusy, and a cancelled call leaves the lists and navigation untouched.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start.CrewList.LineUp;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Reloads the selected off-signers named by searchRequest and replaces their rows in
        /// CrewLineupDetails.OffsignerList in place, so list positions are kept. Rows with no match
        /// in the service result stay as they are.
        /// </summary>
        private async Task UpdateLineupSelectedOffSignerCrewDetailsAsync(CrewSearchRequestForLineup searchRequest)
        {
            // A null request or an empty ServiceIds list returns at once, without calling the
            // service or touching the busy indicator.
            if (searchRequest != null && searchRequest.ServiceIds != null && searchRequest.ServiceIds.Any())
            {
                // The busy count is raised before the call and lowered in finally, so it stays
                // balanced whether the call succeeds, is cancelled or throws.
                AddIsBusy();

                // Stays null if the call is cancelled, which makes the update step below do
                // nothing.
                List<LineupCrewDetail> result = null;
                try
                {
                    result = await VMService.DataService.SSCrewingAPI.GetOffSignersAsync(searchRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Only an existing non-empty list is refreshed; the service result never adds new
                // rows here.
                if (CrewLineupDetails != null && CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any())
                {
                    // Proceeds only if at least one returned row shares a CrewServiceId with the
                    // list. For example, list service ids {5, 7} and result ids {7, 9} pass this
                    // check, and the row for 9 is then skipped in the loop because no list entry
                    // matches it.
                    if (result != null && result.Any(x => CrewLineupDetails.OffsignerList.Select(y => y.CrewServiceId).ToList().Contains(x.CrewServiceId)))
                    {
                        foreach (var item in result)
                        {
                            // A match needs both CrewServiceId and CrewId to be equal. With no
                            // match, itemToUpdate is null, and IndexOf then looks for a null
                            // entry, normally finding none and returning -1.
                            var itemToUpdate = CrewLineupDetails.OffsignerList.FirstOrDefault(x => x.CrewServiceId == item.CrewServiceId && x.CrewId == item.CrewId);

                            var index = CrewLineupDetails.OffsignerList.IndexOf(itemToUpdate);

                            if (index >= 0)
                            {
                                // The old view model is cleaned up before it is dropped, and the
                                // new one is built from the fresh service data. The false argument
                                // and IsOffsigner mark it as an off-signer row, the same flags
                                // used when off-signers are added in GetOnSignerAndOffSigner.
                                CrewLineupDetails.OffsignerList[index].Cleanup();
                                CrewLineupDetails.OffsignerList[index] = null;

                                CrewLineupDetails.OffsignerList[index] = new LineupCrewDetailViewModel(item, NavigationContext, OnIsCrewSelectedChanged, RefreshSelectedItemOnAttachmentDelete, false) { IsOffsigner = true };
                            }
                        }

                        // Both derived views are rebuilt once, after all replacements, rather than
                        // per row.
                        UpdateLineupList();
                        CrewLineupDetails.CalculateTravelSummaryCounts();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the off-signer refresh for OnsignerList, calling GetOnSignersAsync and building
        /// rows with true and IsOnsigner. The same guards, cancellation handling and matching on
        /// both CrewServiceId and CrewId apply.
        /// </summary>
        private async Task UpdateLineupSelectedOnsignerCrewDetailsAsync(CrewSearchRequestForLineup searchRequest)
        {
            if (searchRequest != null && searchRequest.ServiceIds != null && searchRequest.ServiceIds.Any())
            {
                AddIsBusy();

                List<LineupCrewDetail> result = null;
                try
                {
                    result = await VMService.DataService.SSCrewingAPI.GetOnSignersAsync(searchRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (CrewLineupDetails != null && CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any())
                {
                    if (result != null && result.Any(x => CrewLineupDetails.OnsignerList.Select(y => y.CrewServiceId).ToList().Contains(x.CrewServiceId)))
                    {
                        foreach (var item in result)
                        {
                            var itemToUpdate = CrewLineupDetails.OnsignerList.FirstOrDefault(x => x.CrewServiceId == item.CrewServiceId && x.CrewId == item.CrewId);

                            var index = CrewLineupDetails.OnsignerList.IndexOf(itemToUpdate);

                            if (index >= 0)
                            {
                                CrewLineupDetails.OnsignerList[index].Cleanup();
                                CrewLineupDetails.OnsignerList[index] = null;

                                CrewLineupDetails.OnsignerList[index] = new LineupCrewDetailViewModel(item, NavigationContext, OnIsCrewSelectedChanged, RefreshSelectedItemOnAttachmentDelete, true) { IsOnsigner = true };
                            }
                        }

                        UpdateLineupList();
                        CrewLineupDetails.CalculateTravelSummaryCounts();
                    }
                }
            }
        }

        /// <summary>
        /// Starts AddCrewAsync without awaiting it, so the caller returns before the TPA data
        /// arrives.
        /// </summary>
        protected void ShowAddCrew()
        {
            _ = AddCrewAsync();
        }

        private async Task AddCrewAsync()
        {
            CrewTpaControlDetails crew = null;
            var token = GetCurrentCancellationToken();

            AddIsBusy();

            try
            {
                // A cancelled request leaves crew null, which OpenCrew treats as a silent no-op.
                crew = await VMService.DataService.CrewingDataserviceAPI.GetTPAControlData(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            OpenCrew(crew);
        }

        /// <summary>
        /// Gates navigation to the new-crew screen: a null crew does nothing, and CanAddCrew false
        /// shows a critical alert instead of navigating.
        /// </summary>
        private void OpenCrew(CrewTpaControlDetails crew)
        {
            if (crew == null)
            {
                return;
            }

            if (!crew.CanAddCrew)
            {
                VMService.DialogService.AlertOnUI(MessageType.Critical, "Your TPA office is not configured in ShipSure. Please contact Admin to have the TPA rights configured.");
                return;
            }

            // The TPA data and this item's ID are passed on to the new-crew navigation.
            VMService.ModuleNavigationService.Crew.CrewingNavigateNewCrewMember(NavigationContext, crew, base.ID);
        }

        /// <summary>
        /// Opens the line-up add-crew screen for the current vessel and lineup and hands it
        /// GetOnSignerAndOffSigner as the callback that receives the chosen crew. CrewLineupDetails
        /// must be non-null here, since its fields are read directly.
        /// </summary>
        public void ShowAddCrewDialog()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpAddCrew(NavigationContext, CrewLineupDetails.VesselId, CrewLineupDetails.VesselGenType, CrewLineupDetails.LineupId, GetOnSignerAndOffSigner);
        }

        /// <summary>
        /// Merges crew picked on the add-crew screen into the line-up. Each non-null argument is
        /// expected to be a List&lt;LineupCrewDetail&gt;. The off-signer list is handled before the
        /// on-signer list, and UpdateLineupList runs once at the end even when both arguments are
        /// null.
        /// </summary>
        private void GetOnSignerAndOffSigner(object onsignerList, object offsignerList)
        {
            if (offsignerList != null && CrewLineupDetails != null)
            {
                // Only crew whose CrewId is not already in OffsignerList become new rows, so
                // picking an existing crew member again adds no duplicate. Unlike the refresh
                // methods, matching here uses CrewId alone.
                var remainingofflist = (offsignerList as List<LineupCrewDetail>).Where(y => !CrewLineupDetails.OffsignerList.Select(x => x.CrewId).Contains(y.CrewId)).Select(x => new LineupCrewDetailViewModel(x, NavigationContext, OnIsCrewSelectedChanged, RefreshSelectedItemOnAttachmentDelete, false) { IsOffsigner = true }).ToList();
                remainingofflist.ForEach(x => x.IsCrewLineupAttachmentPopupOpenChanged += OnIsCrewLineupAttachmentPopupOpenChanged);
                // After adding, every list row whose CrewId appears in the passed list gets
                // LineupId set to _lineupId, including rows that were already present. For
                // example, existing CrewIds {1, 2} and passed {2, 3} add a row for 3, then stamp
                // both 2 and 3.
                CrewLineupDetails.OffsignerList.AddRange(remainingofflist);

                (from offsigner in CrewLineupDetails.OffsignerList
                 join addedOffsigner in (offsignerList as List<LineupCrewDetail>) on offsigner.CrewId equals addedOffsigner.CrewId
                 select offsigner).ToList().
                    ForEach(x => x.LineupId = _lineupId);

                // Counts and planning status are recomputed only for the list that received input.
                GetRankCategoryCount(CrewType.Offsigner);

                UpdatePlanningStatus(CrewLineupDetails.OffsignerList);
            }
            if (onsignerList != null && CrewLineupDetails != null)
            {
                // Same merge as above for on-signers: deduplicated by CrewId, subscribed to the
                // popup event and stamped with _lineupId.
                var remaininglist = (onsignerList as List<LineupCrewDetail>).Where(y => !CrewLineupDetails.OnsignerList.Select(x => x.CrewId).Contains(y.CrewId)).Select(x => new LineupCrewDetailViewModel(x, NavigationContext, OnIsCrewSelectedChanged, RefreshSelectedItemOnAttachmentDelete, true) { IsOnsigner = true }).ToList();
                remaininglist.ForEach(x => x.IsCrewLineupAttachmentPopupOpenChanged += OnIsCrewLineupAttachmentPopupOpenChanged);
                CrewLineupDetails.OnsignerList.AddRange(remaininglist);

                (from onsigner in CrewLineupDetails.OnsignerList
                 join addedOnsigner in (onsignerList as List<LineupCrewDetail>) on onsigner.CrewId equals addedOnsigner.CrewId
                 select onsigner).ToList().
                    ForEach(x => x.LineupId = _lineupId);


                GetRankCategoryCount(CrewType.Onsigner);
                UpdatePlanningStatus(CrewLineupDetails.OnsignerList);
            }

            UpdateLineupList();
        }

        /// <summary>
        /// Recounts the rows of one signer list by rank category and replaces that list's
        /// rank-category lookup. OnsignerRankCategory serves as the template for both signer types,
        /// so it must be non-null before this runs.
        /// </summary>
        private void GetRankCategoryCount(CrewType crewtype)
        {
            List<Lookup> rankCategoryOnsigerOffsigner = new List<Lookup>();
            var listType = new List<LineupCrewDetailViewModel>();
            // Any CrewType other than Onsigner or Offsigner leaves listType as the empty list, so
            // no counts change and neither lookup list is assigned.
            switch (crewtype)
            {
                case CrewType.Onsigner:
                    listType = CrewLineupDetails.OnsignerList;
                    break;
                case CrewType.Offsigner:
                    listType = CrewLineupDetails.OffsignerList;
                    break;
            }

            // Each template entry is copied with LongDescription set to "0", which produces a
            // fresh list rather than editing the existing lookups.
            OnsignerRankCategory.ForEach(l => rankCategoryOnsigerOffsigner.Add(new Lookup
            {
                Description = l.Description,
                Identifier = l.Identifier,
                LongDescription = "0"
            }));

            // With an empty list, the count properties keep their earlier values and only the
            // lookup list is replaced.
            if (listType.Any())
            {
                if (crewtype == CrewType.Onsigner)
                {
                    // Each RankCategoryId is compared with the key of a RankCategoryType value.
                    // Other takes every row that matches none of the three, so the four counts add
                    // up to the total as long as the three keys differ. For example, rows Senior,
                    // Senior, Officers, Ratings and one other category give 2, 1, 1, 1 and a total
                    // of 5.
                    SeniorOfficerOnsignerCount = listType.Where(x => x.RankCategoryId == EnumsHelper.GetKeyValue(RankCategoryType.SeniorOfficers)).Count();
                    OfficerOnsignerCount = listType.Where(x => x.RankCategoryId == EnumsHelper.GetKeyValue(RankCategoryType.Officers)).Count();
                    RatingsOnsignerCount = listType.Where(x => x.RankCategoryId == EnumsHelper.GetKeyValue(RankCategoryType.Ratings)).Count();
                    OtherOnsignerCount = listType.Where
                        (
                            x => x.RankCategoryId != EnumsHelper.GetKeyValue(RankCategoryType.SeniorOfficers) &&
                                 x.RankCategoryId != EnumsHelper.GetKeyValue(RankCategoryType.Officers) &&
                                 x.RankCategoryId != EnumsHelper.GetKeyValue(RankCategoryType.Ratings)
                        ).Count();
                    TotalOnsignerCount = listType.Count();
                }
                if (crewtype == CrewType.Offsigner)
                {
                    // Same breakdown for off-signers, written to the off-signer count properties.
                    SeniorOfficerOffSignerCount = listType.Where(x => x.RankCategoryId == EnumsHelper.GetKeyValue(RankCategoryType.SeniorOfficers)).Count();
                    OfficerOffsignerCount = listType.Where(x => x.RankCategoryId == EnumsHelper.GetKeyValue(RankCategoryType.Officers)).Count();
                    RatingsOffsignerCount = listType.Where(x => x.RankCategoryId == EnumsHelper.GetKeyValue(RankCategoryType.Ratings)).Count();
                    OtherOffsignerCount = listType.Where
                        (
                            x => x.RankCategoryId != EnumsHelper.GetKeyValue(RankCategoryType.SeniorOfficers) &&
                                 x.RankCategoryId != EnumsHelper.GetKeyValue(RankCategoryType.Officers) &&
                                 x.RankCategoryId != EnumsHelper.GetKeyValue(RankCategoryType.Ratings)
                        ).Count();
                    TotalOffsignerCount = listType.Count();
                }
                rankCategoryOnsigerOffsigner.OrderBy(x => x.Identifier);
            }
            // The new lookup list goes to the property that matches crewtype.
            switch (crewtype)
            {
                case CrewType.Onsigner:
                    OnsignerRankCategory = rankCategoryOnsigerOffsigner;
                    break;
                case CrewType.Offsigner:
                    OffsignerRankCategory = rankCategoryOnsigerOffsigner;
                    break;
            }
        }
    }
}

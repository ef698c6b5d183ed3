/*
 * Keeps the overlap state of the planned crew records in PlannedCrewList and loads drop-down lists
 * for the propose screen. SetAllOverlapPlanningFlag resets and recomputes IsOverlap and
 * IsApprovedOverlap for every record by comparing its dates with those of the other records in a
 * set of planning statuses. GetOverlapPlannningList fills one record's preview list with
 * server-reported overlaps and local ones, each with a day count. UpdatePlanningListAfterApproval
 * moves matching records to a new status once an overlap is approved. The fetch methods bracket
 * server calls with AddIsBusy and RemoveIsBusy, and they ignore cancellation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel
    {
        #region -MethodsViewModel-

        /// <summary>
        /// Updates when user approve a overlaping record
        /// </summary>
        /// <param name="overlapFromLocalList"></param>
        private void UpdatePlanningListAfterApproval(List<CrewServicePlannedDetailViewModel> overlapFromLocalList)
        {
            // Each planned record is checked against every overlap item by ServiceId. The status
            // change depends on InitialPlanningStatusId, not the current PlanningStatusId. Records
            // with any other initial status keep their status but still get the message and sub
            // status below.
            foreach (CrewServicePlannedDetailViewModel item in PlannedCrewList)
            {
                foreach (CrewServicePlannedDetailViewModel overlap in overlapFromLocalList)
                {
                    if (item.ServiceId == overlap.ServiceId)
                    {
                        if (item.InitialPlanningStatusId == CrewPlanningStatus.NotPlanned.GetCachedKey() ||
                            item.InitialPlanningStatusId == CrewPlanningStatus.RejectedPlanning.GetCachedKey())
                        {
                            // change to Awaiting approval
                            item.UpdatePlanningStatusIdInternally(CrewPlanningStatus.AwaitingApproval.GetCachedKey());
                        }
                        else if (item.InitialPlanningStatusId == CrewPlanningStatus.ReleasedPlanning.GetCachedKey())
                        {
                            // change to client planning
                            item.UpdatePlanningStatusIdInternally(CrewPlanningStatus.ClientPlanning.GetCachedKey());
                        }
                        // This message, the flag reset and the sub status apply to every matched
                        // record, whichever status branch ran.
                        item.RejectionReason = "Success! Another seafarer has been approved.";

                        // Clearing the flag here holds until SetOverlapPlanningFlag next runs for
                        // this record, since that method only ever sets it to true.
                        item.IsApprovedOverlap = false;
                        // A new Lookup is built from the cached key and description of
                        // PlanningSubStatus.Other.
                        item.SelectedReleasedSubStatus = new Lookup
                        {
                            Identifier = PlanningSubStatus.Other.GetCachedKey(),
                            Description = PlanningSubStatus.Other.GetCachedDescription()
                        };
                    }
                }
            }
        }

        #region -DataFetching-

        /// <summary>
        /// Fetch Third party agent list from server
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task FetchThirdPartyAgentListAsync(CancellationToken token)
        {
            // The list is fetched only while it is null. A cancelled call never assigns it, so the
            // next call tries again.
            if (ThirdPartyAgentList == null)
            {
                //Set IsBusy flag ON
                AddIsBusy();

                try
                {
                    // Third-party agents are the companies of type Agency.
                    ThirdPartyAgentList = await VMService.DataService.ShipsureMaintainerService.GetCompanyByType(
                       new List<string> { CompanyTypeEnum.Agency.GetCachedKey() }, token);
                }
                catch (OperationCanceledException)
                {
                    // Operation aborted
                }
                finally
                {
                    //Set IsBusy flag OFF
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fetch direct employment list from server
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task FetchDirectEmploymentListAsync(CancellationToken token)
        {
            // This uses the same fetch-once pattern as the agent list, but with the Manager
            // company type.
            if (DirectEmploymentList == null)
            {
                //Set IsBusy flag ON
                AddIsBusy();

                try
                {
                    DirectEmploymentList = await VMService.DataService.ShipsureMaintainerService.GetCompanyByType(
                       new List<string> { CompanyTypeEnum.Manager.GetCachedKey() }, token);
                }
                catch (OperationCanceledException)
                {
                    // Operation aborted
                }
                finally
                {
                    //Set IsBusy flag OFF
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fetch overlap crew planning list from server
        /// </summary>
        /// <param name="plannedDetail"></param>
        public async void GetOverlapPlannningList(CrewServicePlannedDetailViewModel plannedDetail)
        {
            // Cancel Previous Operation
            ReleaseCurrentCancelationToken();

            // Create cancellation token for current operation
            var token = CreateCurrentCancelationToken();

            // Nothing is fetched or cleared when the record or its preview list is missing.
            if (plannedDetail != null && plannedDetail.CrewOverlapPlanningList != null)
            {
                // The preview list's Cleanup runs before any entries are added in this call.
                plannedDetail.CrewOverlapPlanningList.Cleanup();

                // This is declared outside the try so the server results can be added after the
                // busy flag is removed. It stays null if the call is cancelled, so nothing from
                // the server is added then.
                List<CrewPlanningPreview> overlapFromServiceRecords = null;

                //Set IsBusy flag ON
                plannedDetail.CrewOverlapPlanningList.AddIsBusy();

                try
                {
                    // The server check receives this record's berth, crew, vessel, sign-on and
                    // sign-off dates and service id.
                    overlapFromServiceRecords = await VMService.DataService.CrewingDataserviceAPI.CheckCrewPlanningOverlap(
                        new CrewServicePlanned
                        {
                            BerthId = plannedDetail.BerthId,
                            CrewId = plannedDetail.CrewId,
                            VesselId = plannedDetail.VesselId,
                            SignOnDate = plannedDetail.StartDate,
                            SignOffDate = plannedDetail.EndDate,
                            CrewServiceId = plannedDetail.ServiceId
                        }, token);

                    // Local overlaps are found only when the local list has entries. Both records'
                    // StartDate and EndDate are read with .Value here, so they must be set.
                    if (PlannedCrewList != null && PlannedCrewList.Any())
                    {

                        // A local record is kept when its date range touches this one's range,
                        // comparing inclusively by date. It must also have a different ServiceId
                        // and one of five statuses. OverlapDays uses four cases. In case 1, the
                        // other record starts inside and ends on or after this one's end: for this
                        // record running 1–10 March and the other 5–15 March, 10−5 gives 5. In
                        // case 2, it starts on or before and ends inside: 25 Feb–4 Mar gives 3. In
                        // case 3, it lies fully inside and gives its own length. In case 4, it
                        // covers this record and gives this record's length. Records sharing one
                        // day only get 0. Rank and VesselName come from SelectedVacancy and
                        // VesselDetails, not from the other record.
                        plannedDetail.CrewOverlapPlanningList.AddRange(
                        PlannedCrewList.Where(x => x.StartDate.Value.Date <= plannedDetail.EndDate.Value.Date &&
                       plannedDetail.StartDate.Value.Date <= x.EndDate.Value.Date && !x.ServiceId.Equals(plannedDetail.ServiceId) && (x.PlanningStatusId == CrewPlanningStatus.ClientApproval.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.ClientRejection.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.NotPlanned.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.RejectedPlanning.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.ReleasedPlanning.GetCachedKey()))
                        .Select(x => new CrewPlanningPreviewViewModel(new CrewPlanningPreview
                        {
                            #region -To avoid incorrect date formate-

                            OverlapDays = Convert.ToInt32(x.StartDate.Value.Date >= plannedDetail.StartDate.Value.Date && // Case: 1 | Starts inside | Ends on or after
                       x.StartDate.Value.Date <= plannedDetail.EndDate.Value.Date && x.StartDate.Value.Date <= plannedDetail.EndDate.Value.Date &&
                       x.EndDate.Value.Date >= plannedDetail.EndDate.Value.Date ?
                        (plannedDetail.EndDate.Value.Date - x.StartDate.Value.Date).Days// Case-1
                        : x.EndDate.Value.Date >= plannedDetail.StartDate.Value.Date && // Case: 2 | Starts on or before | Ends inside
                        x.EndDate.Value.Date <= plannedDetail.EndDate.Value.Date && x.StartDate.Value.Date <= plannedDetail.StartDate.Value.Date &&
                        x.EndDate.Value.Date <= plannedDetail.EndDate.Value.Date ?
                        (x.EndDate.Value.Date - plannedDetail.StartDate.Value.Date).Days :// Case 2
                        x.StartDate.Value.Date >= plannedDetail.StartDate.Value.Date && // Case: 3 | Completely inside
                        x.EndDate.Value.Date <= plannedDetail.EndDate.Value.Date ?
                        (x.EndDate.Value.Date - x.StartDate.Value.Date).Days // Case-3
                        : x.StartDate.Value.Date <= plannedDetail.StartDate.Value.Date && // Case: 4 | Completely covers
                        x.EndDate.Value.Date >= plannedDetail.EndDate.Value.Date ?
                        (plannedDetail.EndDate.Value.Date - plannedDetail.StartDate.Value.Date).Days : // Case-4
                        0),
                            #endregion
                            ServiceId = x.ServiceId,
                            CrewId = x.CrewId,
                            StartDate = (DateTime)x.StartDate,
                            ContractEndDate = (DateTime)x.EndDate,
                            VesselId = x.VesselId,
                            SvlId = x.BerthId,
                            Rank = SelectedVacancy.Rank,
                            PlanningStatusId = x.PlanningStatusId,
                            VesselName = VesselDetails.VesselName,
                            CrewFirstName = x.CrewFirstName,
                            CrewMiddleName = x.CrewMiddleName,
                            CrewLastName = x.CrewLastName,
                            PlanningCellDescription = x.PlanningCellDescription,
                            CrewPoolStatus = x.CrewPoolStatus,
                            PlanningSearchStatus = x.PlannedSearchType,

                        }, NavigationContext)));
                    }
                }
                catch (OperationCanceledException)
                {
                    // Operation aborted
                }
                finally
                {
                    //Set IsBusy flag OFF
                    plannedDetail.CrewOverlapPlanningList.RemoveIsBusy();
                }

                // Server results are appended after the local ones, and only if the call finished
                // without cancellation.
                if (overlapFromServiceRecords != null && overlapFromServiceRecords.Any())
                {
                    plannedDetail.CrewOverlapPlanningList.AddRange(overlapFromServiceRecords.Select(x => new CrewPlanningPreviewViewModel(x, NavigationContext)).ToList());
                }
            }
        }

        /// <summary>
        /// Set overlaping flag for crew planning record if its already exist in database table
        /// </summary>
        /// <param name="plannedDetail"></param>
        public void SetOverlapPlanningFlag(CrewServicePlannedDetailViewModel plannedDetail)
        {
            // With no selected vacancy this stays false, which selects the inclusive date
            // comparison below.
            var isAllowSameDayPlanningForReliever = false;
            if (SelectedVacancy != null)
            {
                isAllowSameDayPlanningForReliever = SelectedVacancy.IsAllowSameDayPlanningForReliever;
            }

            // Records without a start date are left with their current flags.
            if (plannedDetail != null && plannedDetail.StartDate.HasValue)
            {
                List<CrewServicePlannedDetailViewModel> overlapingPlanningList = null;

                // Check Secondary Planning record from local collection
                if (PlannedCrewList != null && PlannedCrewList.Any())
                {
                    // When same-day planning for a reliever is allowed, the comparisons are
                    // strict, so sharing just a boundary day is not an overlap. For example, if
                    // the other record ends 10 March and this one starts 10 March, 10 < 10 is
                    // false in strict mode but true in inclusive mode. Records missing either date
                    // fail the HasValue checks. The second filter drops this record itself and
                    // keeps only the five listed statuses.
                    overlapingPlanningList = PlannedCrewList.Where(x =>
                  isAllowSameDayPlanningForReliever && ((x.StartDate.HasValue && plannedDetail.EndDate.HasValue &&
                  x.StartDate.Value.Date < plannedDetail.EndDate.Value.Date) &&
                  (plannedDetail.StartDate.HasValue && x.EndDate.HasValue && plannedDetail.StartDate.Value.Date < x.EndDate.Value.Date)) ||

                  !isAllowSameDayPlanningForReliever && (x.StartDate.HasValue && plannedDetail.EndDate.HasValue &&
                  x.StartDate.Value.Date <= plannedDetail.EndDate.Value.Date) &&
                  (plannedDetail.StartDate.HasValue && x.EndDate.HasValue && plannedDetail.StartDate.Value.Date <= x.EndDate.Value.Date)).Where(x => !x.ServiceId.Equals(plannedDetail.ServiceId) && (x.PlanningStatusId == CrewPlanningStatus.ClientApproval.GetCachedKey() ||
                 x.PlanningStatusId == CrewPlanningStatus.ClientRejection.GetCachedKey() ||
                 x.PlanningStatusId == CrewPlanningStatus.NotPlanned.GetCachedKey() ||
                 x.PlanningStatusId == CrewPlanningStatus.RejectedPlanning.GetCachedKey() ||
                 x.PlanningStatusId == CrewPlanningStatus.ReleasedPlanning.GetCachedKey())).ToList();
                }

                // IsRecordInGracePeriod is true when this record starts on or before the other
                // one. Otherwise it is true when the gap between this start and the other's end is
                // at most CrewOverlapGracePeriod days. With a grace period of 2, a start of 12 Mar
                // against an end of 13 Mar gives 1, which is in grace. IsApprovedReady is true
                // when the other record is ClientApproval or ClientRejection, or when this
                // record's overlap approval status is Rejected. No ordering is applied to the
                // list.
                var overlapingPlanningListLatestFirst = overlapingPlanningList?.Select(x => new
                {
                    IsRecordInGracePeriod = !(plannedDetail.StartDate <= x.StartDate) ? Math.Abs((plannedDetail.StartDate.Value.Date - x.EndDate.Value.Date).Days) <= CrewOverlapGracePeriod : true, // (A - Earlier must be primary record)
                    x = x,
                    IsApprovedReady = x.PlanningStatusId == CrewPlanningStatus.ClientApproval.GetCachedKey() || x.PlanningStatusId == CrewPlanningStatus.ClientRejection.GetCachedKey() || plannedDetail.OverlapingCrewApprovalStatus == (int)OverlapingCrewApprovalStatus.Rejected,
                }).ToList();

                // Previous plan is allotted permitted days so approval is not required
                plannedDetail.IsOverlap = (overlapingPlanningList != null && overlapingPlanningList.Any()) || plannedDetail.OverlapingCrewApprovalStatus > (int)OverlapingCrewApprovalStatus.NotApplied;

                // Check primary record last planning approval status
                if (plannedDetail.PlanningStatusId == CrewPlanningStatus.ClientApproval.GetCachedKey() || plannedDetail.PlanningStatusId == CrewPlanningStatus.ClientRejection.GetCachedKey())
                {
                    // IsOverlap is also set when the approval status is above NotApplied, even
                    // with no local overlaps. IsApprovedOverlap is set only for a ClientApproval
                    // or ClientRejection record that has an overlap outside the grace period and
                    // ready for approval.
                    if (overlapingPlanningListLatestFirst != null && overlapingPlanningListLatestFirst.Any(x => !x.IsRecordInGracePeriod && x.IsApprovedReady))
                    {
                        plannedDetail.IsApprovedOverlap = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sets all planning list overlap flag
        /// </summary>
        public void SetAllOverlapPlanningFlag()
        {
            if (PlannedCrewList != null && PlannedCrewList.Any())
            {
                // The loop works over a copy of the collection. Each record is reset first because
                // SetOverlapPlanningFlag only turns IsApprovedOverlap on, never off.
                PlannedCrewList.ToList().ForEach(x =>
                {
                    ResetOverlapFlag(x);
                    SetOverlapPlanningFlag(x);
                });

                // Command states are refreshed once, after all records are recomputed.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Resets overlap flag
        /// </summary>
        /// <param name="plannedCrew"></param>
        private void ResetOverlapFlag(CrewServicePlannedDetailViewModel plannedCrew)
        {
            // A null record is ignored.
            if (plannedCrew != null)
            {
                plannedCrew.IsOverlap = false;
                plannedCrew.IsApprovedOverlap = false;
            }
        }

        /// <summary>
        /// Navigates bio data tab for selected search crew.
        /// </summary>
        public void ShowBioDataForSearchCrew()
        {
            // Navigation happens only with a selected search result that has a non-blank CrewId.
            if (CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning.Entity != null && !string.IsNullOrWhiteSpace(SelectedCrewSearchResultWithPlanning.Entity.CrewId))
            {
                // The crew summary receives a new working-list view model carrying the crew id and
                // names, plus the id again as a separate argument.
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(new CrewWorkingListViewModel(NavigationContext) { CrewId = SelectedCrewSearchResultWithPlanning.Entity.CrewId, CrewForeName = SelectedCrewSearchResultWithPlanning.Entity.FirstName, CrewSurName = SelectedCrewSearchResultWithPlanning.Entity.LastName }, SelectedCrewSearchResultWithPlanning.Entity.CrewId);
            }
        }

        /// <summary>
        /// Allows to common method to perform task on ObservableCollection Selected Item changes
        /// </summary>
        /// <param name="planningListSelectedItem"></param>
        private void PlannedCrewListSelectedItemChanged(CrewServicePlannedDetailViewModel planningListSelectedItem)
        {
            // Whatever is passed is assigned, including null.
            SelectedPlannedCrew = planningListSelectedItem;
        }

        /// <summary>
        /// Gets current user.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCurrentUser(CancellationToken token)
        {
            //Set IsBusy flag ON
            AddIsBusy();

            try
            {
                // The result is kept in _user, which UpdateIsUserTPA reads.
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                // Operation aborted
            }
            finally
            {
                //Set IsBusy flag OFF
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Updates  user tpa flag.
        /// </summary>
        private void UpdateIsUserTPA()
        {
            // Because && binds tighter than ||, IsUserHasClientAccess alone makes this true,
            // whatever the user's site type. Without it, a user must exist and have the Client
            // site type.
            IsUserTPA = _user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == SiteInfoTypes.Client.GetCachedKey() || IsUserHasClientAccess;
        }

        #endregion

        /// <summary>
        /// Fetch DropDown Data
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private Task FetchDropDownDataAsync(CancellationToken token)
        {
            // The four fetches run concurrently. The returned task completes when all of them have
            // finished.
            return Task.WhenAll(FetchNationalityDataAsync(token), FetchPlanRestrictedTypeListAsync(token), FetchTechnicalFleetsAsync(token), FetchCrewPlanningCellListAsync(token));
        }

        /// <summary>
        /// Fetch DropDown Tab Data
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private Task FetchPlanningTabDropDownDataAsync(CancellationToken token)
        {
            // The company list fetches only call the server while their lists are still null.
            return Task.WhenAll(FetchContractTypesAsync(token), FetchDirectEmploymentListAsync(token), FetchThirdPartyAgentListAsync(token));
        }

        /// <summary>
        /// Show Save Or Cancel Message.
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            // This shows an information alert with a fixed text.
            VMService.DialogService.AlertOnUI(MessageType.Information, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Common Method to update the un-saved plan status
        /// </summary>
        private void SelectedItemChanged()
        {
            // The only action is refreshing the command states.
            RaiseCommandChanges();
        }

        #endregion

    }
}

/*
 * Works out, for one crew list row, which reliever, recruitment, planning-status and overlap
 * columns are shown and what text they carry, then loads the row's planning preview, recruitment
 * candidate and task lists from the crewing data service. SetRelieverColumnVisibilities and
 * SetStatusColumnVisibilities write private visibility fields and then raise change notifications.
 * The status check for TBA slots reads the recruitment flags, so reliever visibilities are best
 * computed first. The async loaders swap in a fresh cancellation token or busy indicator, and they
 * ignore cancellation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Model.Crew;
using System.Linq.Expressions;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;


namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// This is the wrapper class which extends the Generated model class,
    /// CrewListDetail. All entity wrapper classes should derive from
    /// the BaseEntityWrapper.
    /// *** THIS IS A TEMPLATE GENERATED FILE BY LLBLGEN PRO V3.8 ***
    /// The EntityWrapper classes are actually the business logic classes.
    /// This is because we want to not polute the model classes where possible with business logic.
    /// This approach allows us to regenerate the Model easily without having to fear of worrying about losing business logic.
    /// </summary>
    public partial class CrewListDetailViewModel : BaseEntityWrapper<CrewListDetail>, IDragData
    {

        #region Code for custom functionality
        /// <summary>
        /// Decides which reliever and recruitment columns show for this row. Each flag is written
        /// to its backing field and announced once all are set. When the row turns out to be a
        /// planned TBA slot, it also sets the slot name.
        /// </summary>
        public void SetRelieverColumnVisibilities()
        {
            IsRelieverNotRequiredVisible = IsRelieverNotRequired;

            // Names show only when there is at most one planned berth record and at least one name
            // part is present. For example, two planned records hide the name whatever it holds,
            // while one record with only a first name shows it.
            _isRelieverNameVisible = !(BerthPlannedRecords > 1 || (string.IsNullOrWhiteSpace(RelieverFirstName) && string.IsNullOrWhiteSpace(RelieverLastName)));

            // This flag is only ever set to true here, never reset, so once shown it stays shown
            // for the life of the instance.
            if (RecruitmentIdCount >= 1)
                _isEndorsedRecruitmentStatusVisible = true;

            if (RequirementStatus == EnumMetadataExtensions.GetCachedDescription(RecruitmentStatusDescription.ReplacementNotRequired))
            {
                _isRecruitmentStatusVisible = CrewRequirementStatus.HasValue;
            }
            else
            {
                _isRecruitmentStatusVisible = CrewRequirementStatus.HasValue;
            }

            // The separator needs the not-required marker plus at least one other reliever item
            // beside it. With IsRelieverNotRequired false it is hidden even when both of the
            // others are visible.
            _isRelieverSeperatorVisible = IsRelieverNotRequired && (_isRecruitmentStatusVisible || _isRelieverNameVisible);

            RaisePropertyChanged(() => IsRelieverNameVisible);
            RaisePropertyChanged(() => IsRecruitmentStatusVisible);
            RaisePropertyChanged(() => IsRelieverSeperatorVisible);
            RaisePropertyChanged(() => IsEndorsedRecruitmentStatusVisible);

            // This runs after the visibility fields above have been assigned and notified, so the
            // TBA-slot test sees this call's recruitment results.
            if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(DataServices.Shared.Enumerations.Crew.CrewPlanningStatus.TBA) &&
                BerthPlannedRecords == 1 &&
                !IsRelieverNotRequired &&
                !IsRecruitmentStatusVisible &&
                !IsEndorsedRecruitmentStatusVisible)
            {
                //the record is a planned TBA slot
                SetTBASlotName();
            }

            RaisePropertyChanged(() => IsExternalRecruitmentVisible);

            

        }

        /// <summary>
        /// Sets the flags for the planning status, search type, overlap and planning details
        /// columns from the reliever, berth-record count and planning status, then notifies the
        /// view of all four.
        /// </summary>
        public void SetStatusColumnVisibilities()
        {
            if (!string.IsNullOrWhiteSpace(RelieverId) && BerthPlannedRecords == 1 &&
                (PlanningStatusId != EnumMetadataExtensions.GetCachedKey(CrewStatus.Crew) ||
                !PlanningStatusId.Equals(EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.TBA))))
            {
                // Both flags are only raised to true here and are not reset when the condition
                // fails.
                _isPlanningStatusShortCodeVisible = true;
                _isPlanningSearchTypeShortCodeVisible = PlanningSearchType.HasValue;
            }

            // The overlap column needs the onboard crew status and no more than one planned
            // record. For example, status Crew with 0 or 1 records shows it, and 2 records hide
            // it.
            _isOverlapStatusVisible = (PlanningStatusId != null && PlanningStatusId.Equals(EnumMetadataExtensions.GetCachedKey(CrewStatus.Crew)) && !(BerthPlannedRecords > 1));
            // The branches are checked in order, and the first match decides. If none match, for
            // example one record with a reliever required and a status other than TBA,
            // _isPlanningDetailsVisible keeps its previous value.
            if (BerthPlannedRecords > 1 || (BerthPlannedRecords == 1 && IsRelieverNotRequired))
            {
                _isPlanningDetailsVisible = true;
            }
            else if (BerthPlannedRecords == 0 && string.IsNullOrWhiteSpace(RelieverId))
            {
                _isPlanningDetailsVisible = false;
            }
            else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.TBA) &&
                BerthPlannedRecords == 1 &&
                !IsRelieverNotRequired &&
                !IsRecruitmentStatusVisible &&
                !IsEndorsedRecruitmentStatusVisible)
            {
                _isPlanningDetailsVisible = false;
            }


            RaisePropertyChanged(() => IsPlanningStatusShortCodeVisible);
            RaisePropertyChanged(() => IsPlanningSearchTypeShortCodeVisible);
            RaisePropertyChanged(() => IsOverlapStatusVisible);
            RaisePropertyChanged(() => IsPlanningDetialsVisible); 
        }

        /// <summary>
        /// Set planned crew for drafted recruitment when Replacement is not required and reliever is presented
        /// as a planned record
        /// </summary>
        private void SetPlannedCrewForDraftRecruitment()
        {
            // Clears the planned reliever in either of two cases. The first is a draft,
            // not-started, created or cancelled requirement with more than one planned record and
            // a reliever that did not come from endorsed candidates. The second is that no
            // reliever is required at all. A null requirement status fails the first case but not
            // the second.
            if (base.Entity != null && ((CrewRequirementStatus != null &&
                (CrewRequirementStatus.ToString() == EnumMetadataExtensions.GetCachedKey(RecruitmentStatus.Draft) ||
                CrewRequirementStatus.ToString() == EnumMetadataExtensions.GetCachedKey(RecruitmentStatus.NotStarted) ||
                CrewRequirementStatus.ToString() == EnumMetadataExtensions.GetCachedKey(RecruitmentStatus.Created) ||
                CrewRequirementStatus.ToString() == EnumMetadataExtensions.GetCachedKey(RecruitmentStatus.Cancelled)) &&
               (BerthPlannedRecords > 1 && !string.IsNullOrWhiteSpace(RelieverId) && !IsPlannedRecordFromEndorsedCandidates)) ||
                IsRelieverNotRequired))
            {
                // The values are written on the underlying entity, so the matching change
                // notifications are raised by hand below.
                base.Entity.RelieverId = null;
                base.Entity.PlanningSearchType = null;
                base.Entity.RelieverLastName = null;
                base.Entity.RelieverFirstName = null;

                RaisePropertyChanged(() => BerthPlannedRecords);
                RaisePropertyChanged(() => RelieverId);
                RaisePropertyChanged(() => PlanningSearchType);
                RaisePropertyChanged(() => RelieverLastName);
                RaisePropertyChanged(() => RelieverFirstName);
                // Rebuilds the display names. Because RelieverLastName is now null, the reliever
                // full name and its export form become empty, or " (TPA)" when the reliever TPA
                // flag is true.
                SetRelieverAndCrewFullName();
            }
        }

        private bool CanShowCrewTasksList(bool isCalledFromCrewList)
        {
            // Returns true for any task count other than zero.
            return TotalTaskCount == 0 ? false : true;
        }

        private void NavigateToContract()
        {
            ;
        }

        private void SetRelieverAndCrewFullName()
        {
            // Builds names as "Last, First". A blank last name gives an empty string even when a
            // first name exists, and a blank first name still yields "Last, ".
            RelieverFullName = string.IsNullOrWhiteSpace(RelieverLastName) ? string.Empty : RelieverLastName + ", " + RelieverFirstName;
            CrewFullName = string.IsNullOrWhiteSpace(CrewLastName) ? string.Empty : CrewLastName + ", " + CrewFirstName;

            string tpaText = " (TPA)";

            // The export forms append " (TPA)" only when the nullable TPA flag is true, and a null
            // flag counts as false.
            CrewFullNameForExport = IsOnboardCrewTpacrew.HasValue && IsOnboardCrewTpacrew.Value ? (CrewFullName + tpaText) : CrewFullName;
            RelieverFullNameForExport = IsRelieverCrewTpacrew.HasValue && IsRelieverCrewTpacrew.Value ? (RelieverFullName + tpaText) : RelieverFullName;
        }

        /// <summary>
        /// Maps PlanningStatusId to a short code and description. The first matching branch wins. A
        /// null or unrecognised id leaves both properties unchanged.
        /// </summary>
        public void SetStatusShortCode()
        {
            if (PlanningStatusId != null)
            {
                if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.MustFly))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.MustFly);
                    PlanningStatusDescription = CrewPlanningStatus.MustFly.ToString();
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.CrewFlownToOnsigners))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.CrewFlownToOnsigners);
                    PlanningStatusDescription = CrewPlanningStatus.CrewFlownToOnsigners.ToString();
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Standby))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.Standby);
                    PlanningStatusDescription = CrewPlanningStatus.Standby.ToString();
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Provisional))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.Provisional);
                    PlanningStatusDescription = CrewPlanningStatus.Provisional.ToString();
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.OnHold))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.OnHold);
                    PlanningStatusDescription = CrewPlanningStatus.OnHold.ToString();
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.OffsignersAtPortOfSign))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.OffsignersAtPortOfSign);
                    PlanningStatusDescription = CrewPlanningStatus.OffsignersAtPortOfSign.ToString();
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.PreBooked))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.PreBooked);
                    PlanningStatusDescription = CrewPlanningStatus.PreBooked.ToString();
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Linkup))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.Linkup);
                    PlanningStatusDescription = CrewPlanningStatus.Linkup.ToString();
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Sick))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.Sick);
                    PlanningStatusDescription = CrewPlanningStatus.Sick.ToString();
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Signed))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.Signed);
                    PlanningStatusDescription = CrewPlanningStatus.Signed.ToString();
                }
                else if (PlanningStatusId.Equals(EnumMetadataExtensions.GetCachedKey(CrewStatus.Crew)))
                {
                    // For onboard crew, the short code is the cached key and the description is
                    // the cached description. The planning statuses above use the cached
                    // description as the short code and the enum name as the description.
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedKey(CrewStatus.Crew);
                    PlanningStatusDescription = EnumMetadataExtensions.GetCachedDescription(CrewStatus.Crew);
                }
                else if (PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.TBA))
                {
                    PlanningStatusShortCode = EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.TBA);
                    PlanningStatusDescription = CrewPlanningStatus.TBA.ToString();
                }
                else if (PlanningStatusId.Equals(EnumMetadataExtensions.GetCachedKey(OptimiserPublishDiscardStatus.Optimiser)))
                {
                    // Optimiser rows use fixed text rather than cached metadata.
                    PlanningStatusShortCode = "O";
                    PlanningStatusDescription = "Optimised";
                }
            }
        }

        /// <summary>
        /// Fetches  planning records for sign on/ sign off / relievers.
        /// </summary>
        private async void ShowPlannedRecords(string berthId)
        {
            // Cleans up the old collection before replacing it, so the old collection is done with
            // before the new one takes its place.
            if (CrewPlanningDetailList != null)
            {
                CrewPlanningDetailList.Cleanup();
            }

            CrewPlanningDetailList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(NavigationContext);

            List<CrewPlanningPreview> data = new List<CrewPlanningPreview>();

            // A new cancellation token is made for this request after the current one is released.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The busy indicator sits on the empty placeholder collection and is removed in the
            // finally block, even when the request is cancelled.
            this.CrewPlanningDetailList.AddIsBusy();

            try
            {
                // Asks only for the earliest-dated records of the berth and includes TBA slots.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewPlanningShortDetails(new GetCrewPlanningShortDetailsRequest()
                {
                    SvlId = berthId,
                    FetchMinimumDatedRecordsOnly = true,
                    FetchTBASlots = true
                }, token);
            }
            catch (System.OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                this.CrewPlanningDetailList.RemoveIsBusy();
            }

            // After cancellation, data is still the empty list, so the placeholder collection is
            // cleared rather than replaced.
            if (data != null && data.Any())
            {
                // On success, the placeholder is replaced by a new collection built from the
                // results.
                CrewPlanningDetailList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(data.Select(x => new CrewPlanningPreviewViewModel(x, this.NavigationContext)).ToList());
            }
            else
            {
                CrewPlanningDetailList.Clear();
            }
        }

        /// <summary>
        /// Reloads the recruitment candidates for a requirement into the existing
        /// CrewRequirementList. The same collection instance is kept, so it is cleared and refilled
        /// rather than replaced. A blank reqId skips the fetch and leaves the list empty.
        /// </summary>
        private async void ShowCrewRequirementData(string reqId)
        {
            try {
                List<CrewRecruitmentDetails> localCrewList = null;
                // The busy indicator belongs to this view model, not to the list, and the finally
                // block always removes it.
                AddIsBusy();

                if (!string.IsNullOrWhiteSpace(reqId))
                {
                    localCrewList = await VMService.DataService.CrewingDataserviceAPI.GetRequirementCrewDetailsById(reqId, true, GetCurrentCancellationToken());
                }

                if (CrewRequirementList == null)
                {
                    CrewRequirementList = new SpecialisedObservableCollection<CrewRecruitmentDetailsViewModel>();
                }
                
                if (CrewRequirementList != null && CrewRequirementList.Any())
                {
                    CrewRequirementList.Clear();
                }

                if (localCrewList != null && localCrewList.Any())
                {
                    CrewRequirementList.AddRange(localCrewList.Select(x => new CrewRecruitmentDetailsViewModel(x, NavigationContext)));
                }
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Turns the LOI status into a response label. Any status other than the four listed leaves
        /// the previous label in place.
        /// </summary>
        private void SetResponseStatusDescription()
        {
            if (LOIStatus == EnumMetadataExtensions.GetCachedKey(CrewLOIStatus.Pending))
            {
                ResponseStatusDescription = "NAN Awaiting Response";
            }
            else if (LOIStatus == EnumMetadataExtensions.GetCachedKey(CrewLOIStatus.Viewed))
            {
                ResponseStatusDescription = "NAN Read By Seafarer";
            }
            else if (LOIStatus == EnumMetadataExtensions.GetCachedKey(CrewLOIStatus.Accepted))
            {
                ResponseStatusDescription = "NAN Accepted";
            }
            else if (LOIStatus == EnumMetadataExtensions.GetCachedKey(CrewLOIStatus.Rejected))
            {
                ResponseStatusDescription = "NAN Rejected";
            }
        }

        /// <summary>
        /// Loads the open and completed tasks for one service record. From the crew list this is
        /// the reliever's record; otherwise it is the onboard crew member's record.
        /// </summary>
        private async void GetCrewTasksList(bool isCalledFromCrewList)
        {
            var taskSearchRequest = new TaskSearchRequest();
            List<int> taskStatusList = new List<int>();
            taskStatusList.Add(Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(Data.UserTaskStatus.Open));
            taskStatusList.Add(Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(Data.UserTaskStatus.Completed));
            taskSearchRequest.UserTaskStatusList = taskStatusList;
            if (isCalledFromCrewList)
            {
                taskSearchRequest.SetId = RelieverServiceId;
            }
            else
            {
                taskSearchRequest.SetId = CrewServiceId;
            }

            // Asks for every due task rather than a filtered subset.
            taskSearchRequest.FetchAllTaskDue = true;

            List<UserTaskDetails> data = new List<UserTaskDetails>();

            // A new token is created after the old one is released, and the request below reads it
            // back through GetCurrentCancellationToken.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();


            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.SearchUserTaskDetails(taskSearchRequest,
                     GetCurrentCancellationToken());

            }

            catch (OperationCanceledException)
            {
                //Ignore.
            }

            // If the call is cancelled or returns nothing, CrewTasksList keeps its previous value
            // rather than being emptied.
            if (data != null && data.Any())
            {
                CrewTasksList = data.Select(x => new UserTaskDetailsViewModel(x, this.NavigationContext, false)).ToList();
                
            }
        }

        #endregion

    }




}

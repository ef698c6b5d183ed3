/*
 * Builds the crew-by-crew Gantt schedule. GetViewByCrewDetails clears the shared record list and
 * resource types, then requests crew details for a date window around the current month.
 * GetViewByCrewRecordListAsync pages through the crewing API, groups the records by berth and
 * crew, and adds one crew resource per crew and berth pair into the single "Crew" resource type.
 * It then marks overlapping active services and links each appointment to its resource by name.
 * ResetViewByCrewDetails runs before each build because resources are only ever added here, and
 * OnResourceChanged is passed to every appointment as a callback that makes bound views reload
 * both berth and crew resources.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using Telerik.Windows.Controls;
using System.Threading;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{

    public partial class PlanningScheduleTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Private Functions

        /// <summary>
        /// Gets the list of crew for the selected node, so as to show the details in ViewByCrew
        /// </summary>
        private async Task GetViewByCrewDetails(string vesselId, CancellationToken token)
        {
            // With view by berth selected, no request is made and the crew data is only cleared.
            if (!IsViewByBerthSelected)
            {
                ResetViewByCrewDetails();

                // The window runs from the first day of the month minus RangeMonthsBefore months
                // to the last day plus RangeMonthsAfter months, with a null range counting as
                // zero; for March with 2 before and 1 after, that is January 1 to April 30, since
                // AddMonths clamps to the month's last day. A blank vessel id sends null
                // VesselIds, and null rank or department selections become empty lists.
                CrewGanttViewSearchRequest crewListRequest = new CrewGanttViewSearchRequest
                {
                    VesselIds = string.IsNullOrWhiteSpace(vesselId) ? null : new List<string> { vesselId },
                    IsOnShore = IsOnshoreFilterSelected,
                    FromDate = _firstDayOfMonth.AddMonths(-RangeMonthsBefore.GetValueOrDefault()),
                    ToDate = _lastDayOfMonth.AddMonths(RangeMonthsAfter.GetValueOrDefault()),
                    IsShowOptimised = false,
                    IsShowSlots = false,
                    IsViewByBerth = IsViewByBerthSelected,
                    RankCategoryIdList = SelectedRankCategoryList != null ? SelectedRankCategoryList : new List<string>(),
                    DepartmentIdList = SelectedDepartmentList != null ? SelectedDepartmentList : new List<string>(),
                    BerthTypeIdList = new List<string>(),
                    IsShowSafeManning = false,
                    RankIdList = new List<string>()

                };

                // A null or empty response adds nothing, so the list stays as the reset left it.
                var crewListResponse = await GetViewByCrewRecordListAsync(crewListRequest, token);
                if (ViewByCrewRecordList != null && crewListResponse != null && crewListResponse.Any())
                {
                    ViewByCrewRecordList.AddRange(crewListResponse);
                }

                // Holds the distinct vessel ids of the loaded records, or an empty list when
                // nothing was loaded.
                _vesselList = ViewByCrewRecordList?.Where(x => x.Entity != null)?.Select(x => x.Entity.VesselId)?.Distinct().ToList();
                RaisePropertyChanged(() => IsRankAndCrewHeaderShown);

            }
            else
            {
                ResetViewByCrewDetails();
            }
            // Command states are refreshed in both branches, since either one changes the list.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Resets ViewByCrewDetails details and its corresponding telerik Planning schedule
        /// </summary>
        private void ResetViewByCrewDetails()
        {
            // The first call creates the collection; later calls keep the same instance so
            // existing bindings stay attached, and Reset runs only when there are items.
            if (ViewByCrewRecordList == null)
            {
                ViewByCrewRecordList = new SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>(NavigationContext);
            }
            else
            {
                if (ViewByCrewRecordList.Any())
                {
                    ViewByCrewRecordList.Reset();
                }
            }

            // Only one resource type is created and every other method reaches it as index 0; when
            // it already exists, only its resources are cleared, and the property change is raised
            // only when a new collection is assigned.
            if (_viewByCrewResourceTypes == null || !_viewByCrewResourceTypes.Any())
            {
                _viewByCrewResourceTypes = new SpecialisedObservableCollection<ResourceType>
                {
                    new ResourceType
                    {
                        Name = "Crew",
                        DisplayName = "Crew"
                    }
                };
                RaisePropertyChanged(() => ViewByCrewResourceTypes);
            }
            else
            {
                _viewByCrewResourceTypes[0].Resources.Clear();
            }
        }

        /// <summary>
        /// fetches and assign deatils to the ViewByCrewSchedule
        /// </summary>
        /// <param name="crewListRequest"></param>
        /// <param name="token"></param>
        private async Task<List<CrewListPlanningScheduleDetailViewModel>> GetViewByCrewRecordListAsync(CrewGanttViewSearchRequest crewListRequest, CancellationToken token)
        {
            List<GanttViewCrewDetails> result = null;

            // Each API call returns up to 2000 records, and the shared helper gathers every page
            // into one list.
            crewListRequest.PageSize = 2000;
            // A cancelled load leaves result null, and the method continues as if nothing was
            // returned.
            try
            {
                result = await SharedFunctions.GetTotalItemsFromPagedAPIAsync(
                crewListRequest,
                request => VMService.DataService.SSCrewingAPI.GetCrewListDetailsForGanttView(crewListRequest, token));
            }
            catch (OperationCanceledException)
            {

            }

            // An empty result is turned into null before ProcessViewByCrewRecords sees it.
            var viewByCrewRecords = result == null || !result.Any() ? null : result.Select(x => x).ToList();
            viewByCrewRecords = ProcessViewByCrewRecords(viewByCrewRecords);

            //create a wrapper version of the response with smaller behaviors so as to bring down the ram memory
            var viewByCrewRecordsWithAdditionalData = viewByCrewRecords.Select(x => new GanttViewCrewDetailsViewModel(x, NavigationContext, false)).ToList();

            if (viewByCrewRecords != null && viewByCrewRecords.Any())
            {
                // Records are grouped by SvlId, which the code below treats as the berth id.
                var berthList = viewByCrewRecords.GroupBy(x => x.SvlId).ToList();

                var processedViewByCrewList = new List<GanttViewCrewDetailsViewModel>();

                // applyAlternateBackground flips after every added resource and is not reset per
                // berth, so row colours alternate across the whole list; berthSerialNumber counts
                // berths.
                var applyAlternateBackground = false;
                var berthSerialNumber = 0;

                foreach (var berth in berthList)
                {
                    if (berth.Key != null)
                    {
                        // Crews on this berth are ordered by sign-on and then grouped by crew id;
                        // GroupBy keeps first-appearance order, so crews come in order of their
                        // earliest sign-on and First gives that earliest record.
                        var crewIdList = (viewByCrewRecordsWithAdditionalData.Where(crew => string.Equals(crew.SvlId, berth.Key))
                            .OrderBy(x => x.CrewSignOn)?.GroupBy(x => x.CrewId)).ToList();

                        var isFirstCrewInGroup = true;

                        foreach (var crew in crewIdList)
                        {
                            //Plot the crews on the ViewByCrewRecords
                            var firstCrew = crew.First();

                            // processedViewByCrewList gets one entry per berth, so the serial
                            // number moves only on a berth's first crew group: berth A with crews
                            // C1 and C2 gets 1, and berth B gets 2. If that first group has an
                            // empty crew id, the number is not incremented and the berth shares
                            // the previous number.
                            var processedCrewListRecord = processedViewByCrewList.FirstOrDefault(x => Equals(x.SvlId, firstCrew.SvlId));

                            if (processedCrewListRecord == null && crew != null)
                            {
                                processedViewByCrewList.Add(new GanttViewCrewDetailsViewModel(crew.First().Entity,
                                    NavigationContext,
                                    false)
                                {
                                    SerialNumber = string.IsNullOrWhiteSpace(crew.Key)
                                        ? berthSerialNumber
                                        : ++berthSerialNumber
                                });
                            }

                            // A null crew id gets no resource and leaves isFirstCrewInGroup true,
                            // so the next crew on the berth is marked first instead.
                            if (crew.Key != null)
                            {
                                // ResourceName joins crew id and berth id, for example "C1" and
                                // "B7" give "C1B7", and the appointment lookup below matches on
                                // the same concatenation.
                                _viewByCrewResourceTypes[0].Resources.Add(new CrewResource(crew.Key)
                                {
                                    IsFullView = IsFullViewSelected,
                                    DisplayName = firstCrew.Rank,
                                    ResourceName = crew.Key + firstCrew.SvlId,
                                    CrewId = crew.Key,
                                    CrewFirstName = firstCrew.CrewFirstName,
                                    CrewLastName = firstCrew.CrewLastName,
                                    RankDepartment = firstCrew.RankDepartmentId,
                                    IsBerthExpired = firstCrew.IsBerthExpired,
                                    RankDescription = firstCrew.Rank,
                                    BerthTypeShortCode = firstCrew.BerthType,
                                    BerthTypeDescription = firstCrew.BerthTypeDescription,
                                    IsSafeManning = firstCrew.SafeManning,
                                    Nationality = firstCrew.Nationality,
                                    IsApplyAlternateBackgroundColor = applyAlternateBackground,
                                    IsFirstCrewInBerth = isFirstCrewInGroup,
                                    BerthSerialNumber = berthSerialNumber,
                                    BerthId = firstCrew.SvlId,
                                    RankId = firstCrew.RankId,
                                    CrewRequirementId=firstCrew.CrewRequirementId,
                                    HasNotRequiredReliver =firstCrew.IsRelieverNotRequired,
                                    IsCrewOnboardLockVisible=firstCrew.IsCrewOnboardLockVisible,
                                    IsUserHavePlanningCellAccess=firstCrew.IsUserHavePlanningCellAccess
                                });

                                applyAlternateBackground = !applyAlternateBackground;
                                isFirstCrewInGroup = false;
                            }
                        }
                    }
                }

                // This runs before the appointments are built because each appointment copies
                // OverlapDays from these records.
                UpdateOverlappingRecordsForViewByCrew(viewByCrewRecordsWithAdditionalData);

                // Records without a crew id or berth id get no appointment, matching the resources
                // built above.
                var vieByCrewWrapperList = viewByCrewRecordsWithAdditionalData.Where(crew => !string.IsNullOrWhiteSpace(crew.CrewId) && crew.SvlId != null).Select(x =>
                {
                    var appointment = new CrewListPlanningScheduleDetailViewModel(x.CrewId,
                        x.Entity,
                        NavigationContext, OnResourceChanged, UpdateAppointment, GetVesselConfig)
                    {
                        Body = x.Rank
                    };

                    // Each appointment is tied to the resource built for its crew and berth pair;
                    // First throws if no resource was added, which the loop above avoids for every
                    // non-empty crew id with a berth id.
                    appointment.Resources.Add(_viewByCrewResourceTypes[0].Resources.First(res => string.Equals(res.ResourceName, x.CrewId + x.SvlId)));
                    appointment.BerthType = x.BerthType;
                    appointment.BerthTypeDescription = x.BerthTypeDescription;
                    appointment.IsViewByCrew = true;
                    appointment.BerthRankId = x.RankId;
                    appointment.IsFullViewSelected = IsFullViewSelected;
                    appointment.OverlapDays = x.OverlapDays;
                    return appointment;
                }).ToList();
                return vieByCrewWrapperList;
            }

            // No records gives null, which the caller skips.
            return null;
        }


        /// <summary>
        /// To refresh the resource changes for the associated view
        /// </summary>
        private void OnResourceChanged()
        {
            // Each field is set to null and then restored, with a notification each time, so bound
            // views see a change and re-read the resource collections even though the instances
            // stay the same.
            var resourceForView = _viewByBerthResourceTypes;
            _viewByBerthResourceTypes = null;
            RaisePropertyChanged(() => ViewByBerthResourceTypes);
            _viewByBerthResourceTypes = resourceForView;
            RaisePropertyChanged(() => ViewByBerthResourceTypes);
            var viewResourceForCrew = _viewByCrewResourceTypes;
            _viewByCrewResourceTypes = null;
            RaisePropertyChanged(() => ViewByCrewResourceTypes);
            _viewByCrewResourceTypes = viewResourceForCrew;
            RaisePropertyChanged(() => ViewByCrewResourceTypes);
        }

        /// <summary>
        /// Updates the crew records for view by crew
        /// </summary>
        /// <param name="viewByCrewRecordsWithAdditionalData"></param>
        private void UpdateOverlappingRecordsForViewByCrew(List<GanttViewCrewDetailsViewModel> viewByCrewRecordsWithAdditionalData)
        {
            // For each active service, the search finds the first other active service in list
            // order that signs on the same day or later on the record's planned berth.
            foreach (var record in viewByCrewRecordsWithAdditionalData.Where(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))))
            {
                // A lifted comparison on nullable dates is false when either sign-on is missing,
                // so any match has a sign-on value and the record has one too.
                var onboardManningWithPendingSignOnDays = viewByCrewRecordsWithAdditionalData.FirstOrDefault(x => x.CrewSignOn >= record.CrewSignOn &&
                                                           string.Equals(x.BerthIdPlanned, record.BerthIdPlanned)
                                                            && string.Equals(x.SvlId, record.BerthIdPlanned)
                                                            && x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))
                                                            && !string.Equals(record.CrewServiceId, x.CrewServiceId));

                if (onboardManningWithPendingSignOnDays != null && onboardManningWithPendingSignOnDays.Entity != null && onboardManningWithPendingSignOnDays.CrewDueRelief.HasValue)
                {
                    if (record != null && record.CrewSignOn.HasValue)
                    {
                        onboardManningWithPendingSignOnDays.PlanningStatusId = EnumsHelper.GetKeyValue(CrewStatus.Pending_Sign_On);
                        // The found service becomes pending sign-on, and its overlap is whole days
                        // from its sign-on to today: a sign-on five days ago gives 5, and a future
                        // sign-on gives a negative number.
                        onboardManningWithPendingSignOnDays.OverlapDays = (DateTime.Today.Date - onboardManningWithPendingSignOnDays.CrewSignOn.Value.Date).Days;
                    }
                }
            }
        }

        /// <summary>
        /// Works like the view-by-crew version, but it matches services on the same SvlId as the
        /// record instead of the record's planned berth.
        /// </summary>
        private void UpdateOverlappingRecordsForViewByBerth(List<GanttViewCrewDetailsViewModel> viewByCrewRecordsWithAdditionalData)
        {
            foreach (var record in viewByCrewRecordsWithAdditionalData.Where(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))))
            {
                var onboardManningWithPendingSignOnDays = viewByCrewRecordsWithAdditionalData.FirstOrDefault(x => x.CrewSignOn >= record.CrewSignOn &&
                                                           string.Equals(x.SvlId, record.SvlId)
                                                            && x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))
                                                            && !string.Equals(record.CrewServiceId, x.CrewServiceId));

                if (onboardManningWithPendingSignOnDays != null && onboardManningWithPendingSignOnDays.Entity != null && onboardManningWithPendingSignOnDays.CrewDueRelief.HasValue)
                {
                    if (record != null && record.CrewSignOn.HasValue)
                    {
                        onboardManningWithPendingSignOnDays.PlanningStatusId = EnumsHelper.GetKeyValue(CrewStatus.Pending_Sign_On);
                        onboardManningWithPendingSignOnDays.OverlapDays = (DateTime.Today.Date - onboardManningWithPendingSignOnDays.CrewSignOn.Value.Date).Days;
                    }
                }
            }
        }

        #endregion
    }
}

/*
 * Loads crew planning records for a schedule laid out by berth and turns them into resources and
 * appointments. GetViewByBerthDetails builds a search request from the tab's filters, clears the
 * shared record list and berth resource type, then asks GetViewByBerthRecordListAsync for records.
 * That method pages through the crew data, adds one resource per distinct berth, and wraps each
 * record as an appointment linked to its berth's resource. Records from an external source are
 * made read-only when a permission check fails and their source ids match fetched screen field
 * details. ChangeIntervalType switches the time scale, and PerformEdit picks one of three actions
 * from a record's flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Telerik.Windows.Controls;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

using Microsoft.Practices.Prism.Commands;
using EvraTo.Framework.Common.Enumerations;
using System.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Framework.Common.Module.View;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Telerik.Windows.Controls.Primitives;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using System.Windows.Controls.Primitives;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class PlanningScheduleTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        private void ChangeIntervalType(string interval)
        {
            // Cleared first so every branch other than day, including the fallback, leaves the
            // flag false.
            _isDaysSelected = false;
            // Each branch compares the interval to the key of one period type and picks the
            // matching tick provider and PeriodList entry; if no entry has that identifier,
            // FirstOrDefault selects null.
            if (string.Equals(interval, EnumsHelper.GetKeyValue(GanttViewPeriodsType.Day)))
            {
                _isDaysSelected = true;
                TickProvider = new DailyTickProvider();
                PeriodList.SelectedItem = PeriodList.Where(x => x.Identifier.Equals(EnumsHelper.GetKeyValue(GanttViewPeriodsType.Day))).FirstOrDefault();
            }
            else if (string.Equals(interval, EnumsHelper.GetKeyValue(GanttViewPeriodsType.Week)))
            {
                TickProvider = new WeeklyTickProvider();
                PeriodList.SelectedItem = PeriodList.Where(x => x.Identifier.Equals(EnumsHelper.GetKeyValue(GanttViewPeriodsType.Week))).FirstOrDefault();
            }
            else if (string.Equals(interval, EnumsHelper.GetKeyValue(GanttViewPeriodsType.Month)))
            {
                TickProvider = new MonthTickProvider();
                PeriodList.SelectedItem = PeriodList.Where(x => x.Identifier.Equals(EnumsHelper.GetKeyValue(GanttViewPeriodsType.Month))).FirstOrDefault();
            }
            else if (string.Equals(interval, EnumsHelper.GetKeyValue(GanttViewPeriodsType.Quarters)))
            {
                TickProvider = new QuarterTickProvider();
                PeriodList.SelectedItem = PeriodList.Where(x => x.Identifier.Equals(EnumsHelper.GetKeyValue(GanttViewPeriodsType.Quarters))).FirstOrDefault();
            }
            else
            {
                // Show month for default value. 
                TickProvider = new MonthTickProvider();
                PeriodList.SelectedItem = PeriodList.Where(x => x.Identifier.Equals(EnumsHelper.GetKeyValue(GanttViewPeriodsType.Month))).FirstOrDefault();
            }
        }

        /// <summary>
        /// The argument is ignored; editing depends only on whether the current selection is a
        /// valid single one.
        /// </summary>
        private bool canPerformEdit(CrewListPlanningScheduleDetailViewModel arg)
        {
            return IsSingleSelectionValid();
        }

        private void PerformEdit(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // A null record or null entity does nothing, as does a record with none of the three
            // flags.
            if (serviceRecord != null && serviceRecord.Entity != null)
            {
                // The order of checks sets priority: updating onboard details wins over service
                // history, which wins over planning a reliever; each return stops the later
                // checks.
                if (serviceRecord.CanUpdateOnBoardDetails)
                {
                    UpdateOnboard(serviceRecord);
                    return;
                }
                if (serviceRecord.CanNavigateToServiceHistory || serviceRecord.IsHistoricalOnboard)
                {
                    NavigateToServiceHistory(serviceRecord);
                    return;
                }
                if (serviceRecord.CanPlanReliever)
                {
                    PlanReliever(serviceRecord);
                }
            }
        }

        private async Task GetViewByBerthDetails(string vesselId, CancellationToken token)
        {
            // When the berth view is not selected, the lists are only cleared, so the schedule
            // shows nothing.
            if (IsViewByBerthSelected)
            {
                ResetViewByBerthDetails();
                // The date range widens the current month by the configured months, a null count
                // meaning zero; for example, a first day of 1 March with two months before gives a
                // FromDate of 1 January. A blank vessel id sends null VesselIds, and only berth
                // types marked selected are sent.
                CrewGanttViewSearchRequest crewListRequest = new CrewGanttViewSearchRequest()
                {
                    VesselIds = string.IsNullOrWhiteSpace(vesselId) ? null : new List<string> { vesselId },
                    IsHistorical = IsHistoricalFilterSelected,
                    FromDate = _firstDayOfMonth.AddMonths(-(RangeMonthsBefore ?? 0)),
                    ToDate = _lastDayOfMonth.AddMonths(RangeMonthsAfter ?? 0),
                    IsShowOptimised = true,
                    IsShowSlots = true,
                    IsViewByBerth = IsViewByBerthSelected,
                    RankCategoryIdList = SelectedRankCategoryList != null ? SelectedRankCategoryList : new List<string>(),
                    DepartmentIdList = SelectedDepartmentList != null ? SelectedDepartmentList : new List<string>(),
                    BerthTypeIdList = (BerthTypeList != null && BerthTypeList.Any()) ? BerthTypeList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList() : new List<string>(),
                    IsShowSafeManning = IsSafeManningFilterSelected,
                    RankIdList = new List<string>()
                };
                // If the load is cancelled or finds nothing, data is null and the list stays empty
                // after the reset.
                var data = await GetViewByBerthRecordListAsync(crewListRequest, token);
                if (ViewByBerthRecordList != null && data != null && data.Any())
                {
                    ViewByBerthRecordList.AddRange(data);
                }

                // Distinct vessel ids of the loaded records, skipping those without an entity.
                _vesselList = ViewByBerthRecordList is null ? null : ViewByBerthRecordList.Where(x => x.Entity is not null).Select(x => x.Entity.VesselId).Distinct().ToList();
            }
            else
            {
                ResetViewByBerthDetails();
            }
            // Runs in both branches so command states follow the new list contents.
            RaiseCommandChanges();
        }

        /// <summary>
        /// The first call creates the collection and hooks the selection callback; later calls
        /// reset the same instance, so the callback stays attached.
        /// </summary>
        private void ResetViewByBerthDetails()
        {
            if (ViewByBerthRecordList == null)
            {
                ViewByBerthRecordList = new SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>(NavigationContext);
                ViewByBerthRecordList.OnSelectedItemsChanged = OnViewByBerthSelectedItemsChanged;
            }
            else
            {
                ViewByBerthRecordList.Reset();
            }

            // The single Berth resource type is created once and announced with
            // RaisePropertyChanged, because the backing field is assigned directly; later calls
            // only clear its resources. Callers rely on it being at index 0.
            if (_viewByBerthResourceTypes == null || !_viewByBerthResourceTypes.Any())
            {
                _viewByBerthResourceTypes = new SpecialisedObservableCollection<ResourceType>()
                {
                    new ResourceType() { Name = "Berth", DisplayName = "Berth" }
                };

                RaisePropertyChanged(() => ViewByBerthResourceTypes);
            }
            else
            {
                _viewByBerthResourceTypes[0].Resources.Clear();
            }
        }

        private async Task<List<CrewListPlanningScheduleDetailViewModel>> GetViewByBerthRecordListAsync(CrewGanttViewSearchRequest crewListRequest, CancellationToken token)
        {
            List<GanttViewCrewDetails> data = null;
            // The page size is written onto the request before the paged helper gathers the items
            // of all pages.
            crewListRequest.PageSize = 2000;
            try
            {
                data = await SharedFunctions.GetTotalItemsFromPagedAPIAsync<CrewGanttViewSearchRequest, GanttViewCrewDetails>(crewListRequest, (request) => VMService.DataService.SSCrewingAPI.GetCrewListDetailsForGanttView(crewListRequest, token));
            }
            catch (OperationCanceledException) { }
            // A new list is made so the RemoveAll below does not change the list returned by the
            // paged call.
            List<GanttViewCrewDetails> crewListWithPlanning = (data != null && data.Any()) ? data.Select(x=>x).ToList() : null;

            if (crewListWithPlanning != null && crewListWithPlanning.Any())
            {
                // Drops expired berths that have no crew assigned, unless their planning status is
                // cancelled.
                crewListWithPlanning.RemoveAll(x => x.IsBerthExpired && string.IsNullOrWhiteSpace(x.CrewId) && x.PlanningStatusId != EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled));
                List<GanttViewCrewDetailsViewModel> crewListWithAdditionalDetails = crewListWithPlanning.Select(x => new GanttViewCrewDetailsViewModel(x, NavigationContext, false)).ToList();

                // GroupBy keeps the order in which each SvlId first appears, and ToList runs the
                // Select once in that order, so berths are numbered from 1; for SvlIds A, B, A the
                // berths are A as 1 and B as 2, each described by its first record.
                int serialNumber = 0;
                var berthList = crewListWithAdditionalDetails.GroupBy(x => x.SvlId).Select(x => new
                {
                    data = x.First(),
                    srNumber = ++serialNumber
                }).ToList();

                // Flips after each berth, so the first berth gets false, the second true, and so
                // on, giving banded rows.
                var applyAlternateBackground = false;

                foreach (var berth in berthList)
                {
                    // Expired berths show the expired status key as both short code and
                    // description in place of their berth type.
                    _viewByBerthResourceTypes[0].Resources.Add(new BerthResource
                    {
                        DisplayName = berth.data.Rank,
                        ResourceName = berth.data.SvlId,
                        BerthTypeShortCode = berth.data.IsBerthExpired ? CrewStatus.BERTH_EXPIRED.GetCachedKey() : berth.data.BerthType,
                        BerthTypeDescription = berth.data.IsBerthExpired ? CrewStatus.BERTH_EXPIRED.GetCachedKey() : berth.data.BerthTypeDescription,
                        IsSafeManning = berth.data.SafeManning,
                        IsApplyAlternateBackgroundColor = applyAlternateBackground,
                        RankDepartmentId = berth.data.RankDepartmentId,
                        IsBerthExpired = berth.data.IsBerthExpired,
                        BerthSerialNumber = berth.srNumber.ToString(),
                        RankId = berth.data.RankId,
                        CrewRequirementId = berth.data.CrewRequirementId,
                        HasNotRequiredReliver = berth.data.IsRelieverNotRequired,
                        IsUserHavePlanningCellAccess = berth.data.IsUserHavePlanningCellAccess
                    });
                    applyAlternateBackground = !applyAlternateBackground;
                }

                // Runs on the wrapped details before the appointments are built from them below.
                UpdateOverlappingRecordsForViewByBerth(crewListWithAdditionalDetails);

                List<CrewScreenFieldColumnDetail>? crewScreenFieldColumn = null;
                // Screen field details are fetched only when some record has an external id and
                // the user lacks the permission on the given security key; otherwise the list
                // stays null and every record stays editable.
                if (crewListWithAdditionalDetails.Any(x => !string.IsNullOrWhiteSpace(x.SetExternalRecordId)) && !VMService.ModuleService.GetSecurityKey("Crew", "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC").Permission)
                {
                    crewScreenFieldColumn = await GetCrewScreenFieldColumnAsync(crewListWithAdditionalDetails.Where(x => !string.IsNullOrWhiteSpace(x.SetExternalRecordId)).Select(x => x.SetExternalRecordId).Distinct().ToList(), token);
                }
                string cannotDeleteExternalServiceSourceRecords = "This service record originates from an external source and cannot be modified.";

                var viewByBerthList = crewListWithAdditionalDetails.Select(x =>
                {
                    // A record is locked only when the fetched details contain its external id;
                    // for example, details with source id X lock a record whose
                    // SetExternalRecordId is X and leave one with Y editable.
                    bool canEditServiceRecord = !(crewScreenFieldColumn != null && crewScreenFieldColumn.Any()) || !crewScreenFieldColumn.Any(y => y.SourceId == x.SetExternalRecordId);

                    // Subject reads "Last, First". First cannot miss here, because a resource was
                    // added above for every SvlId of this same list.
                    CrewListPlanningScheduleDetailViewModel item = new CrewListPlanningScheduleDetailViewModel(x.CrewId, x.Entity, NavigationContext, OnResourceChanged, UpdateAppointment, GetVesselConfig)
                    {
                        Subject = string.Format("{0}, {1}", x.CrewLastName, x.CrewFirstName),
                        Body = x.Rank,
                        Resources = { _viewByBerthResourceTypes[0].Resources.First(res => string.Equals(res.ResourceName, x.SvlId)) },
                        BerthType = x.BerthType,
                        BerthTypeDescription = x.BerthTypeDescription,
                        IsFullViewSelected = IsFullViewSelected,
                        OverlapDays = x.OverlapDays,
                        RankId = x.RankId,
                        BerthRankId = x.RankId,
                        CanEditServiceRecord = canEditServiceRecord,
                        TooltipMessage = canEditServiceRecord ? null : cannotDeleteExternalServiceSourceRecords
                    };

                    return item;

                }).ToList();
                return viewByBerthList;
            }
            // Null means no data or a cancelled load; the caller then adds nothing.
            return null;
        }

        /// <summary>
        /// Brackets the call with the busy indicator; RemoveIsBusy in finally keeps the add and
        /// remove paired even if the call throws, and a cancelled call returns null.
        /// </summary>
        public async Task<List<CrewScreenFieldColumnDetail>> GetCrewScreenFieldColumnAsync(List<string> sourceIds, CancellationToken token)
        {
            List<CrewScreenFieldColumnDetail>? crewScreenColumn = null;
            AddIsBusy();
            try
            {
                crewScreenColumn = await VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(
                    new CrewScreenFieldColumnRequest
                    {
                        SourceIds = sourceIds,
                        TableNames = new List<string>() { CrewSourceTable.CrewServiceDetails.GetCachedKey() }
                    }
                    , token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return crewScreenColumn;
        }
    }
}

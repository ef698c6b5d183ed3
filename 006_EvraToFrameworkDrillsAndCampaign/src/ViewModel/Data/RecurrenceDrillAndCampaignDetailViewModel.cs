/*
 * Builds one Gantt row for a drill or campaign whose Recurrences list holds a separate bar for
 * each occurrence. The constructor first trims the incoming NextDueDateList against the requested
 * reschedule date and then removes duplicate dates. Only after that does it build the bars: a
 * gradient bar for the days between the current due date and the reschedule date, a one-day bar on
 * the reschedule date, and one bar for each next due date inside the filter window. These steps
 * reassign NextDueDateList on the object the caller passed in, so that list has changed once
 * construction finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls.GanttView;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    /// <summary>
    /// A GanttTask row, through its base class, that TimeLineRecurrenceBehavior expands into one
    /// timeline event per entry in Recurrences.
    /// </summary>
    public class RecurrenceDrillAndCampaignDetailViewModel : DrillAndCampaignDetailViewModel
    {
        /// <summary>
        /// Drill campaign collection from data object.
        /// </summary>
        public IList<GanttTask> Recurrences { get; private set; }

        /// <summary>
        /// The base constructor runs first with startDate and endDate. The three calls must keep
        /// this order, because InitRecurranceDetail reads the NextDueDateList that the two earlier
        /// steps have already filtered.
        /// </summary>
        public RecurrenceDrillAndCampaignDetailViewModel(INavigationContext context, DrillCampaignVesselSearchDetail drillDetails, string title, DateTime? startDate, DateTime? endDate, Action selectionChanged, DateTime filterStartDate, DateTime filterEndDate) : base(context, drillDetails, title, startDate, endDate, selectionChanged)
        {
            RemoveDueDatesBetweenRescheduleAndCurrentDueDate(drillDetails);
            RemoveDuplicateDueDates(drillDetails);
            InitRecurranceDetail(context,drillDetails,selectionChanged,filterStartDate,filterEndDate);
        }

        /// <summary>
        /// Keeps only the next due dates that lie between an earlier reschedule date and the current
        /// due date; a later reschedule date removes the next due dates from the current due date to it.
        /// </summary>
        /// <param name="drillDetails">DrillCampaignVesselSearchDetail object</param>
        private void RemoveDueDatesBetweenRescheduleAndCurrentDueDate(DrillCampaignVesselSearchDetail drillDetails)
        {
            // C# lifted comparisons on nullable dates return false when either side is null. If
            // CurrentdueDate is null, the test below falls to the else branch and no entry passes
            // its filter, so the list becomes empty. If the two dates are equal, only due dates on
            // that exact date are kept.
            if (drillDetails != null && drillDetails.NextDueDateList != null && drillDetails.NextDueDateList.Any() && drillDetails.ReqRescheduledDate.HasValue)
            {
                // Both bounds are inclusive. Example: current due 10 Mar, reschedule 2 Mar keeps 2
                // Mar to 10 Mar; current due 2 Mar, reschedule 10 Mar removes 2 Mar to 10 Mar.
                if (drillDetails.ReqRescheduledDate > drillDetails.CurrentdueDate)
                    drillDetails.NextDueDateList = drillDetails.NextDueDateList.Where(obj => !(obj.DueDate >= drillDetails.CurrentdueDate && obj.DueDate <= drillDetails.ReqRescheduledDate)).ToList();
                else
                    drillDetails.NextDueDateList = drillDetails.NextDueDateList.Where(obj => obj.DueDate <= drillDetails.CurrentdueDate && obj.DueDate >= drillDetails.ReqRescheduledDate).ToList();
            }
        }

        /// <summary>
        /// Removes the duplicate due dates.
        /// </summary>
        /// <param name="drillDetails">DrillCampaignVesselSearchDetail object</param>
        private void RemoveDuplicateDueDates(DrillCampaignVesselSearchDetail drillDetails)
        {
            if (drillDetails != null && drillDetails.NextDueDateList != null && drillDetails.NextDueDateList.Any())
            {
                // Entries with a null DueDate are dropped. GroupBy keeps groups in order of first
                // appearance, so the first entry for each date wins; for example [5 Mar done, 5
                // Mar open, 9 Mar] becomes [5 Mar done, 9 Mar].
                drillDetails.NextDueDateList = drillDetails.NextDueDateList.Where(x => x.DueDate != null).GroupBy(obj => obj.DueDate.Value).SelectMany(obj => new List<DrillCampaignNextDueDate> { obj.First() }).ToList();
            }
        }

        /// <summary>
        /// Intializes the recurrance detail.
        /// </summary>
        /// <param name="context">Navigation Context.</param>
        /// <param name="drillDetails">DrillCampaignVesselSearchDetail</param>
        /// <param name="selectionChanged">Command to notify selection changed</param>
        /// <param name="filterStartDate">Reschedule filter start date</param>
        /// <param name="filterEndDate">Reschedule filter end date</param>
        private void InitRecurranceDetail(INavigationContext context, DrillCampaignVesselSearchDetail drillDetails,Action selectionChanged , DateTime filterStartDate, DateTime filterEndDate)
        {
            // A fresh collection is created on each call, so Recurrences is never null when the
            // check at the next block runs.
            Recurrences = new SpecialisedObservableCollection<GanttTask>();
            if (drillDetails.CurrentdueDate != null && drillDetails.ReqRescheduledDate != null)
            {
                // A shallow copy that still shares the same NextDueDateList instance. The
                // reschedule-date bar is built on it rather than on drillDetails.
                var newObjForSummaryRow = GetClone(drillDetails);
                // TimeSpan.Days counts whole days and drops any fraction. For current 1 Mar and
                // reschedule 4 Mar, the gap is 3 and the gradient bar covers 2 Mar to 3 Mar. For a
                // reschedule on 2 Mar the gap is 1, so no bar is added; an earlier reschedule date
                // gives a negative gap and also adds no bar.
                if ((drillDetails.ReqRescheduledDate.Value - drillDetails.CurrentdueDate.Value).Days > 1)
                {
                    Recurrences.Add(new DrillAndCampaignDetailViewModel(context, drillDetails, null, drillDetails.CurrentdueDate.Value.AddDays(1), drillDetails.ReqRescheduledDate.Value.AddDays(-1), selectionChanged)
                    {
                        IsGradient=true,
                    });
                }
                // Start and End are both the reschedule date, so this entry draws as a one-day
                // bar.
                var detailWithRescheduleDate = new DrillAndCampaignDetailViewModel(context, newObjForSummaryRow, null, newObjForSummaryRow.ReqRescheduledDate.Value, newObjForSummaryRow.ReqRescheduledDate.Value,selectionChanged);
                detailWithRescheduleDate.ResetToDefaultStatusColor();
                Recurrences.Add(detailWithRescheduleDate);
            }
            if (drillDetails.NextDueDateList != null && drillDetails.NextDueDateList.Any() && Recurrences != null)
            {
                // A single clone is shared by every occurrence bar built in the loop.
                var newObj = GetClone(drillDetails);
                foreach (DrillCampaignNextDueDate drillCampaignDueDate in drillDetails.NextDueDateList)
                {
                    // Both filter bounds are inclusive; due dates outside the window get no bar.
                    if (drillCampaignDueDate.DueDate >= filterStartDate && drillCampaignDueDate.DueDate <= filterEndDate)
                    {
                        // Each bar spans just its own due date, takes its completion flag from the
                        // list entry and takes its Status from the parent detail.
                        Recurrences.Add(new DrillAndCampaignDetailViewModel(context, newObj, null, drillCampaignDueDate.DueDate, drillCampaignDueDate.DueDate, selectionChanged) { IsCompleted = drillCampaignDueDate.IsComplete,Status=drillDetails.Status });
                    }
                }
                // The maximum is taken over the whole list and not just the dates inside the
                // filter window, so End can lie after filterEndDate. The earlier deduplication has
                // already removed null dates, so this list is non-empty here.
                var ff = (drillDetails.NextDueDateList.Where(obj => obj.DueDate != null).Max(obj => obj.DueDate.Value));
                // These three steps move End to 23:59 on that date; for example 14 Mar 09:30
                // becomes 14 Mar 23:59, so the row covers the whole last day.
                End = ff.Date;
                End = End.AddHours(23);
                End = End.AddMinutes(59);
            }
            else
            {
                // With no next due dates, the row itself becomes a recurrence, after any
                // reschedule bars added above, and keeps the End set by the base constructor,
                // stretched to 23:59.
                Recurrences.Add(this);
                End = End.Date;
                End = End.AddHours(23);
                End = End.AddMinutes(59);
            }
        }

        /// <summary>
        /// Gets the clone.
        /// </summary>
        /// <param name="entityToMap">DrillCampaignVesselSearchDetail object</param>
        /// <returns>cloned DrillCampaignVesselSearchDetail object.</returns>
        private DrillCampaignVesselSearchDetail GetClone(DrillCampaignVesselSearchDetail entityToMap)
        {
            // Copies the listed properties one by one; any property not named here keeps its
            // default value in the copy.
            return new DrillCampaignVesselSearchDetail
            {
                Category = entityToMap.Category,
                CurrentdueDate = entityToMap.CurrentdueDate,
                DueDateBeforeResc = entityToMap.DueDateBeforeResc,
                GroupName = entityToMap.GroupName,
                IntervalType = entityToMap.IntervalType,
                IntervalValue = entityToMap.IntervalValue,
                LastDoneDate = entityToMap.LastDoneDate,
                RefNo = entityToMap.RefNo,
                Responsibility = entityToMap.Responsibility,
                Title = entityToMap.Title,
                VdcId = entityToMap.VdcId,
                NextDueDateList = entityToMap.NextDueDateList,
                ResponsibilityShortCode = entityToMap.ResponsibilityShortCode,
                GroupId = entityToMap.GroupId,
                IntervalTypeShortCode = entityToMap.IntervalTypeShortCode,
                IsStanding = entityToMap.IsStanding,
                IsCritical = entityToMap.IsCritical,
                ReqRescheduledDate = entityToMap.ReqRescheduledDate,
                RescheduledDate = entityToMap.RescheduledDate,
                Status = entityToMap.Status,
                VdcDescription=entityToMap.VdcDescription
            };
        }
    }
}

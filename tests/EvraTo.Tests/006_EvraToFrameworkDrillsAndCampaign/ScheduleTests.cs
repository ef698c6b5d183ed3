/*
 * Tests how a drill's row on the schedule turns a requested reschedule and the list of next due
 * dates into the bars it draws. Each row is built over a fixed window from 1 Jan to 31 May 2027,
 * with its start and end both set to the current due date. The bars are read back from
 * Recurrences, so the tests check both which dates survive and how each bar is flagged. The last
 * test checks that a single bar raises change notifications for the properties a binding reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DrillsAndCampaigns
{
    /// <summary>
    /// A drill's row on the schedule: the bars drawn for a requested reschedule and for its next
    /// due dates.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ScheduleTests
    {
        /// <summary>
        /// Builds a row whose start and end are the drill's current due date. The action passed in
        /// does nothing, and the visible window runs from 1 Jan to 31 May 2027.
        /// </summary>
        private static RecurrenceDrillAndCampaignDetailViewModel Row(DrillCampaignVesselSearchDetail drill)
        {
            return new RecurrenceDrillAndCampaignDetailViewModel(NavigationContext.DesignContext(), drill, "Fire drill",
                drill.CurrentdueDate, drill.CurrentdueDate, () => { }, new DateTime(2027, 1, 1), new DateTime(2027, 5, 31));
        }

        [Fact]
        public void RescheduleLater_DrawsTheWaitAsAGradient_ThenTheRequestedDay()
        {
            // The requested day (5 Mar) is later than the current due date (1 Mar), and no next
            // due dates are given.
            var row = Row(new DrillCampaignVesselSearchDetail { CurrentdueDate = new DateTime(2027, 3, 1), ReqRescheduledDate = new DateTime(2027, 3, 5) });

            var bars = row.Recurrences.Cast<DrillAndCampaignDetailViewModel>().ToList();

            Assert.Equal(3, bars.Count);
            Assert.True(bars[0].IsGradient && bars[0].IsReschedule);
            // The gradient covers the days strictly between the two dates: 2 Mar to 4 Mar.
            Assert.Equal(new DateTime(2027, 3, 2), bars[0].Start);
            Assert.Equal(new DateTime(2027, 3, 4), bars[0].End);
            Assert.Equal(new DateTime(2027, 3, 5), bars[1].Start);
            // The row itself is the last bar, standing for the current due date.
            Assert.Same(row, bars[2]);
            // The row ends at 23:59 on its due day.
            Assert.Equal(new DateTime(2027, 3, 1, 23, 59, 0), row.End);
        }

        [Fact]
        public void RescheduleEarlier_KeepsOnlyTheDueDatesUpToTheCurrentOne_EachOnce()
        {
            // The requested day (10 Mar) is earlier than the current one (20 Mar). 5 Mar falls
            // before the requested day and 25 Mar after the current due date. 12 Mar appears
            // twice, once completed.
            var drill = new DrillCampaignVesselSearchDetail
            {
                CurrentdueDate = new DateTime(2027, 3, 20),
                ReqRescheduledDate = new DateTime(2027, 3, 10),
                NextDueDateList = new List<DrillCampaignNextDueDate>
                {
                    new DrillCampaignNextDueDate { DueDate = new DateTime(2027, 3, 5) },
                    new DrillCampaignNextDueDate { DueDate = new DateTime(2027, 3, 12), IsComplete = true },
                    new DrillCampaignNextDueDate { DueDate = new DateTime(2027, 3, 12) },
                    new DrillCampaignNextDueDate { DueDate = new DateTime(2027, 3, 20) },
                    new DrillCampaignNextDueDate { DueDate = new DateTime(2027, 3, 25) },
                },
            };

            var row = Row(drill);
            var bars = row.Recurrences.Cast<DrillAndCampaignDetailViewModel>().ToList();

            // Only 10, 12 and 20 Mar are drawn, and 12 Mar once. The 10 Mar bar is the requested
            // day and is not a gradient.
            Assert.Equal(new[] { new DateTime(2027, 3, 10), new DateTime(2027, 3, 12), new DateTime(2027, 3, 20) }, bars.Select(x => x.Start));
            Assert.False(bars[0].IsGradient);
            Assert.True(bars[1].IsCompleted);
            // "CP" is the status code shown for a completed bar.
            Assert.Equal("CP", bars[1].StatusShortCode);
            Assert.Equal(new DateTime(2027, 3, 20, 23, 59, 0), row.End);
        }

        [Fact]
        public void RescheduleLater_DropsTheDueDatesUpToTheRequestedDay_AndKeepsTheLaterOnes()
        {
            // The requested day (10 Mar) is later than the current one (2 Mar). Of the next due
            // dates, 2 Mar is not later than the requested day; 16 and 30 Mar are.
            var row = Row(new DrillCampaignVesselSearchDetail
            {
                CurrentdueDate = new DateTime(2027, 3, 2),
                ReqRescheduledDate = new DateTime(2027, 3, 10),
                NextDueDateList = new List<DrillCampaignNextDueDate>
                {
                    new DrillCampaignNextDueDate { DueDate = new DateTime(2027, 3, 2) },
                    new DrillCampaignNextDueDate { DueDate = new DateTime(2027, 3, 16) },
                    new DrillCampaignNextDueDate { DueDate = new DateTime(2027, 3, 30) },
                },
            });

            var bars = row.Recurrences.Cast<DrillAndCampaignDetailViewModel>().ToList();

            // The gradient starting on 3 Mar, then the requested 10 Mar, then only the due dates
            // after it. The 2 Mar entry is dropped.
            Assert.Equal(new[] { new DateTime(2027, 3, 3), new DateTime(2027, 3, 10), new DateTime(2027, 3, 16), new DateTime(2027, 3, 30) }, bars.Select(x => x.Start));
        }

        [Fact]
        public void ABar_TellsItsBindingsWhenItsStateChanges()
        {
            // A bar built straight from an empty drill, with no row or action behind it.
            var bar = new DrillAndCampaignDetailViewModel(NavigationContext.DesignContext(), new DrillCampaignVesselSearchDetail(), "Fire drill",
                new DateTime(2027, 3, 1), new DateTime(2027, 3, 1), null);
            var changed = new List<string>();
            ((System.ComponentModel.INotifyPropertyChanged)bar).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            bar.IsCompleted = true;

            Assert.Contains("IsCompleted", changed);
            // Marking the bar completed must also announce StatusShortCode, because that code is
            // derived from IsCompleted.
            Assert.Contains("StatusShortCode", changed);
        }
    }
}

/*
 * Checks the drill "report work done" confirm dialog: each test opens it with a start date,
 * participants' latest date and remark, then runs a command or asks it to validate. Results are
 * read in two ways: from the report the dialog sends through the default MvvmLight messenger under
 * the opening page's id, and from the error text its indexer gives per property. Every test that
 * listens unregisters in a finally block, because the messenger is process-wide and shared by the
 * other tests in the collection.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.DrillsAndCampaigns
{
    /// <summary>
    /// Reporting work done on a drill: the confirm dialog hands the completed report to the page
    /// that opened it, once the completion date, start date and remark pass their rules.
    /// </summary>
    [Collection(EvraTo.Tests.FrameworkCommon.FrameworkCommonCollection.Name)]
    public class ReportWorkDoneTests
    {
        /// <summary>
        /// Used both as the "ParentId" the dialog is opened with and as the messenger token the
        /// tests listen on. The report only reaches a listener registered under this same id.
        /// </summary>
        private const string ParentId = "report-drill-006";

        /// <summary>
        /// Opens a fresh dialog the way a page does, by navigating to it as a dialog with a
        /// parameter dictionary. The remark travels under "SharedObject", "MaximumActionDate" is
        /// the latest completion date among the participants, and "IsTestType" is always false
        /// here.
        /// </summary>
        private static DrillRWDConfirmViewModel OpenConfirm(string categoryId, DateTime? fromDate, DateTime? maximumActionDate, string remark)
        {
            var confirm = new DrillRWDConfirmViewModel();
            var parameter = new Dictionary<string, object>
            {
                { "ParentId", ParentId },
                { "SharedObject", remark },
                { "CategoryName", "Fire drill" },
                { "CategoryId", categoryId },
                { "MaximumActionDate", maximumActionDate },
                { "IsTestType", false },
                { "FromDate", fromDate },
            };
            confirm.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), isDialog: true), parameter);
            return confirm;
        }

        [Fact]
        public void Complete_SendsTheDoneReportToTheOpeningPage()
        {
            var confirm = OpenConfirm("OTHER", new DateTime(2026, 12, 1, 8, 0, 0), new DateTime(2026, 12, 1, 10, 0, 0), "All crew mustered");
            DrillCampaignHistoryDetail sent = null;
            // The lambda keeps whichever report arrives, so `sent` stays null if the command
            // refuses to send.
            Messenger.Default.Register<DrillCampaignHistoryDetail>(this, ParentId, x => sent = x);
            try
            {
                confirm.CompleteCommand.Execute(null);
            }
            finally
            {
                // Unregistering in finally keeps this test's lambda from catching reports sent by
                // later tests, even when Execute throws.
                Messenger.Default.Unregister(this);
            }

            Assert.NotNull(sent);
            Assert.True(sent.IsReportDoneCompleted);
            // DoneDate is never set in this test, so the completion date is the participants'
            // latest date (10:00), not the 08:00 start. The third test shows the dialog preloads
            // DoneDate with that date.
            Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0), sent.CompletedDate);
            Assert.Equal("All crew mustered", sent.Remarks);
        }
        [Fact]
        public void Drill_CompletedMoreThanADayAfterItsStart_IsNotSent()
        {
            // The category id is the key of the Drill category, which brings in the 24-hour limit.
            // With no participants' latest date, only the start date bounds the completion date.
            var confirm = OpenConfirm(EnumsHelper.GetKeyValue(DrillCampaignCategory.Drill), new DateTime(2026, 12, 1, 8, 0, 0), null, "Abandon ship drill");
            confirm.DoneDate = new DateTime(2026, 12, 2, 14, 0, 0);
            DrillCampaignHistoryDetail sent = null;
            Messenger.Default.Register<DrillCampaignHistoryDetail>(this, ParentId, x => sent = x);
            try
            {
                confirm.CompleteCommand.Execute(null);
            }
            finally
            {
                Messenger.Default.Unregister(this);
            }

            Assert.Null(sent);
            // From 1 Dec 08:00 to 2 Dec 14:00 is 24 + 6 = 30 hours. That is over 24, so the
            // DoneDate error below is raised and nothing is sent.
            Assert.Equal(30m, confirm.TotalHours);
            Assert.Equal("Completion Date cannot be more than 24 hours apart from Start Date.", confirm["DoneDate"]);
        }

        [Fact]
        public void CompletionDate_BeforeStartOrParticipantsLatestDate_OrBlankRemark_IsRefused()
        {
            // A single space counts as a blank remark. Start is 3 Dec 08:00 and the participants'
            // latest date is 5 Dec 09:00.
            var confirm = OpenConfirm("OTHER", new DateTime(2026, 12, 3, 8, 0, 0), new DateTime(2026, 12, 5, 9, 0, 0), " ");

            Assert.False(confirm.Validate());
            Assert.Equal("Remark cannot be blank.", confirm["Remarks"]);
            Assert.Equal(new DateTime(2026, 12, 5, 9, 0, 0), confirm.DoneDate);

            // 4 Dec 09:00 is after the start but before the participants' latest date (5 Dec
            // 09:00).
            confirm.DoneDate = new DateTime(2026, 12, 4, 9, 0, 0);
            Assert.False(confirm.Validate());
            Assert.Equal("Date cannot be less than max completion date of participants.", confirm["DoneDate"]);

            // 2 Dec 09:00 is before both bounds, and the indexer reports the start-date message
            // for it.
            confirm.DoneDate = new DateTime(2026, 12, 2, 9, 0, 0);
            Assert.False(confirm.Validate());
            Assert.Equal("Completion date cannot be less than start date.", confirm["DoneDate"]);
        }

        [Fact]
        public void InProgress_IsSentWithoutTheChecks_AsNotDone()
        {
            // Every date and the remark are null, which would fail Complete's checks.
            var confirm = OpenConfirm("OTHER", null, null, null);
            DrillCampaignHistoryDetail sent = null;
            Messenger.Default.Register<DrillCampaignHistoryDetail>(this, ParentId, x => sent = x);
            try
            {
                // Progress sends a not-done report without validating, so the null dates and
                // remark do not stop it.
                confirm.ProgressCommand.Execute(null);
            }
            finally
            {
                Messenger.Default.Unregister(this);
            }

            Assert.NotNull(sent);
            Assert.False(sent.IsReportDoneCompleted);
            Assert.Null(sent.CompletedDate);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The port and country alerts: asked for the review list, the alert list shows only the
    /// alerts whose review date has passed, on every page it loads; the alert dialog's checklist
    /// tab, joined as the dialog joins its tabs (the dialog's details tab needs WPF at run time),
    /// shows each question mapped to the alert once, however often the tab is selected, and keeps
    /// the questions the user maps.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AlertMaintainerTests
    {
        [Fact]
        public async Task TheReviewList_ShowsOnlyAlertsDueForReview_OnEveryPage()
        {
            // Each page holds one alert past its review date (D) and one not yet due (N).
            var page = "{{\"Result\":[{{\"AldId\":\"{0}D\",\"ReviewDate\":\"2000-01-01T00:00:00\"}},{{\"AldId\":\"{0}N\",\"ReviewDate\":\"2999-01-01T00:00:00\"}}],\"TotalPages\":2,\"TotalRecords\":4,\"PageSize\":2,\"PageNumber\":{1}}}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/Maintainer/GetAlertList")
                ? Tuple.Create(200, r.Body.Contains("\"PageNumber\":2") ? string.Format(page, "B", 2) : string.Format(page, "A", 1))
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var list = new AlertMaintainerScrollCollection(NavigationContext.DesignContext());
                list.ShowReviewList = true;
                list.RefreshAlertMaintainerList(new AlertMaintainerListRequest());

                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Body.Contains("\"PageNumber\":2")) == 1 && list.IsAllPagesLoaded));
                Assert.Equal(new[] { "AD", "BD" }, list.Where(a => !a.IsDummy).Select(a => a.AldId));
                await PartTestHost.Settle(api);
                list.Cleanup();
            }
        }

        [Fact]
        public void TheChecklistSelectedAgain_ShowsEachQuestionOnce_AndKeepsAMappedOne()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var alert = new AlertMaintainerResponseViewModel(new AlertMaintainerResponse
            {
                AldId = "A1",
                MappedQuestionList = new List<QuestionDetailsResponse>
                {
                    new QuestionDetailsResponse { MmaId = "M1", QudId = "Q1", Description = "Berth safe?" },
                    new QuestionDetailsResponse { MmaId = "M2", QudId = "Q2", Description = "Pilot on board?" },
                }
            }, context, false);
            var checklist = new AlertMaintainerChecklistTabViewModel(context, alert, false);
            var logs = new AlertMaintainerLogsTabViewModel(context, null);
            var tabs = new TabCollectionViewModel(context, true, logs, checklist);
            tabs.Refresh(alert);

            checklist.IsSelected = true;
            Messenger.Default.Send(new List<QuestionLibraryResponse> { new QuestionLibraryResponse { QudId = "Q3", Description = "Gangway rigged?" } }, checklist.QuestionDetailsList.ID);
            logs.IsSelected = true;
            checklist.IsSelected = true;

            Assert.Equal(new[] { "Q1", "Q2", "Q3" }, checklist.QuestionDetailsList.Select(x => x.QudId).ToArray());
            tabs.Cleanup();
        }
    }
}

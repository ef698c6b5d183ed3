/*
 * Opens the vessel additional stats dialog on an inspection-summary tile and checks what the
 * dialog shows and the findings load it starts. A local API answers the outstanding-findings path
 * with two findings and every other path with 404. The test then checks the dialog's captions, the
 * polled count and the JSON body of the only request sent.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.ModuleNavigation.Home;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Homepage.ViewModel.Vessel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Homepage
{
    /// <summary>
    /// A vessel's additional stats dialog opened on the inspection findings tile: it lists the
    /// vessel's findings due within seven days, loaded from the inspection manager API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AdditionalStatsTests
    {
        [Fact]
        public async Task InspectionFindingsTile_ListsTheVesselsFindingsDueInSevenDays()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V1/InspectionManager/GetOutstandingFindings"
                ? Tuple.Create(200, "{\"Result\":[{\"FindingId\":\"F1\"},{\"FindingId\":\"F2\"}],\"TotalRecords\":2,\"TotalPages\":1,\"PageSize\":1000,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                // Registers the mocked navigation and notification services that the view models
                // resolve; the returned services are not used again.
                HomepageTestHost.Program();
                var dialog = new VesselAdditionalStatsDialogViewModel();
                var tile = new DashboardInspectionSummaryViewModel(new DashboardInspectionSummary { DueInSevenDaysCount = 2 }, NavigationContext.DesignContext());

                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new HomeNavigationParameter { vesselId = "V1", vesselName = "Ever", Content = tile });

                Assert.Equal("Inspection Manager - Due Findings", dialog.HeaderText);
                Assert.Equal("Inspection Findings - Due In 7 Days", dialog.SelectedValue);
                // The dialog does not await its load, so the count is polled; 2 is the number of
                // findings in the canned reply.
                Assert.True(await HomepageTestHost.Until(() => dialog.SelectedValueCount == 2));
                var body = Assert.Single(api.Requests).Body;
                Assert.Contains("\"VesselId\":\"V1\"", body);
                // The expected end date is today plus seven days as year-month-day, with no
                // closing quote, so a time part after the date still matches.
                Assert.Contains("\"EndDate\":\"" + DateTime.Today.AddDays(7).ToString("yyyy-MM-dd"), body);
                Assert.Contains("\"PageSize\":1000", body);
            }
        }
    }
}

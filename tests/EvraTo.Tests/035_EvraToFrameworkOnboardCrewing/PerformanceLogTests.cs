using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The performance log of a crew onboard record: the vessel onboard crew API's audit logs of the
    /// record are shown, and a record without logs shown next shows none of the earlier record's.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PerformanceLogTests
    {
        [Fact]
        public async Task ARecordWithoutLogs_ShowsNoneOfTheRecordShownBefore()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetPerformanceAuditLogDetail" && r.Body.Contains("\"S1\"")
                ? Tuple.Create(200, "[{\"Action\":\"Appraisal added\"}]")
                : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var screen = new ViewPerformanceLogNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(context, true), new CrewOnboardParameters { SetId = "S1", VesselId = "V1" });
                Assert.True(await PartTestHost.Until(() => screen.AuditLogs != null && screen.AuditLogs.Count == 1));

                screen.NavigateTo(new NavigationInfo(context, true), new CrewOnboardParameters { SetId = "S2", VesselId = "V1" });
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Body.Contains("\"S2\""))));
                Assert.True(await PartTestHost.Until(() => screen.AuditLogs == null || !screen.AuditLogs.Any()));
            }
        }
    }
}

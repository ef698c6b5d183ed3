using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The port and country alert list: asked for the review list, it shows only the alerts whose
    /// review date has passed, on every page it loads.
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
    }
}

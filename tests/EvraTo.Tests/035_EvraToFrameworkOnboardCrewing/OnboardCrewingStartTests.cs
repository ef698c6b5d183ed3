using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The onboard crew start page of a vessel: while the vessel's currency overview has not come
    /// from the vessel onboard crew API, Allotments opens nothing.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OnboardCrewingStartTests
    {
        [Fact]
        public async Task WithoutTheCurrencyOverview_AllotmentsOpensNothing()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var start = new OnboardCrewingStartViewModel();
                start.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), "V1");
                Assert.True(await PartTestHost.Until(() => api.Requests.Count > 0));
                await PartTestHost.Settle(api);

                Assert.Null(start.AccountActiveDetails);
                start.AllotmentsCommand.Execute(null);
            }
        }
    }
}

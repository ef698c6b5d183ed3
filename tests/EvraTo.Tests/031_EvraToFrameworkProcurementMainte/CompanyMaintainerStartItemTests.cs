/*
 * Opens the supplier company screen against a LocalApi fake and checks what the load asks for and
 * what it shows. Each test builds the start item, calls Initialise and waits for its tab
 * collection before calling Refresh with a JSON parameter string, so Refresh never runs before the
 * tabs exist. The first test answers the company and services routes and checks the details, the
 * EVESS flag, the visible tab count and both request bodies. The second answers 404 everywhere and
 * passes only a tab choice, checking that the busy flag still clears.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// A supplier's company screen: opening a company asks the maintainer for it by id and for
    /// its services, shows every tab, and shows the e-vessel details when it offers EVESS.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CompanyMaintainerStartItemTests
    {
        [Fact]
        public async Task OpeningACompany_LoadsItAndItsServices_AndShowsEveryTab()
        {
            // The company route must match exactly, while the services route is matched by suffix;
            // the single EVESS service is what should switch on the e-vessel details.
            using (var api = new LocalApi(r => r.Path == "/api/CompanyMaintainer/Company" ? Tuple.Create(200, "{\"CmpId\":\"C1\",\"CmpName\":\"Harbourline\"}")
                : r.Path.EndsWith("/GetServicesByCompanyId") ? Tuple.Create(200, "[{\"Identifier\":\"EVESS\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var company = new CompanyMaintainerStartItemViewModel(NavigationContext.DesignContext());
                company.Initialise();
                Assert.True(await PartTestHost.Until(() => company.Items != null));

                // Refresh takes its parameters as a JSON string; here only CompanyId is given.
                company.Refresh("{\"CompanyId\":\"C1\"}");

                Assert.True(await PartTestHost.Until(() => company.CompanyDetail != null && company.CompanyDetail.CmpName == "Harbourline"));
                Assert.True(await PartTestHost.Until(() => company.IsShowEvessDetails));
                // The tab collection is cast to its concrete type to count the tabs whose
                // IsVisible is set; with EVESS offered, 13 are expected.
                Assert.Equal(13, ((TabCollectionViewModel)company.Items).Count(t => t.IsVisible));
                // The company is asked for with the bare id serialised as a JSON string, so the
                // body is the quoted C1 and not an object.
                Assert.Equal("\"C1\"", api.Requests.First(r => r.Path == "/api/CompanyMaintainer/Company").Body);
                Assert.Contains("\"CompanyId\":\"C1\"", api.Requests.First(r => r.Path.EndsWith("/GetServicesByCompanyId")).Body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task OpeningWithOnlyATabSelection_LeavesTheScreenNotBusy()
        {
            // Every request gets 404, so nothing the screen asks for loads.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var company = new CompanyMaintainerStartItemViewModel(NavigationContext.DesignContext());
                company.Initialise();
                Assert.True(await PartTestHost.Until(() => company.Items != null));

                company.Refresh("{\"TabSelected\":\"CompanyMaintainerAuditViewModel\"}");

                // Passing only TabSelected, with no CompanyId, must still end with IsBusy false.
                Assert.True(await PartTestHost.Until(() => !company.IsBusy));
                await PartTestHost.Settle(api);
            }
        }
    }
}

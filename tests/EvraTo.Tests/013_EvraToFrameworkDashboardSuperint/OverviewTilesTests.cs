/*
 * The single test stubs three paths: the PMS certificate counts, the certificate dashboard by
 * type, and a navigation tree with one fleet. It builds the internal overview view model with a
 * user session registered, and waits for the side list's tree to initialise. Once the certificates
 * tile is filled, it checks the tile's titles and their order.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The overview's tiles, loaded once the side list's tree has loaded: each tile shows the
    /// counts the superintendent dashboard API gives.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OverviewTilesTests
    {
        private static object Get(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        [Fact]
        public async Task TheCertificatesTile_ShowsEachCertificateType_AndThePmsCertificatesOnce()
        {
            // The PMS counts come from a different path than the typed certificates. Their overdue
            // value of 1 and due value of 2 must still make up only one tile entry.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v2/activitiesoverviewmaintenancepmscert/") ? Tuple.Create(200, "{\"OverduePMSCertificate\":1,\"DuePMSCertificate\":2}")
                : r.Path.StartsWith("/api/v1/hseqmanager/certificates/dashboard/") ? Tuple.Create(200, "[{\"Type\":\"Class\",\"Overdue\":\"1\"},{\"Type\":\"Statutory\",\"Overdue\":\"2\"}]")
                : r.Path.EndsWith("GetNavigationTreeTopLevel") ? Tuple.Create(200, "[{\"Identifier\":\"F1\",\"DisplayText\":\"Fleet A\",\"UserMenuItemType\":" + (int)UserMenuItemType.Fleet + "}]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                var overview = Activator.CreateInstance(typeof(VesselListViewModel).Assembly.GetType("EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview.OverviewViewModel"), new EventAggregator());
                var side = (SideListFilterViewModel)Get(overview, "SideListFilter");
                // Only initialisation is awaited; no fleet is selected before the tile is checked.
                Assert.True(await PartTestHost.Until(() => side.Vessels != null && side.Vessels.IsInitialised));

                Assert.True(await PartTestHost.Until(() => Get(overview, "SelectedCertificates") != null));
                // The type entries keep the response's order, and the PMS entry is added once,
                // after them.
                Assert.Equal(new[] { "Class", "Statutory", "PMS Certificates" }, ((IEnumerable)Get(overview, "SelectedCertificates")).Cast<object>().Select(t => Get(t, "Title")));
                await PartTestHost.Settle(api);
                ((GalaSoft.MvvmLight.ICleanup)overview).Cleanup();
            }
        }
    }
}

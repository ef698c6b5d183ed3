/*
 * Tests the port maintainer list and the add/edit port screen, each against a LocalApi keyed on
 * request path. The first test waits for the location type menu and the first page of active
 * ports. It then sets a name, a type and the alerts flag and searches; the api answers with port
 * Y1 only when the body asks for ports with alerts, so the new identifier shows the flag was sent.
 * The second test opens a port for editing, changes only its name and saves, then checks that the
 * saved body still holds the alert loaded with the port.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The port maintainer: it offers to add each location type the vessel API lists, shows the
    /// active ports, and a search for a name among the yards with alerts asks for just those; a
    /// port saved without opening its alerts tab keeps its alerts.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PortMaintainerTests
    {
        [Fact]
        public async Task TheActivePortsAreListed_AndASearchAsksForTheYardsWithAlertsByName()
        {
            // A format string: the doubled braces are literal JSON braces, and {0} takes the port
            // identifier, so one template serves both answers.
            var ports = "{{\"Result\":[{{\"PortIdentifier\":\"{0}\",\"PortName\":\"X\"}}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetPosActivityType") ? Tuple.Create(200, "[{\"Type\":\"Type\",\"Id\":\"PORT\",\"Param1\":\"Port\"},{\"Type\":\"Type\",\"Id\":\"YARD\",\"Param1\":\"Yard\"}]")
                : r.Path.EndsWith("/Maintainer/GetAllPorts") ? Tuple.Create(200, string.Format(ports, r.Body.Contains("\"HasAlerts\":true") ? "Y1" : "P1")) : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var screen = new PortMaintainerViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                // The null-conditional covers the time before the list exists; the wait ends once
                // one port is loaded.
                Assert.True(await PartTestHost.Until(() => screen.PortDetailsList?.Count == 1));
                // Menu labels come from the Param1 of each location type, in the order the api
                // returned them.
                Assert.Equal(new[] { "Port", "Yard" }, screen.LocationTypeMenuList.Select(m => m.Label));
                Assert.Contains("\"Active\":true", api.Requests.Single(r => r.Path.EndsWith("/GetAllPorts")).Body);
                var list = screen.PortDetailsList;
                Assert.Equal("P1", list.Single().PortIdentifier);

                list.PortName = "Keppel";
                list.Loctype = "YARD";
                // HasHighPort is what goes out as "HasAlerts":true, which is seen when the api
                // answers Y1 instead of P1.
                list.HasHighPort = true;
                list.SearchCommand.Execute(null);
                // Waiting for Y1, not just for one item, matters because the first load also left
                // exactly one item.
                Assert.True(await PartTestHost.Until(() => list.Count == 1 && list.First().PortIdentifier == "Y1"));
                var search = api.Requests.Last(r => r.Path.EndsWith("/GetAllPorts")).Body;
                Assert.Contains("\"PortName\":\"Keppel\"", search);
                Assert.Contains("\"PlaIdLocationType\":\"YARD\"", search);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task APortSavedWithoutOpeningItsAlertsTab_KeepsItsAlerts()
        {
            // The port carries one alert, A1, which must reach the save request unchanged.
            var port = "{\"PortIdentifier\":\"P1\",\"PortName\":\"Keppel\",\"PlaIdLocationType\":\"PORT\",\"CountryCode\":\"SG\",\"StartDate\":\"2020-01-01T00:00:00\",\"PortAlerts\":[{\"PatId\":\"A1\",\"Title\":\"Draft limit\"}]}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetPortDetailsById/P1") ? Tuple.Create(200, port)
                : r.Path.EndsWith("/SavePortDetail") ? Tuple.Create(200, "{\"OperationSuccess\":true}") : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var screen = new AddEditPortViewModel();
                // The shared object carries only the id and location type; the rest of the details
                // are fetched by id from GetPortDetailsById/P1.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new MarineMaintenanceParameter { SharedObject = new PortDetails { PortIdentifier = "P1", PlaIdLocationType = "PORT" } });
                Assert.True(await PartTestHost.Until(() => screen.PortDetail?.PortName == "Keppel" && screen.Items != null));
                // Settle lets the loads started by navigation finish before the edit, so the save
                // is not mixed with them.
                await PartTestHost.Settle(api);

                // Only the details are edited; the alerts tab is never opened.
                screen.PortDetail.PortName = "Keppel Shipyard";
                screen.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/SavePortDetail"))));
                // Single also shows that the port was saved only once.
                Assert.Contains("\"PatId\":\"A1\"", api.Requests.Single(r => r.Path.EndsWith("/SavePortDetail")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}

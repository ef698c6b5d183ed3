/*
 * Opens a new port call location screen against a stubbed API, selects a port, then sets the ETA
 * while that port's agents are still being fetched. It checks that the agent list still ends up
 * holding the port's agent. The agents request is delayed so the date change lands during that
 * fetch.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A new port call: choosing a port fills in that port's agents, even when the ETA is set
    /// while they are still being fetched.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PortCallLocationTests
    {
        [Fact]
        public async Task ChoosingAPort_ThenSettingTheEta_KeepsThePortsAgents()
        {
            using (var api = new LocalApi(r =>
            {
                if (r.Path.EndsWith("/GetVesselHeaderDetail")) return Tuple.Create(200, "{\"VesselId\":\"V1\"}");
                // Answers with the single agent A1 after a 500 ms delay.
                if (r.Path.EndsWith("/GetVesselAgentsByPortId")) { Thread.Sleep(500); return Tuple.Create(200, "[{\"AgentId\":\"A1\",\"AgentName\":\"Port Agent\"}]"); }
                return Tuple.Create(200, "null");
            }))
            {
                PartTestHost.Program();
                var screen = new AddEditPortCallLocationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter { VesselId = "V1", CanEditView = true, CanModifyActivityType = true });
                // The test waits until both the detail and the port lookup exist, since setting
                // them before the screen has loaded would fail.
                Assert.True(await PartTestHost.Until(() => screen.PortCallLocationDetail != null && screen.PortLocationLookupControl != null));

                screen.PortLocationLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail { PortIdentifier = "PRT1", PortName = "Port One" });
                // PosDate1 is set right after the port, before the delayed agent reply can arrive.
                screen.PortCallLocationDetail.PosDate1 = new DateTime(2026, 5, 1, 6, 0, 0);

                // Passes only if A1 is in AgentDetails once the reply arrives, despite the date
                // change in between.
                Assert.True(await PartTestHost.Until(() => screen.AgentDetails != null && screen.AgentDetails.Any(a => a.AgentId == "A1")));
                await PartTestHost.Settle(api);
            }
        }
    }
}

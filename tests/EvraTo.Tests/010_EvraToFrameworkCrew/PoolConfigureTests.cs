/*
 * Four tests cover the vessel configure tab and two template collections, each with its own
 * LocalApi. The tab tests build PoolConfigureTabViewModel, point it at a vessel with
 * NavigateRefresh on a UserVesselHierarchyItem, set IsSelected, and wait for the loaded state. The
 * collection tests set VesselId and await SetMappDetailsAsync directly. The save test also listens
 * on the default Messenger, with the test instance as recipient, and unregisters once the message
 * arrives.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A vessel's planning configuration saved on its configure tab: the crew list and the
    /// planning schedule are told the vessel's configuration was updated, as they reload on it;
    /// the checklist templates reloaded for a vessel without any keep no earlier vessel's mapping;
    /// a runway template the vessel has not selected stays available to pick.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PoolConfigureTests
    {
        [Fact]
        public async Task ASavedConfiguration_IsSentAsUpdated()
        {
            // The save path answers true and the configuration path answers vessel V1. Every other
            // path gets 200 with a "null" body.
            using (var api = new LocalApi(r => r.Path.EndsWith("/SaveVesPlanningConfiguration") ? Tuple.Create(200, "true")
                : r.Path.Contains("GetVesselPlanningConfiguration") ? Tuple.Create(200, "{\"VesselId\":\"V1\"}") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                ChangeTypes? sent = null;
                // The handler keeps only the ChangeType of the latest EntityChangedMessage for
                // VesselPlanningConfiguration. It stays null until one arrives.
                Messenger.Default.Register<EntityChangedMessage<VesselPlanningConfiguration>>(this, m => sent = m.ChangeType);
                var context = NavigationContext.DesignContext();
                var tab = new PoolConfigureTabViewModel(context);
                tab.NavigateRefresh(new UserVesselHierarchyItem(context, null, new UserMenuItem { Identifier = "V1", DisplayText = "Evra Star" }));
                tab.IsSelected = true;
                // The test waits until the configuration collection exists and IsBusy has cleared,
                // then waits a further 500 ms.
                Assert.True(await PartTestHost.Until(() => tab.VesselPoolConfigurationCollection != null && !tab.IsBusy));
                await Task.Delay(500);

                // The dirty mark is added under the context's own ID, and CanExecute is asserted
                // true straight after.
                context.AddIsDirty(context.ID);
                Assert.True(tab.SaveCommand.CanExecute(null));
                tab.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => sent != null));
                // Unregistering the test instance stops later messages on the shared default
                // Messenger from reaching this handler.
                Messenger.Default.Unregister(this);
                Assert.Equal(ChangeTypes.Updated, sent);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ChecklistTemplatesReloadedForAVesselWithoutAny_KeepNoEarlierMapping()
        {
            // Only the template path answers. A body naming V1 gets T1 selected and T2 unselected,
            // any other vessel gets an empty array, and every other path gets 404.
            using (var api = new LocalApi(r => !r.Path.EndsWith("/GetCrewMobilisationChecklistTemplates") ? Tuple.Create(404, "")
                : Tuple.Create(200, r.Body.Contains("\"V1\"") ? "[{\"MctId\":\"T1\",\"IsSelected\":true},{\"MctId\":\"T2\"}]" : "[]")))
            {
                PartTestHost.Program();
                var templates = new CrewMobilisationChecklistTemplateCollectionViewModel(NavigationContext.DesignContext()) { VesselId = "V1" };
                await templates.SetMappDetailsAsync(CancellationToken.None);
                // The mapping for save holds only the selected template, so V1 yields T1 alone.
                Assert.Equal(new[] { "T1" }, templates.GetFinalMobilisationChecklistMappingForSave());

                templates.VesselId = "V2";
                // The same collection instance is reloaded with VesselId V2, whose response is
                // empty.
                await templates.SetMappDetailsAsync(CancellationToken.None);

                // Both the collection and the save mapping are empty, so nothing from V1's load
                // survives the reload.
                Assert.Empty(templates);
                Assert.Empty(templates.GetFinalMobilisationChecklistMappingForSave());
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ARunwayTemplateTheVesselHasNotSelected_StaysAvailable()
        {
            // Runway templates 1 and 2 are both active. V1's details mark 1 as selected and 2 as
            // not selected.
            using (var api = new LocalApi(r => r.Path.EndsWith("/mobilisationrunway/templates") ? Tuple.Create(200, "[{\"Id\":\"1\",\"Name\":\"A\",\"IsActive\":true},{\"Id\":\"2\",\"Name\":\"B\",\"IsActive\":true}]")
                : r.Path.Contains("/GetVesselRunwayTemplateDetails/V1/") ? Tuple.Create(200, "[{\"TemplateId\":1,\"IsSelected\":true},{\"TemplateId\":2,\"IsSelected\":false}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var templates = new VesselRunwayTemplateCollectionViewModel(NavigationContext.DesignContext()) { VesselId = "V1" };
                await templates.SetMappDetailsAsync(CancellationToken.None);

                // The collection lists only template 2, the unselected one, while the save details
                // return only the selected template 1.
                Assert.Equal(new[] { 2 }, templates.Select(t => t.TemplateId));
                Assert.Equal(new[] { 1 }, templates.GetVesselRunwayTemplateDetailsForSave().Select(t => t.TemplateId));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task OMRequirementsMappedToOneVessel_AreNotTickedForTheNext()
        {
            // Two OM requirement attributes exist, with bit values 1 and 2. V1 has bit value 1
            // mapped and V2 has none, and any other path gets "null".
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetTableAttributesForTableList") ? "[{\"TableName\":\"OMRequirement\",\"BitValue\":1,\"AttributeDescription\":\"Ice class\"},{\"TableName\":\"OMRequirement\",\"BitValue\":2,\"AttributeDescription\":\"Tanker\"}]"
                : r.Path.EndsWith("/GetVesselMappedOMTemplates/V1") ? "[{\"TableName\":\"OMRequirement\",\"BitValue\":1,\"AttributeDescription\":\"Ice class\"}]"
                : r.Path.EndsWith("/GetVesselMappedOMTemplates/V2") ? "[]" : "null")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new PoolConfigureTabViewModel(context);
                tab.NavigateRefresh(new UserVesselHierarchyItem(context, null, new UserMenuItem { Identifier = "V1", DisplayText = "Evra Star" }));
                tab.IsSelected = true;
                // A ticked entry shows that V1's mapping has been applied.
                Assert.True(await PartTestHost.Until(() => tab.OMRequirementTemplateList?.Any(t => t.IsSelected) == true));
                await PartTestHost.Settle(api);

                tab.NavigateRefresh(new UserVesselHierarchyItem(context, null, new UserMenuItem { Identifier = "V2", DisplayText = "Evra Moon" }));
                // The test waits for V2's mapping request, then settles, so the empty mapping is
                // applied before the checks.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetVesselMappedOMTemplates/V2"))));
                await PartTestHost.Settle(api);

                // Both attributes are still listed, and none keeps the tick from V1.
                Assert.Equal(2, tab.OMRequirementTemplateList.Count);
                Assert.DoesNotContain(tab.OMRequirementTemplateList, t => t.IsSelected);
            }
        }
    }
}

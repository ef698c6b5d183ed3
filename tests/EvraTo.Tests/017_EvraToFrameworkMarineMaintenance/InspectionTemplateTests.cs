/*
 * Covers the inspection template editor and the inspection maintainer list, each against a
 * LocalApi that answers one path and returns JSON null for any other. The first test loads
 * template TPL1 for editing and checks the title, and that saving stays disabled until risk rating
 * is marked applicable. It then saves and expects an error alert, because the template maps no
 * vessel type. The second test waits for the Inspection Type multi-select filter, unchecks one
 * type per open-and-close round, and waits for a template list request carrying the remaining type
 * ids.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// Editing an inspection template: the screen loads the template from the maintainer API, and
    /// an active template with no vessel type mapped is refused with a message when saved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class InspectionTemplateTests
    {
        [Fact]
        public async Task AnActiveTemplateWithoutAVesselType_IsRefused()
        {
            // The template is active and has an empty VesselTypeMapping, which is the combination
            // the save must refuse.
            var template = "{\"TplId\":\"TPL1\",\"TemplateName\":\"Hull survey\",\"IsActiveTemplate\":true,\"VesselTypeMapping\":[]}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetInspectionTemplateDetail/TPL1") ? Tuple.Create(200, template) : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var screen = new InspectionAddEditTemplateViewModel();
                // The template id reaches the screen only through the parameter's
                // InspectionTemplateId, and the detail path must end with that id.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new MarineMaintenanceParameter { InspectionTemplateId = "TPL1" });
                Assert.True(await PartTestHost.Until(() => screen.TabItems != null && screen.SharedObject?.TplId == "TPL1"));
                await PartTestHost.Settle(api);
                Assert.Equal("Edit Template", screen.Title);
                // Save is disabled on load and enabled once IsRiskRatingApplicable is set, so the
                // refusal below comes from the vessel type rule, not from a disabled command.
                Assert.False(screen.SaveTemplateCommand.CanExecute(null));

                screen.SharedObject.IsRiskRatingApplicable = true;
                Assert.True(screen.SaveTemplateCommand.CanExecute(null));
                screen.SaveTemplateCommand.Execute(null);
                // Verify requires AlertOnUI to have been called with this exact type and text, so
                // any change to the message wording fails the test.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "At least one vessel type should be selected."));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheTemplateList_IsFilteredByTheTickedInspectionTypes()
        {
            var types = "[{\"Identifier\":\"T1\",\"Description\":\"Vetting\"},{\"Identifier\":\"T2\",\"Description\":\"Hull\"},{\"Identifier\":\"T3\",\"Description\":\"Safety\"}]";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetInspectionTypeForMaintainer") ? Tuple.Create(200, types) : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new InspectionMaintainerStartViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                // The filter is captured inside the Until condition, so the instance found there
                // is the one the test drives below.
                MenuItemMultiSelection typeFilter = null;
                Assert.True(await PartTestHost.Until(() => screen.InspectionTemplateCollection != null
                    && (typeFilter = screen.Filter.OfType<MenuItemMultiSelection>().FirstOrDefault(f => f.Label == "Inspection Type")) != null));
                await PartTestHost.Settle(api);

                typeFilter.IsOpen = true;
                // The request is awaited after CloseCommand; the expected ids keep the order of
                // the types answer, without the unchecked T1.
                typeFilter.Items.First(i => i.Label == "Vetting").UnCheck();
                typeFilter.CloseCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetInspectionTemplateList") && r.Body.Contains("\"InspectionTypeIds\":[\"T2\",\"T3\"]"))));
                await PartTestHost.Settle(api);

                typeFilter.IsOpen = true;
                // Unchecks accumulate across rounds, so once Hull goes too, only T3 is left in the
                // request.
                typeFilter.Items.First(i => i.Label == "Hull").UnCheck();
                typeFilter.CloseCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetInspectionTemplateList") && r.Body.Contains("\"InspectionTypeIds\":[\"T3\"]"))));
                await PartTestHost.Settle(api);
            }
        }
    }
}

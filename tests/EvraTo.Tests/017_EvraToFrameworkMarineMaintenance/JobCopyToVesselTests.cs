/*
 * Exercises the copy-job-to-vessel view models in three ways. The shared copy model spreads a last
 * completion date over the selected vessels. The job details step takes a description sent through
 * the MVVM Light messenger. The third test runs the whole wizard with its component mapping
 * dialog, registering a module navigation service over a mocked INavigationService so that opening
 * the map dialog only records its parameter. The test then builds the dialog itself from that
 * parameter, picks a component, and finishes the wizard to check the request it sends. Each async
 * test answers a few paths and returns JSON null for any other.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Moq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// Copying a job to vessels: the last completion date entered for the copy becomes the date of
    /// every vessel chosen, and clearing it clears theirs; a description picked in the copy
    /// description dialog becomes the job details step's description, with its guideline template;
    /// components picked in the map dialog for the vessel selected are mapped to it and sent with it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class JobCopyToVesselTests
    {
        [Fact]
        public void TheLastCompletionDate_IsSetOnEachSelectedVessel_AndClearedWithIt()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var copy = new JobCopyToVesselViewModel(context)
            {
                SelectedVessels = new SpecialisedObservableCollection<CopyToVesselRequestViewModel>(new[] { "V1", "V2" }.Select(v => new CopyToVesselRequestViewModel(new CopyToVesselRequest(), context)))
            };

            copy.LastCompletionDate = new DateTime(2026, 3, 1);
            // Setting LastCompletionDate writes the same value to Lastdate on every vessel already
            // in SelectedVessels.
            Assert.All(copy.SelectedVessels, v => Assert.Equal(new DateTime(2026, 3, 1), v.Lastdate));

            // Null is passed on as well, so clearing the copy date leaves no vessel holding the
            // old one.
            copy.LastCompletionDate = null;
            Assert.All(copy.SelectedVessels, v => Assert.Null(v.Lastdate));
        }

        [Fact]
        public async Task ADescriptionPickedInTheCopyDescriptionDialog_BecomesTheStepsDescription()
        {
            // Two guideline templates are answered, so G2 has to be picked out from among several
            // by its identifier.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetJobDescriptionGuideline") ? Tuple.Create(200, "[{\"Identifier\":\"G1\",\"Description\":\"Pumps\"},{\"Identifier\":\"G2\",\"Description\":\"Valves\"}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var step = new JobDetailsStepViewModel(context, () => { }, new JobCopyToVesselViewModel(context), "J1");
                // The guideline list is awaited before the message is sent, as the selected
                // template is checked by the id that the response names.
                Assert.True(await PartTestHost.Until(() => step.GuidelineTemplateList != null));

                // As the dialog answers the step that opened it: the step's ID is the token.
                Messenger.Default.Send(new GenericJobDescriptionResponseViewModel(new GenericJobDescriptionResponse { JobDescription = "Open\nclean", JobGuidelineTemplateId = "G2" }, context), step.ID);

                // Line breaks in the picked description become br tags, so Open, newline, clean
                // turns into Open<br/>clean.
                Assert.Equal("Open<br/>clean", step.StandardDescription);
                Assert.Equal("G2", step.SelectedGuidelineTemplate.Identifier);
                await PartTestHost.Settle(api);
                step.Cleanup();
            }
        }

        [Fact]
        public async Task ComponentsPickedInTheMapDialog_ReachTheSelectedVessel_AndTheFinishRequest()
        {
            // The component tree answers one category, S1, and the search answers one active
            // component, C1; the finish endpoint returns a single id.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetPMSMasterSysAreaComponentTree") ? Tuple.Create(200, "[{\"Name\":\"Pumps\",\"CategoryId\":\"S1\"}]")
                : r.Path.EndsWith("/SearchGenericComponents") ? Tuple.Create(200, "{\"Result\":[{\"PtrId\":\"C1\",\"ComponentName\":\"Pump\",\"IsActive\":true}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}")
                : r.Path.EndsWith("/InitiateCopyToVesselJob") ? Tuple.Create(200, "[\"R1\"]") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                // With the real ModuleNavigationService over the mock, a dialog navigation reaches
                // NavigateDialog, and the callback keeps the parameter in opened instead of
                // showing any view.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                object opened = null;
                navigation.Setup(n => n.NavigateDialog("MarineMaintenance", "MapComponentToJobDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => opened = p);
                var context = NavigationContext.DesignContext();
                var wizard = new CopyJobToVesselWizardViewModel();
                wizard.NavigateTo(new NavigationInfo(context), new PMSLibraryNavigationParameter { JobId = "J1" });
                // Four steps are expected, and the mapping step at index 2 must already share the
                // wizard's SharedData, or the mapping would land on a different copy model.
                Assert.True(await PartTestHost.Until(() => wizard.SharedData != null && wizard.Steps.Count == 4 && wizard.Steps[2].SharedData == wizard.SharedData));
                var copy = wizard.SharedData;
                // SelectedVessels is replaced after the load, and selecting the last vessel, V2,
                // decides which vessel the map dialog opens for.
                copy.SelectedVessels = new SpecialisedObservableCollection<CopyToVesselRequestViewModel>(new[] { "V1", "V2" }.Select(v => new CopyToVesselRequestViewModel(new CopyToVesselRequest { VesselId = v }, context)));
                copy.SelectedVessel = copy.SelectedVessels.Last();

                // The mapping step's Map button, as its view binds it.
                var mapping = wizard.Steps[2];
                ((RelayCommand)mapping.GetType().GetProperty("MapComponentsCommand").GetValue(mapping)).Execute(null);
                Assert.Equal("V2", ((PMSLibraryNavigationParameter)opened).VesselId);
                var dialog = new MapComponentToJobDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), opened);
                // Waits until the tree answer has given a single root whose child list holds
                // exactly one category.
                Assert.True(await PartTestHost.Until(() => dialog.CategoryComponent?.Single().ChildCategoryComponent.Count == 1));
                dialog.SelectedCategoryComponent = dialog.CategoryComponent.Single().ChildCategoryComponent.Single();
                // Selecting the child category leads to the component search, whose one result,
                // C1, is awaited here.
                Assert.True(await PartTestHost.Until(() => dialog.ComponentDetailList.Count == 1));
                dialog.ComponentDetailList.Single().IsSelected = true;
                dialog.ComponentDetailList.SelectCommand.Execute(null);
                // SelectCommand hands the ticked component back to the copy model, so V2 now
                // counts one mapped component.
                Assert.Equal(1, copy.SelectedVessel.MappedComponentsCount);

                // The wizard is moved straight to the last step before FinishCommand, without
                // walking through the earlier steps.
                wizard.CurrentStep = wizard.Steps[3];
                wizard.FinishCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/InitiateCopyToVesselJob"))));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/InitiateCopyToVesselJob")).Body)["Request"];
                // Each vessel in the sent Request array is flattened to VesselId:components, so V1
                // with no components gives V1: and V2 gives V2:C1, in SelectedVessels order.
                Assert.Equal(new[] { "V1:", "V2:C1" }, sent.Select(v => v["VesselId"] + ":" + string.Join(",", v["SelectedComponent"].Values<string>())));
                await PartTestHost.Settle(api);
                wizard.Cleanup();
            }
        }
    }
}

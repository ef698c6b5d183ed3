using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// Copying a job to vessels: the last completion date entered for the copy becomes the date of
    /// every vessel chosen, and clearing it clears theirs; a description picked in the copy
    /// description dialog becomes the job details step's description, with its guideline template.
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
            Assert.All(copy.SelectedVessels, v => Assert.Equal(new DateTime(2026, 3, 1), v.Lastdate));

            copy.LastCompletionDate = null;
            Assert.All(copy.SelectedVessels, v => Assert.Null(v.Lastdate));
        }

        [Fact]
        public async Task ADescriptionPickedInTheCopyDescriptionDialog_BecomesTheStepsDescription()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetJobDescriptionGuideline") ? Tuple.Create(200, "[{\"Identifier\":\"G1\",\"Description\":\"Pumps\"},{\"Identifier\":\"G2\",\"Description\":\"Valves\"}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var step = new JobDetailsStepViewModel(context, () => { }, new JobCopyToVesselViewModel(context), "J1");
                Assert.True(await PartTestHost.Until(() => step.GuidelineTemplateList != null));

                // As the dialog answers the step that opened it: the step's ID is the token.
                Messenger.Default.Send(new GenericJobDescriptionResponseViewModel(new GenericJobDescriptionResponse { JobDescription = "Open\nclean", JobGuidelineTemplateId = "G2" }, context), step.ID);

                Assert.Equal("Open<br/>clean", step.StandardDescription);
                Assert.Equal("G2", step.SelectedGuidelineTemplate.Identifier);
                await PartTestHost.Settle(api);
                step.Cleanup();
            }
        }
    }
}

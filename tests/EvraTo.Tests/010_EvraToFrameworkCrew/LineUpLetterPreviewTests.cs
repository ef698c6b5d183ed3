/*
 * Opens the lineup letter screen for lineup L1 with only service S1 preselected from the two
 * onsigners, picks the single template and runs GenerateLogCommand. With PreviewTemplate set, the
 * run goes to a mocked INavigationService, wrapped in a ModuleNavigationService registered in the
 * program container, and the dialog parameter it receives is captured. Without it, the run posts
 * to the generation path, whose answer each later test chooses through LetterApi.
 * GenerateForFirstCrew holds that shared first run and returns once the generation request is
 * recorded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A lineup letter previewed before it is generated: the preview is opened with the chosen
    /// template and the selected crew as the crew list rows it reads.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LineUpLetterPreviewTests
    {
        [Fact]
        public async Task APreviewedLetter_OpensThePreviewWithTheSelectedCrew()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V1/CrewingAPI/GetOnsignerDetailsForLetterTemplate/L1" ? Tuple.Create(200, "[{\"CrewId\":\"C1\",\"CrewServiceId\":\"S1\",\"CrewFirstName\":\"Ann\"},{\"CrewId\":\"C2\",\"CrewServiceId\":\"S2\"}]")
                : r.Path == "/api/V1/CrewingAPI/SearchCrewFormTemplates" ? Tuple.Create(200, "[{\"CftId\":\"T1\",\"FileName\":\"joining.docx\"}]")
                : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                LineupGenerateDocumentParameter preview = null;
                // The callback keeps the fourth NavigateDialog argument, cast to the lineup
                // parameter type; a different type would throw inside the callback.
                navigation.Setup(n => n.NavigateDialog("Crew", "CrewLetterTemplatePreviewView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => preview = (LineupGenerateDocumentParameter)p);
                var screen = new AddEditCrewLineUpLogViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new LineupGenerateDocumentParameter { Title = "Letter", CrewLineUpId = "L1", VesselId = "V1", SetIds = new List<string> { "S1" } });
                // A selected count of 1 confirms SetIds picked S1 of the two returned rows.
                Assert.True(await PartTestHost.Until(() => screen.DocumentTemplateDetailsList != null && screen.DocumentTemplateDetailsList.Any() && screen.LineupCrewRecords?.SelectedItems?.Count == 1));

                screen.SelectedDocumentTemplateDetails = screen.DocumentTemplateDetailsList.Single();
                screen.GenerateLogRequest.PreviewTemplate = true;
                screen.GenerateLogCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => preview != null));
                Assert.Equal("joining.docx", preview.DocumentFileName);
                // The preview must receive a List of CrewListDetail with one row, copied from the
                // selected onsigner's id, service id and first name.
                var crew = Assert.Single(Assert.IsType<List<CrewListDetail>>(preview.LineupCrewRecords));
                Assert.Equal(new[] { "C1", "S1", "Ann" }, new[] { crew.CrewId, crew.CrewServiceId, crew.CrewFirstName });
                await PartTestHost.Settle(api);
            }
        }

        /// <summary>
        /// Compared with ==, so the lower-case v1 here must match exactly, unlike the V1 of the
        /// letter data paths.
        /// </summary>
        private const string GeneratePath = "/api/v1/CrewingAPI/GenerateFormTemplatesForMultipleCrews";

        private static LocalApi LetterApi(string generated)
        {
            // C1 has an email address and C2 has none; the generation answer is the caller's.
            return new LocalApi(r => r.Path == "/api/V1/CrewingAPI/GetOnsignerDetailsForLetterTemplate/L1" ? Tuple.Create(200, "[{\"CrewId\":\"C1\",\"CrewServiceId\":\"S1\",\"CrewPrimaryEmail\":\"ann@evra.test\"},{\"CrewId\":\"C2\",\"CrewServiceId\":\"S2\"}]")
                : r.Path == "/api/V1/CrewingAPI/SearchCrewFormTemplates" ? Tuple.Create(200, "[{\"CftId\":\"T1\",\"FileName\":\"joining.docx\"}]")
                : r.Path == GeneratePath ? Tuple.Create(200, generated)
                : Tuple.Create(200, "null"));
        }

        private static async Task<AddEditCrewLineUpLogViewModel> GenerateForFirstCrew(LocalApi api)
        {
            var screen = new AddEditCrewLineUpLogViewModel();
            screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new LineupGenerateDocumentParameter { Title = "Letter", CrewLineUpId = "L1", VesselId = "V1", SetIds = new List<string> { "S1" } });
            Assert.True(await PartTestHost.Until(() => screen.DocumentTemplateDetailsList != null && screen.DocumentTemplateDetailsList.Any() && screen.LineupCrewRecords?.SelectedItems?.Count == 1));
            screen.SelectedDocumentTemplateDetails = screen.DocumentTemplateDetailsList.Single();
            screen.GenerateLogCommand.Execute(null);
            // Returns once a generation request is recorded, so the caller's checks start after
            // the first run has posted.
            Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == GeneratePath)));
            return screen;
        }

        [Fact]
        public async Task AGenerationAnsweredWithoutRequests_LeavesGenerateAvailable()
        {
            // The generation answer is an empty object, and the command must still be runnable
            // after everything settles.
            using (var api = LetterApi("{}"))
            {
                PartTestHost.Program();
                var screen = await GenerateForFirstCrew(api);

                await PartTestHost.Settle(api);
                Assert.True(screen.GenerateLogCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task ARunForCrewWithoutEmail_DoesNotSendThePreviousRunsCrewAgain()
        {
            using (var api = LetterApi("{\"ErrorMessage\":\"Template is locked\"}"))
            {
                PartTestHost.Program();
                var screen = await GenerateForFirstCrew(api);
                // The first run was answered with an error message; a second run starts only once
                // the command is available again.
                Assert.True(await PartTestHost.Until(() => screen.GenerateLogCommand.CanExecute(null)));

                // Only S2, the crew member without an email, is selected for the second run.
                screen.LineupCrewRecords.MarkSelectedItems(new ObservableCollection<OnsignerDetailsForLetterTemplateResponseViewModel>(screen.LineupCrewRecords.Where(x => x.CrewServiceId == "S2")));
                screen.GenerateLogCommand.Execute(null);

                await PartTestHost.Settle(api);
                // Single over all generation requests: the second run posts none, so S1 is not
                // sent again.
                Assert.Single(api.Requests, r => r.Path == GeneratePath);
            }
        }
    }
}

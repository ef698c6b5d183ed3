using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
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
                navigation.Setup(n => n.NavigateDialog("Crew", "CrewLetterTemplatePreviewView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => preview = (LineupGenerateDocumentParameter)p);
                var screen = new AddEditCrewLineUpLogViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new LineupGenerateDocumentParameter { Title = "Letter", CrewLineUpId = "L1", VesselId = "V1", SetIds = new List<string> { "S1" } });
                Assert.True(await PartTestHost.Until(() => screen.DocumentTemplateDetailsList != null && screen.DocumentTemplateDetailsList.Any() && screen.LineupCrewRecords?.SelectedItems?.Count == 1));

                screen.SelectedDocumentTemplateDetails = screen.DocumentTemplateDetailsList.Single();
                screen.GenerateLogRequest.PreviewTemplate = true;
                screen.GenerateLogCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => preview != null));
                Assert.Equal("joining.docx", preview.DocumentFileName);
                var crew = Assert.Single(Assert.IsType<List<CrewListDetail>>(preview.LineupCrewRecords));
                Assert.Equal(new[] { "C1", "S1", "Ann" }, new[] { crew.CrewId, crew.CrewServiceId, crew.CrewFirstName });
                await PartTestHost.Settle(api);
            }
        }
    }
}

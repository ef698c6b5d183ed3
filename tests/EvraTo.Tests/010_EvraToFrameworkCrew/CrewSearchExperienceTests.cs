using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The crew search's experience dialog opened with the filters of an earlier search: an
    /// engine model whose maker is not loaded is left out when the dialog closes with Add.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewSearchExperienceTests
    {
        [Fact]
        public async Task AddingWithARestoredEngineModelOfNoLoadedMaker_ClosesWithoutIt()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var filters = new List<CrewSearchExperienceType> { new CrewSearchExperienceType(context) { ExperienceType = "Engine Model", ExperienceId = "M1", ExperienceDesc = "6S50MC" } };
                var dialog = new CrewSearchExperianceDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), filters);
                Assert.True(await PartTestHost.Until(() => dialog.AddCommand.CanExecute(null)));

                dialog.AddCommand.Execute(null);

                Assert.Empty(filters);
                await PartTestHost.Settle(api);
            }
        }
    }
}

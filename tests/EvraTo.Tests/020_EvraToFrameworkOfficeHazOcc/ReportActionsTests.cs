/*
 * Refreshes the recommendations tab with report R1 against a stub that answers only that report's
 * recommendations path. It checks the listed descriptions and that the first entry is the one
 * selected.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// A report's actions tab: the report's recommended actions from the HazOcc API, the first one
    /// selected for its details.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReportActionsTests
    {
        [Fact]
        public async Task TheReportsRecommendedActions_AreListed_WithTheFirstSelected()
        {
            // The path ends in the report id, so a request for any other report gets 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("GetIncidentRecommendations/R1")
                ? Tuple.Create(200, "[{\"Number\":\"1\",\"Description\":\"Replace grating bolts\",\"Status\":\"Open\"},{\"Number\":\"2\",\"Description\":\"Brief the crew\",\"Status\":\"Closed\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new OfficeHazOccRecommendationsViewModel(context);

                tab.Refresh(new IncidentPreviewViewModel(new IncidentPreview { Identifier = "R1" }, context));

                // Waiting on SelectedItem rather than on the list alone ensures the selection step
                // has also run.
                Assert.True(await PartTestHost.Until(() => tab.IncidentRecommendations?.SelectedItem != null));
                Assert.Equal(new[] { "Replace grating bolts", "Brief the crew" }, tab.IncidentRecommendations.Select(a => a.Entity.Description));
                // Same checks identity: the selection must be the list's own first entry, not an
                // equal copy.
                Assert.Same(tab.IncidentRecommendations[0], tab.IncidentRecommendations.SelectedItem);
                await PartTestHost.Settle(api);
            }
        }
    }
}

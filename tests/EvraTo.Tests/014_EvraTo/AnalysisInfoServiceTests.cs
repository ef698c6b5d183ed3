using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// The analysis service against a local API at the WebApiShipsureAnalysis address.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AnalysisInfoServiceTests
    {
        [Fact]
        public async Task IncidentClasses_AreAskedForUnderClassesThenTheDates()
        {
            using (var api = new LocalApi(r => r.Path.StartsWith("/v2/classes/2024-01-01T00:00/2024-01-31T00:00") ? Tuple.Create(200, "[{}]") : Tuple.Create(404, "")))
            {
                var classes = await new AnalysisInfoService().GetHazOccAnalysisIncClassInfo(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), CancellationToken.None);

                Assert.Single(classes);
            }
        }
    }
}

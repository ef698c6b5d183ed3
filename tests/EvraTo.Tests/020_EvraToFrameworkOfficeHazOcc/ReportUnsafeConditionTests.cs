/*
 * Checks that the office unsafe-condition report's detail tab still demands a classification when
 * every lookup except severity answers 404. The report is opened for vessel V1, and its first item
 * is taken as the detail tab once Items is set. After the tab turns invalid, an explicit Validate
 * must put the blank-classification message under the SelectedClassification key.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.UnsafeCondition;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// Reporting an unsafe condition from the office: its details must name a classification,
    /// even when the classifications could not be loaded.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReportUnsafeConditionTests
    {
        [Fact]
        public async Task AnUnsafeCondition_WhoseClassificationsFailToLoad_StillNeedsOne()
        {
            // Any path containing GetIncidentSeverityLookups gets a single severity. Every other
            // request gets 404 with an empty body, so the classifications cannot load.
            using (var api = new LocalApi(r => r.Path.Contains("GetIncidentSeverityLookups") ? Tuple.Create(200, "[{\"Identifier\":\"SEV1\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var report = new AddOfficeUnsafeCoditionViewModel();
                report.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeHazOccNavigationParameter { VesselId = "V1" });
                Assert.True(await PartTestHost.Until(() => report.Items != null));
                var details = (AddOfficeUnsafeConditionDetailTabViewModel)report.Items[0];

                // The tab must first report itself invalid. Validate then fills the per-property
                // message that the indexer returns in the next assertion.
                Assert.True(await PartTestHost.Until(() => !details.IsValid));
                details.Validate();
                Assert.Equal("Classification cannot be blank.", details["SelectedClassification"]);
                // Awaited while the LocalApi is still in scope, before it is disposed.
                await PartTestHost.Settle(api);
            }
        }
    }
}

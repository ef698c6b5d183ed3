/*
 * Drives the add-near-miss view model and its details tab against a stub. Each test supplies the
 * stub's classification list, alongside fixed severities, a vessel header and the save path. The
 * Open helper navigates for vessel V1 with parent LIST1, waits for the severities plus a fixed
 * delay, and returns the view model with its first tab. A save is observed two ways: through a
 * Messenger string message under a token built from the parent id, and through the body posted to
 * the save path.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.NearMiss;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// Reporting a near miss from the office: the details tab offers the near-miss
    /// classifications with the first one chosen and its potential severity preset, and the report
    /// is saved through the office HazOcc API, after which the list that opened it is told the new
    /// report's id.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReportNearMissTests
    {
        private const string SavePath = "/api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOcc";

        private static LocalApi Api(string classifications)
        {
            return new LocalApi(r => r.Path.EndsWith("GetOfficeHazoccClassificationByTypeId") ? Tuple.Create(200, classifications)
                : r.Path.Contains("GetIncidentSeverityLookups") ? Tuple.Create(200, "[{\"Identifier\":\"SEV1\",\"Description\":\"Minor\"},{\"Identifier\":\"SEV3\",\"Description\":\"Major\"}]")
                : r.Path.EndsWith("GetVesselHeaderDetail") ? Tuple.Create(200, "{\"Id\":\"V1\",\"Name\":\"Evra Star\",\"MangagementStart\":\"2020-01-01T00:00:00\"}")
                : r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"ImrId\":\"IMR9\"}}") : Tuple.Create(404, ""));
        }

        /// <summary>
        /// Returns both the outer view model, which owns the save command and the report, and the
        /// details tab that holds the drop-downs.
        /// </summary>
        private static async Task<Tuple<AddOfficeNearMissViewModel, AddOfficeNearMissDetailTabViewModel>> Open()
        {
            var report = new AddOfficeNearMissViewModel();
            report.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeHazOccNavigationParameter { VesselId = "V1", ParentId = "LIST1" });
            Assert.True(await PartTestHost.Until(() => report.Items != null && ((AddOfficeNearMissDetailTabViewModel)report.Items[0]).SeverityTypes != null));
            // The tab's rules are added once all its drop-downs have loaded.
            await Task.Delay(300);
            return Tuple.Create(report, (AddOfficeNearMissDetailTabViewModel)report.Items[0]);
        }

        [Fact]
        public async Task ANearMiss_IsSavedWithItsClassificationAndSeverity_AndTheListIsToldItsId()
        {
            // CL1 comes first and carries ImvId SEV3, which the stub's severities call Major, so
            // choosing the first classification presets that severity.
            using (var api = Api("[{\"Identifier\":\"CL1\",\"ImvId\":\"SEV3\",\"Description\":\"Slip\"},{\"Identifier\":\"CL2\",\"ImvId\":\"SEV1\"}]"))
            {
                PartTestHost.Program();
                string told = null;
                // The token is the parent id LIST1 followed by RefreshAfterClose. The handler
                // records the new report's id sent after saving.
                Messenger.Default.Register<string>(this, "LIST1RefreshAfterClose", id => told = id);
                var opened = await Open();
                var details = opened.Item2;
                Assert.Equal("CL1", details.SelectedClassification.Identifier);
                Assert.Equal("Major", details.SelectedSeverity.Description);
                Assert.Equal("Evra Star", opened.Item1.Report.SelectedVessel.VesselName);

                // Overriding the preset with index 0, SEV1, shows that the user's choice is what
                // gets saved.
                details.SelectedSeverity = details.SeverityTypes[0];
                opened.Item1.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => told != null));
                // Unregistered as soon as the message arrives, because Messenger.Default is shared
                // by every test.
                Messenger.Default.Unregister(this);
                Assert.Equal("IMR9", told);
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"ClassificationId\":\"CL1\"", body);
                // A near miss goes out with the type NEARMISS even though no type was picked.
                Assert.Contains("\"ReportTypeId\":\"NEARMISS\",\"SeverityId\":\"SEV1\"", body);
                Assert.Contains("\"VesselId\":\"V1\"", body);
            }
        }

        [Fact]
        public async Task WithoutAClassification_TheNearMissIsNotSaved()
        {
            // An empty classification list leaves nothing to select.
            using (var api = Api("[]"))
            {
                PartTestHost.Program();
                var opened = await Open();
                opened.Item2.SelectedSeverity = opened.Item2.SeverityTypes[1];

                opened.Item1.SaveCommand.Execute(null);

                // A fixed delay rather than Until, because the check is that no save request
                // appears.
                await Task.Delay(300);
                // The tab's indexer returns the validation message for the named property.
                Assert.Equal("Classification cannot be blank.", opened.Item2["SelectedClassification"]);
                Assert.DoesNotContain(api.Requests, r => r.Path == SavePath);
            }
        }
    }
}

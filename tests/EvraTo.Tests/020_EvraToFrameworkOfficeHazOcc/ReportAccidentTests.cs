/*
 * Drives the add-accident view model and its first tab, the details tab, against a stub. The stub
 * serves incident types, classifications, severities, one classification's description and the
 * save path. The Open helper navigates for vessel V1 with parent LIST1 and waits until the items
 * and all three drop-down lists exist. The tests then pick a report type and classification on the
 * details tab. One saves through the outer view model; the other checks the work-related field.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.Accident;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// Reporting an accident from the office: the chosen classification brings its description
    /// and default severity from the HazOcc API, the report is saved with its incident type,
    /// classification and severity, and an office accident is asked no work-related question.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReportAccidentTests
    {
        private const string SavePath = "/api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOcc";

        private static LocalApi Api()
        {
            // Two incident types, INJURY first and Office second. Only classification CL2 has a
            // description, and it names SEV1 as its severity.
            return new LocalApi(r => r.Path.Contains("GetIncidentTypesFiltered") ? Tuple.Create(200, "[{\"ImdId\":\"INJURY\",\"Description\":\"Personal injury\"},{\"ImdId\":\"Office\",\"Description\":\"Office\"}]")
                : r.Path.EndsWith("GetOfficeHazoccClassificationByTypeId") ? Tuple.Create(200, "[{\"Identifier\":\"CL1\"},{\"Identifier\":\"CL2\"}]")
                : r.Path.Contains("GetIncidentSeverityLookups") ? Tuple.Create(200, "[{\"Identifier\":\"SEV1\"},{\"Identifier\":\"SEV3\"}]")
                : r.Path.Contains("GetIncidentClassificationDescription/CL2") ? Tuple.Create(200, "{\"Description\":\"Burns\",\"SeverityId\":\"SEV1\"}")
                : r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"ImrId\":\"IMR5\"}}") : Tuple.Create(404, ""));
        }

        private static async Task<AddOfficeHazOccAccidentViewModel> Open()
        {
            var report = new AddOfficeHazOccAccidentViewModel();
            report.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeHazOccNavigationParameter { VesselId = "V1", ParentId = "LIST1" });
            Assert.True(await PartTestHost.Until(() => report.Items != null && Details(report).SeverityTypes != null && Details(report).ReportTypes != null && Details(report).ClassificationTypes != null));
            return report;
        }

        /// <summary>
        /// A cast of the first tab; it throws InvalidCastException if that item is of another type.
        /// </summary>
        private static AddOfficeHazOccAccidentDetailTabViewModel Details(AddOfficeHazOccAccidentViewModel report)
        {
            return (AddOfficeHazOccAccidentDetailTabViewModel)report.Items[0];
        }

        [Fact]
        public async Task AnAccident_TakesItsClassificationsDefaultSeverity_AndIsSavedWithItsType()
        {
            using (var api = Api())
            {
                PartTestHost.Program();
                var report = await Open();
                var details = Details(report);

                // Choosing the report type reloads the classifications for that type.
                details.SelectedReportedType = details.ReportTypes[0];
                Assert.True(await PartTestHost.Until(() => details.ClassificationTypes != null));
                // Index 1 is CL2, the only classification the stub describes, so the description
                // and severity follow from it.
                details.SelectedClassification = details.ClassificationTypes[1];
                Assert.True(await PartTestHost.Until(() => details.ClassificationDescription == "Burns"));
                // The classification's SeverityId becomes the selected severity without the user
                // picking one.
                Assert.Equal("SEV1", details.SelectedSeverity.Identifier);
                report.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == SavePath)));
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"ClassificationId\":\"CL2\"", body);
                // The type goes out as its ImdId, INJURY, directly before the severity id.
                Assert.Contains("\"ReportTypeId\":\"INJURY\",\"SeverityId\":\"SEV1\"", body);
            }
        }

        [Fact]
        public async Task AnOfficeAccident_IsAskedNoWorkRelatedQuestion()
        {
            using (Api())
            {
                PartTestHost.Program();
                var report = await Open();
                var details = Details(report);
                // This is set before the type change, so the test shows an existing answer is
                // cleared rather than never asked for.
                details.Report.WorkRelated = true;

                // Index 1 is the Office type.
                details.SelectedReportedType = details.ReportTypes[1];

                Assert.False(details.IsWorkRelatedEnabled);
                Assert.Null(details.Report.WorkRelated);
            }
        }
    }
}

/*
 * Opens the association report dialog against a local web API that serves the vessel's association
 * list, the report definition and the report request, with 404 for anything else. Open passes the
 * vessel id and name and waits for the associations; each test then chooses one and runs
 * PrintReportCommand. With a definition, the test checks the initiate request body for the vessel
 * and the association. Without one, it checks that a warning goes to the dialog service mock and
 * that no report is requested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Certificates.ViewModel.Start.Report;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// The certificate association report (registered by ModuleInit as AssociationReportView):
    /// the user picks an association of the vessel's certificates and the report is requested
    /// with the vessel and association filled into its parameters.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReportTests
    {
        private const string AssociationsPath = "/api/v1/VesselAPI/GetCertificateAssocitionType";
        private const string ReportPath = "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename";
        private const string InitiatePath = "/api/V1/SharedAPI/InitiateReportRequest";
        /// <summary>
        /// The definition lists four parameters, two with an at-sign prefix and two without. The
        /// test expects the vessel id, vessel name, association id and association description all
        /// to appear in the request.
        /// </summary>
        private const string Report = "{\"FriendlyFileName\":\"Certificate Associations\",\"ReportParameters\":[{\"ParameterName\":\"@vesselId\"},{\"ParameterName\":\"@catId\"},{\"ParameterName\":\"VesselName\"},{\"ParameterName\":\"AssociationName\"}]}";

        private static async Task<AssociationReportViewModel> Open()
        {
            var report = new AssociationReportViewModel();
            report.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), isDialog: true), new Dictionary<string, object> { { "VesselId", "VES1" }, { "VesselName", "SEA STAR" } });
            Assert.True(await CertificatesTestHost.Until(() => report.AssociationList != null && report.AssociationList.Any()));
            return report;
        }

        private static LocalApi Api(string report)
        {
            // The report argument becomes the definition's body; passing the JSON literal null
            // makes the definition absent. The initiate path answers with the JSON string REQ1.
            return new LocalApi(r =>
                r.Path == AssociationsPath ? Tuple.Create(200, "[{\"Identifier\":\"CAT1\",\"Description\":\"Class\"},{\"Identifier\":\"CAT2\",\"Description\":\"Flag\"}]")
                : r.Path == ReportPath ? Tuple.Create(200, report)
                : r.Path == InitiatePath ? Tuple.Create(200, "\"REQ1\"")
                : Tuple.Create(404, ""));
        }

        [Fact]
        public async Task TheReport_IsRequestedForTheVesselAndTheChosenAssociation()
        {
            using (var api = Api(Report))
            {
                CertificatesTestHost.Program();
                var report = await Open();
                // Printing stays disabled until an association is selected.
                Assert.False(report.PrintReportCommand.CanExecute(null));

                // The last association is CAT2, described as Flag.
                report.SelectedAssociation = report.AssociationList.Last();
                report.PrintReportCommand.Execute(null);

                Assert.True(await CertificatesTestHost.Until(() => api.Requests.Any(r => r.Path == InitiatePath)));
                var request = api.Requests.Single(r => r.Path == InitiatePath).Body;
                Assert.Contains("\"VES1\"", request);
                Assert.Contains("\"CAT2\"", request);
                Assert.Contains("\"SEA STAR\"", request);
                Assert.Contains("\"Flag\"", request);
            }
        }

        [Fact]
        public async Task WithoutAReportDefinition_TheUserIsWarned()
        {
            using (var api = Api("null"))
            {
                // The program services are kept so that their Dialogs mock can be inspected.
                var program = CertificatesTestHost.Program();
                var report = await Open();
                report.SelectedAssociation = report.AssociationList.First();

                report.PrintReportCommand.Execute(null);

                // Any AlertOnUI call ends the wait; the verify below then pins its message type
                // and text.
                Assert.True(await CertificatesTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "AlertOnUI")));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, "Report details not found."));
                Assert.DoesNotContain(api.Requests, r => r.Path == InitiatePath);
            }
        }
    }
}

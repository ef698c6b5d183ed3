/*
 * Checks the certificate list's detail pane and rows. The detail view model loads the picked
 * certificate, its audit log and its issue log from three vessel API paths, and the test waits
 * with CertificatesTestHost.Until until all three are in. A failed detail load still leaves a
 * non-null, empty detail with no window text. Each row derives its combined number, full name,
 * survey window text, KPI and permanent flags from its preview. A permanent certificate shows an
 * empty window and no KPI.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Certificates.ViewModel.Start.Details;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// The vessel's certificate list: each row shows its certificate number, its survey window and
    /// its range as a KPI, and the certificate picked in the list shows its details, change log and
    /// renewal history loaded from the vessel web API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CertificateListTests
    {
        private const string DetailPath = "/api/v1/VesselAPI/GetVesselCertificateById";
        private const string LogPath = "/api/v1/VesselAPI/GetVesselCertificateAuditLog";
        private const string IssuesPath = "/api/v1/VesselAPI/GetCertificateIssueLog";

        /// <summary>
        /// A new preview is built on each read, so no test can change another's entity.
        /// </summary>
        private static CertificatePreview Listed => new CertificatePreview { VesselCertificateId = "VC1", VesselId = "VES1", Name = "Load Line" };

        [Fact]
        public async Task ThePickedCertificate_ShowsItsDetails_ChangeLog_AndRenewalHistory()
        {
            // Detail, audit log and issue log each have their own answer; any other path is 404.
            using (var api = new LocalApi(r =>
                r.Path == DetailPath ? Tuple.Create(200, "{\"VesselCertificateId\":\"VC1\",\"CertificateName\":\"Load Line\",\"WindowBeforeExpiry\":3,\"WindowAfterExpiry\":0,\"VesselCertificateLogId\":\"SLG2\"}")
                : r.Path == LogPath ? Tuple.Create(200, "[{\"VesselCertificateId\":\"VC1\",\"Event\":\"Issued\"}]")
                : r.Path == IssuesPath ? Tuple.Create(200, "[{\"CertificateLogId\":\"SLG1\",\"IssueDate\":\"2021-01-10T00:00:00\"},{\"CertificateLogId\":\"SLG2\",\"IssueDate\":\"2026-01-10T00:00:00\"}]")
                : Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                // The detail pane is made visible before it is given an entity.
                var details = new CertificateDetailsViewModel(NavigationContext.DesignContext()) { IsVisible = true };

                details.ShowEntity(Listed);

                // Until waits until loading has finished and both lists are filled.
                Assert.True(await CertificatesTestHost.Until(() => !details.IsBusy && details.RenewalHistoryList != null && details.CertificateAuditLogList != null));
                Assert.Equal("Load Line", details.CertificateDetail.CertificateName);
                // A window of 3 days before and 0 after reads "-3 / -", with the zero shown as a
                // dash.
                Assert.Equal("-3 / -", details.WindowFormattedString);
                Assert.Equal("Issued", details.CertificateAuditLogList.Single().Event);
                // The issue history keeps the server's order.
                Assert.Equal(new[] { "SLG1", "SLG2" }, details.RenewalHistoryList.Select(x => x.CertificateLogId));
                // The certificate id goes out as a query parameter, not in the path.
                Assert.Contains("vesselCertificateId=VC1", api.Requests.Single(r => r.Path == DetailPath).Query);
                // The document list can be opened once the loaded detail is in place.
                Assert.True(details.ViewDocumentListCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task AFailedDetailLoad_LeavesAnEmptyDetail_AndNoWindow()
        {
            // Only the detail path fails, with 500.
            using (var api = new LocalApi(r => r.Path == DetailPath ? Tuple.Create(500, "{\"Message\":\"Server error\"}") : Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                var details = new CertificateDetailsViewModel(NavigationContext.DesignContext()) { IsVisible = true };

                details.ShowEntity(Listed);

                // Until waits until the failed request has been made and a detail object has been
                // set.
                Assert.True(await CertificatesTestHost.Until(() => !details.IsBusy && details.CertificateDetail != null && api.Requests.Any(r => r.Path == DetailPath)));
                // The detail exists but is empty, and no window text is produced.
                Assert.Null(details.CertificateDetail.CertificateName);
                Assert.Null(details.WindowFormattedString);
            }
        }

        [Fact]
        public void ARow_ShowsItsNumber_Window_AndRange()
        {
            CertificatesTestHost.Program();
            // Section2 is null, so the combined number skips it.
            var row = new VesselCertificatePreviewViewModel(NavigationContext.DesignContext(), new CertificatePreview
            {
                Name = "Load Line", Annotation = "Annual", CertificateSection1 = 3, CertificateSection2 = null, CertificateSection3 = 2,
                CertificateType = "Renewal", CertificateRangeType = "Overdue",
                DateFrom = new DateTime(2025, 1, 10), DateTo = new DateTime(2026, 1, 9), WindowBeforeExpiry = 3, WindowAfterExpiry = 1
            });

            // Sections 3, null and 2 give "3.2".
            Assert.Equal("3.2", row.CertCombinedNumber);
            // The name and annotation are joined with " - ".
            Assert.Equal("Load Line - Annual", row.CertificateFullName);
            // Three days before expiry and one after read "-3 / +1".
            Assert.Equal("-3 / +1", row.WindowFormattedString);
            // The range type Overdue maps to the overdue KPI.
            Assert.Equal(KPI.CertificateManagementOverdue, row.KPI);
            Assert.False(row.IsPermanentCertificate);
            Assert.False(row.IsPermanent);

            // A permanent certificate has only an issue date.
            var permanent = new VesselCertificatePreviewViewModel(NavigationContext.DesignContext(), new CertificatePreview { Name = "Registry", CertificateType = "Permanent", DateFrom = new DateTime(2020, 5, 1) });
            Assert.True(permanent.IsPermanentCertificate);
            Assert.True(permanent.IsPermanent);
            // A permanent row's window text is an empty string, not null.
            Assert.Equal("", permanent.WindowFormattedString);
            // A permanent certificate gets no KPI.
            Assert.Equal(KPI.None, permanent.KPI);
        }
    }
}

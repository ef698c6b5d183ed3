/*
 * Loads a vessel's incomplete certificates from a local web API, edits one row and checks the body
 * of the single update request. Two rows come back for VES1: VC1 with notes and VC2 with none, and
 * both have an issue date. The test waits for both rows and for the list to stop being busy before
 * editing, because Refresh returns before the load ends.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Certificates.ViewModel.Start.IncompleteCertificate;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// A vessel's incomplete certificates: the list loaded from the certificate manager web API
    /// saves, in one update through the vessel web API, every certificate that has an issue date.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class IncompleteCertificateTests
    {
        private const string ListPath = "/api/V1/CertificateManager/GetIncompleteCertificates";
        private const string UpdatePath = "/api/v1/VesselAPI/UpdateIncompleteCertificates";

        [Fact]
        public async Task ACertificateWithoutNotes_IsSavedWithTheEditedOne()
        {
            // Only the list and update paths answer; any other path gets 404 with an empty body.
            using (var api = new LocalApi(r =>
                r.Path == ListPath ? Tuple.Create(200, "[{\"VesselCertificateId\":\"VC1\",\"VesselId\":\"VES1\",\"DateFrom\":\"2026-01-10T00:00:00\",\"IssuedBy\":\"Lloyd's Register\",\"Notes\":\"Surveyed\"},"
                    + "{\"VesselCertificateId\":\"VC2\",\"VesselId\":\"VES1\",\"DateFrom\":\"2025-06-01T00:00:00\"}]")
                : r.Path == UpdatePath ? Tuple.Create(200, "{\"RecordsAffected\":2}")
                : Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                var list = new IncompleteCertificatesEditCollection(NavigationContext.DesignContext(), "VES1");
                list.Refresh();
                Assert.True(await CertificatesTestHost.Until(() => list.Count == 2 && !list.IsBusy));
                var edited = list.Single(x => x.VesselCertificateId == "VC1");
                edited.SelectedPort = new PortLookupWrapper(new PortDetail { PortIdentifier = "PRT1", PortName = "Rotterdam" });
                edited.Notes = " Surveyed at Rotterdam ";
                edited.IsDirty = true;

                list.UpdateCertificateCommand.Execute(null);

                // The command runs asynchronously, so the test polls for the update request before
                // reading its body.
                Assert.True(await CertificatesTestHost.Until(() => api.Requests.Any(r => r.Path == UpdatePath)));
                await PartTestHost.Settle(api);
                var sent = api.Requests.Single(r => r.Path == UpdatePath).Body;
                // The notes were set with a space at each end and are expected trimmed in the
                // body.
                Assert.Contains("\"Notes\":\"Surveyed at Rotterdam\"", sent);
                // VC2 was never edited and has no notes, yet it is still sent in the same update
                // as VC1.
                Assert.Contains("\"VesselCertificateId\":\"VC2\"", sent);
            }
        }
    }
}

/*
 * Drives two certificate screens against a LocalApi that answers each request by the end of its
 * path and falls back to an empty JSON array. The first test opens the office maintainer and waits
 * for three certificates. It then checks the status filter labels, the parent and child shape of
 * the list, and the vessel group ids in the last certificate request. The second opens the
 * add/edit screen in view mode for one certificate and checks which vessel groups come up ticked.
 * Each test calls PartTestHost.Program before building its screen and ends with Settle on the api.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The office certificate maintainer: its side filter offers the four certificate statuses and
    /// the vessel groups, and the list shows the library's parent certificates with their children,
    /// asked for the checked vessel groups.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CertificateMaintainerTests
    {
        [Fact]
        public async Task TheStatusFilterIsBuilt_AndTheCertificatesOfTheVesselGroupsAreListed()
        {
            // Two parents, C1 and C3, and one child, C2, which points at C1 through
            // ParentCertificateId; the list counts all three but shows only the parents, with C2
            // nested under C1.
            var certificates = "[{\"CertificateId\":\"C1\",\"CertificateName\":\"Safety\",\"IsParent\":true},{\"CertificateId\":\"C2\",\"ParentCertificateId\":\"C1\",\"IsParent\":false},{\"CertificateId\":\"C3\",\"IsParent\":true}]";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselTypeList") ? Tuple.Create(200, "[{\"VgtId\":\"G1\",\"VgtDesc\":\"Tanker\"}]")
                : r.Path.EndsWith("/GetMasterCertificates") ? Tuple.Create(200, certificates) : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var screen = new OfficeCertificateMaintainerViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                // TotalCount is compared to 3 with the child included, while enumerating
                // Certificates yields only the two parents.
                Assert.True(await PartTestHost.Until(() => screen.Certificates?.TotalCount == 3));

                var filters = screen.Certificates.Filters;
                Assert.Equal(new[] { "valid", "due", "overdue", "withdrawal" }, filters.AdditionalFilters.Items.OfType<CertificateStatusFilter>().Select(s => s.Label));
                Assert.Equal(new[] { "C1", "C3" }, screen.Certificates.Select(c => c.CertificateId));
                Assert.Equal("C2", screen.Certificates.First().ChildCertificates.Single().CertificateId);
                // G1 is the only vessel group the type list answers, so the certificate request
                // must carry exactly that one id in CertificateGeneralTypeId.
                Assert.Contains("\"CertificateGeneralTypeId\":[\"G1\"]", api.Requests.Last(r => r.Path.EndsWith("/GetMasterCertificates")).Body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ACertificateStoredForAWholeVesselGroup_OpensWithThatGroupTicked()
        {
            // G1 holds two vessel types, T1 and T2, and G2 holds one, T3; the certificate's single
            // relation names G1 with CrtIsPartial false, which is the whole-group case.
            var types = "[{\"VgtId\":\"G1\",\"VgtDesc\":\"Tanker\",\"Vestypes\":[{\"VtyId\":\"T1\",\"VtyGenType\":\"G1\"},{\"VtyId\":\"T2\",\"VtyGenType\":\"G1\"}]},{\"VgtId\":\"G2\",\"VgtDesc\":\"Bulk\",\"Vestypes\":[{\"VtyId\":\"T3\",\"VtyGenType\":\"G2\"}]}]";
            var certificate = "{\"CrtId\":\"C1\",\"CrtName\":\"Safety\",\"VesselCertificateMasterTypeRelations\":[{\"CrtTypeid\":\"R1\",\"CrtId\":\"C1\",\"VgtId\":\"G1\",\"CrtIsPartial\":false}]}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselTypeList") ? Tuple.Create(200, types)
                : r.Path.EndsWith("/GetMasterCertificateById") ? Tuple.Create(200, certificate) : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var screen = new MasterCertificateAddEditViewModel();
                // CertificateId C1 matches the certificate the api returns for any
                // GetMasterCertificateById path, and IsInViewMode true opens it read-only.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CertificateId", "C1" }, { "ParentId", "P1" }, { "IsInViewMode", true } });
                // The wait is on IsBusy as well as CrtId, so the selection checks run only once
                // the screen has stopped being busy.
                Assert.True(await PartTestHost.Until(() => screen.MasterCertificate?.CrtId == "C1" && !screen.IsBusy));

                Assert.True(screen.VesselTypes.Single(t => t.VesselTypeId == "G1").IsSelected);
                // A whole-group relation ticks the group and every vessel type under it, while G2,
                // which has no relation, stays unticked.
                Assert.All(screen.VesselTypes.Single(t => t.VesselTypeId == "G1").ChildVesselTypes, t => Assert.True(t.IsSelected));
                Assert.False(screen.VesselTypes.Single(t => t.VesselTypeId == "G2").IsSelected);
                await PartTestHost.Settle(api);
            }
        }
    }
}

using System;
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
            var certificates = "[{\"CertificateId\":\"C1\",\"CertificateName\":\"Safety\",\"IsParent\":true},{\"CertificateId\":\"C2\",\"ParentCertificateId\":\"C1\",\"IsParent\":false},{\"CertificateId\":\"C3\",\"IsParent\":true}]";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselTypeList") ? Tuple.Create(200, "[{\"VgtId\":\"G1\",\"VgtDesc\":\"Tanker\"}]")
                : r.Path.EndsWith("/GetMasterCertificates") ? Tuple.Create(200, certificates) : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var screen = new OfficeCertificateMaintainerViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                Assert.True(await PartTestHost.Until(() => screen.Certificates?.TotalCount == 3));

                var filters = screen.Certificates.Filters;
                Assert.Equal(new[] { "valid", "due", "overdue", "withdrawal" }, filters.AdditionalFilters.Items.OfType<CertificateStatusFilter>().Select(s => s.Label));
                Assert.Equal(new[] { "C1", "C3" }, screen.Certificates.Select(c => c.CertificateId));
                Assert.Equal("C2", screen.Certificates.First().ChildCertificates.Single().CertificateId);
                Assert.Contains("\"CertificateGeneralTypeId\":[\"G1\"]", api.Requests.Last(r => r.Path.EndsWith("/GetMasterCertificates")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}

using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A vessel management row of an accounting company: the unassigned vessel picked in its lookup
    /// is read from the marine API, and a vessel that already has its accounting company keeps that
    /// one, even when the row carries no short code.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselManagementDetailTests
    {
        [Fact]
        public async Task APickedVesselWithoutShortCode_KeepsItsOneAccountingCompany()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V1/VesselDetails/GetVesMgmtDetailEntityById"
                ? Tuple.Create(200, "{\"WelnerenId\":\"W1\",\"VesId\":\"V1\",\"Vessel\":{\"VesId\":\"V1\",\"VesName\":\"Nordic Star\",\"Vessaccomps\":[{\"VesId\":\"V1\",\"VccShortCode\":\"NS\"}]}}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var row = new AccountMaintenanceVesselManagementDetailEntityViewModel(NavigationContext.DesignContext(), null, null);
                row.VesselLookup.SelectedItem = new UnassignedVesselLookupWrapper(new UnassignedVesselResponse { VesselManagementDetailId = "W1" });

                Assert.True(await PartTestHost.Until(() => row.VesId == "V1"));
                await PartTestHost.Settle(api);
                Assert.Equal("?vesselId=W1", api.Requests.Single().Query);
                Assert.Equal("NS", row.VesselViewModel.VesselAccountingCompanies.Single().VccShortCode);
            }
        }
    }
}

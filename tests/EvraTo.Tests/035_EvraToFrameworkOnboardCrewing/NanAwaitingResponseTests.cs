using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The vessel's next assignment notifications awaiting the crew's response, from the vessel
    /// onboard crew API; a change to any of them is passed on to the screen.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NanAwaitingResponseTests
    {
        [Fact]
        public async Task TheVesselsNotifications_AreListed_AndAChangeToOneIsPassedOn()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetOBCrewNANDetail"
                ? Tuple.Create(200, "[{\"AsnId\":\"N1\",\"CrewFirstName\":\"Ann\"},{\"AsnId\":\"N2\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var changes = 0;
                var list = new NANAwaitingResponseCollectionViewModel(NavigationContext.DesignContext(), "V1") { OnPropertyChange = () => changes++ };

                await list.RefreshItems(CancellationToken.None);

                Assert.Equal(new[] { "N1", "N2" }, list.Select(n => n.Entity.AsnId));
                Assert.Contains("\"VesselId\":\"V1\"", Assert.Single(api.Requests).Body);
                list.Last().RaisePropertyChanged("Response");
                Assert.Equal(1, changes);
            }
        }
    }
}

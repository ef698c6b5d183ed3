/*
 * Checks that the on-hold orders widget still loads when the session's first GetCurrentUser call
 * returns no user. The widget is only constructed, and the test then polls until VesselOrders is
 * set. It checks the single vessel returned and the buyer id sent in the summary request.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// The buyers overview's on-hold widget: the current user's vessels with orders on hold, also
    /// when the user's details were not yet there as the widget opened.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PurchasingOnHoldOrdersTests
    {
        [Fact]
        public async Task AUserNotYetLoadedAtOpening_StillGetsTheirOnHoldOrders()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetBuyerVesselOrderSummary" ? Tuple.Create(200, "[{\"VesId\":\"V1\",\"CoyId\":\"C1\",\"OrderSummaryVessel\":[]}]") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                // The first call yields null and the next yields user B1, so the widget has to ask
                // again to get a buyer id.
                session.SetupSequence(s => s.GetCurrentUser()).ReturnsAsync((User)null).ReturnsAsync(new User { UserId = "B1" });
                program.Container.RegisterInstance(session.Object);

                var widget = new PurchasingOnHoldOrdersWidgetViewModel();

                Assert.True(await PartTestHost.Until(() => widget.VesselOrders != null));
                Assert.Equal("V1", widget.VesselOrders.Single().Entity.VesId);
                // First is used here: the very first summary request already carries B1, so no
                // summary was requested for the null user.
                Assert.Contains("\"BuyerId\":\"B1\"", api.Requests.First(r => r.Path.EndsWith("GetBuyerVesselOrderSummary")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}

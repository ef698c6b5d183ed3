using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.AuthoriseOrder;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// The client's rejection of an order awaiting authorisation: a blank reason is refused, and a
    /// rejection is sent for the order with its reason, and one the server does not take is
    /// reported as failed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RejectClientOrderTests
    {
        private const string AuthorisationPath = "/api/v1/PurchasingAPI/ClientAuthorisation";

        [Fact]
        public async Task ABlankReasonIsRefused_AndARejectionIsSentWithItsReason()
        {
            using (var api = new LocalApi(r => r.Path == AuthorisationPath ? Tuple.Create(200, "false") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var dialog = new RejectClientOrderViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "OrderId", "O1" }, { "AccountingCompanyId", "C1" }, { "OrderNumber", "PO-1" } });

                dialog.RejectReasone = " ";
                dialog.SaveCommand.Execute(null);
                dialog.RejectReasone = "Price too high";
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Order reject failed."))));
                var body = api.Requests.Single(r => r.Path == AuthorisationPath).Body;
                Assert.Contains("\"OrderId\":\"O1\"", body);
                Assert.Contains("\"Comment\":\"Price too high\"", body);
                Assert.Contains("\"IsApprove\":false", body);
                await PartTestHost.Settle(api);
            }
        }
    }
}

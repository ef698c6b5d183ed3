/*
 * Opens the decline quote dialog for supplier order SO1 against a fake API that serves two decline
 * reasons and accepts the decline. A first save with a reason and comments but no response date
 * must send nothing. After the date is set, a second save must post the supplier order id, the
 * second reason's id, the comments and the date, and must show the success alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.DeclineQuote;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Declining a supplier's quote for an entity order: the reasons come from the purchasing API,
    /// a decline without its response date is not sent, and a complete one sends the supplier
    /// order's reason, comments and date and tells the user.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DeclineEntitySupplierQuoteTests
    {
        [Fact]
        public async Task ADeclineNeedsItsDate_AndIsSentWithTheReasonAndComments()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetSupplierQuoteTypes" ? Tuple.Create(200, "[{\"Identifier\":\"Q1\",\"Description\":\"Too expensive\"},{\"Identifier\":\"Q2\",\"Description\":\"Too late\"}]")
                : r.Path == "/api/v1/PurchasingAPI/DeclineEntitySupplierQuote" ? Tuple.Create(200, "{\"RecordsAffected\":1,\"Result\":{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"E1\"}}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var dialog = new DeclineEntitySupplierQuoteViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "SelectedSupplier", "SO1" } });
                Assert.True(await PartTestHost.Until(() => dialog.DeclineQuoteReasons?.Count == 2));

                dialog.SelectedDeclineQuoteReason = dialog.DeclineQuoteReasons[1];
                dialog.DeclineQuoteReasonComments = "Delivery after the vessel sails";
                // CanExecute is already true without a date, so the missing date is caught when
                // the save runs, not by whether the command is enabled.
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);
                // A short fixed pause gives any request the save might send time to arrive before
                // the test checks that none did.
                await Task.Delay(300);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/DeclineEntitySupplierQuote"));

                // Setting the date completes the form, and the same command is executed again.
                dialog.ResponseDate = new DateTime(2026, 6, 2);
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Quote declined successfully."))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/DeclineEntitySupplierQuote")).Body;
                Assert.Contains("\"SupplierOrderId\":\"SO1\"", sent);
                Assert.Contains("\"ReasonId\":\"Q2\"", sent);
                Assert.Contains("\"Comments\":\"Delivery after the vessel sails\"", sent);
                // The bare date set above is sent with a midnight time part.
                Assert.Contains("\"ResponseDate\":\"2026-06-02T00:00:00\"", sent);
            }
        }
    }
}

/*
 * Tests the split order wizard end to end against one answer function. The order lookup gives
 * order id ORD1, the paged call gives lines R1 and R2, and the split call answers new order 10140
 * for company 3488. The test first selects all lines and expects a refusal. It then selects only
 * the first line, goes on to the notes step and finishes. Finally it checks the success dialog and
 * the body sent to SplitPurchaseOrder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;
using EvraTo.Framework.Purchasing.ViewModel.Start.SplitOrder;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Splitting an order: the lines step lists the order's lines, refuses a split that takes all
    /// of them, and submitting sends the chosen lines as the new order's, for the loaded order, and
    /// tells the user the new order's number.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SplitOrderTests
    {
        /// <summary>
        /// This path is compared exactly, not by suffix, both in the answer function and when the
        /// split request is picked out of api.Requests.
        /// </summary>
        private const string SplitPath = "/api/v1/PurchasingAPI/SplitPurchaseOrder";

        [Fact]
        public async Task TheChosenLines_AreSplitIntoANewOrder_ButNotAllOfThem()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetOrdersByAccountingCompanyIdAndOrderNumber") ? Tuple.Create(200, "{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"10125\",\"OrderId\":\"ORD1\"}")
                : r.Path.EndsWith("/GetOrderLinesPaged") ? Tuple.Create(200, "{\"Result\":[{\"RodId\":\"R1\",\"RodQuantityRequested\":4},{\"RodId\":\"R2\",\"RodQuantityRequested\":2}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":50,\"PageNumber\":1}")
                : r.Path == SplitPath ? Tuple.Create(200, "{\"SplitPurchaseOrderIdentifiers\":[{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"10140\"}]}")
                : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var wizard = new SplitOrderViewModel();
                // The wizard gets CoyId and OrderNumber. The test then waits until the current
                // step is the lines step with both lines loaded.
                wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object> { { "CoyId", "3488" }, { "OrderNumber", "10125" } });
                Assert.True(await PartTestHost.Until(() => (wizard.CurrentStep as SplitOrderLinesViewModel)?.OrderLines?.Count == 2));
                var lines = (SplitOrderLinesViewModel)wizard.CurrentStep;

                // Every line is selected, so Next must show the refusal dialog. Assert.Same checks
                // that the wizard stays on the same lines step.
                lines.OrderLines.SelectedItemsChanged(new ObservableCollection<BaseScrollItem<OrderLineAddEditViewModel>>(lines.OrderLines));
                wizard.NextCommand.Execute(null);
                Assert.Contains(program.Dialogs.Invocations, i => i.Arguments.Contains("All order lines cannot be selected. At least one order line must remain in the primary order."));
                Assert.Same(lines, wizard.CurrentStep);

                // Take(1) selects R1 only and leaves R2 in the primary order, so Next now reaches
                // the notes step.
                lines.OrderLines.SelectedItemsChanged(new ObservableCollection<BaseScrollItem<OrderLineAddEditViewModel>>(lines.OrderLines.Take(1)));
                wizard.NextCommand.Execute(null);
                Assert.IsType<SplitOrderNotesViewModel>(wizard.CurrentStep);
                wizard.FinishCommand.Execute(null);

                // The expected message holds the 3488 and 10140 from the split answer.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Order split successfully. New Order 3488 - 10140 created."))));
                var body = api.Requests.Single(r => r.Path == SplitPath).Body;
                // The order is named by ORD1 from the order lookup, not by the 10125 the wizard
                // was navigated with. Only the chosen line R1 is listed.
                Assert.Contains("\"PurchaseOrderIdentifier\":\"ORD1\"", body);
                Assert.Contains("\"OrderLineIdentifiers\":[\"R1\"]", body);
                // Settle is awaited before the api is disposed.
                await PartTestHost.Settle(api);
            }
        }
    }
}

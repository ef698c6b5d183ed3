/*
 * Tests the smart split of an order across supplier orders with no API calls. The first test
 * builds two supplier orders by hand, wires each line collection's MyTempAction to
 * ReCalculateTotalCost, and drags one line from the first order to the second. The second test
 * drives SplitTypeWizardStepViewModel with three suppliers and checks the quote columns it fills
 * on the split request. It calls GoNext twice on the same step, so the second pass must rebuild
 * the columns from the suppliers still visible.
 */
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.SmartSplitOrder;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Smart split of an order among its quoting suppliers: a line dragged to another supplier's
    /// order takes that supplier's price, and each order's total is worked out again; each split
    /// line carries the price of every visible supplier in that supplier's column.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SmartSplitOrderLinesTests
    {
        [Fact]
        public void ALineMovedToASupplierWhoDidNotQuoteIt_LeavesNoPriceBehind()
        {
            PartTestHost.Program();
            var split = new SmartSplitOrderRequestViewModel { OrderList = new SpecialisedObservableCollection<SmartSplitOrderDetail>() };
            foreach (var index in new[] { 1, 2 })
            {
                // The index given to each line collection is its supplier's column. Order 1 is
                // expected to price its lines from SupplierQuote1 and order 2 from SupplierQuote2.
                var order = new SmartSplitOrderDetail { SupplierDetails = new SupplierOrderDetailViewModel(new SupplierOrderDetail(), NavigationContext.DesignContext()), OrderList = new SmartSplitOrderLineCollectionViewModel(index) };
                order.OrderList.MyTempAction += split.ReCalculateTotalCost; // as the split type step joins them
                split.OrderList.Add(order);
            }
            // The first supplier quotes 10 and the second gives no quote. With Quantity 3 the
            // first order's total is 3 × 10 = 30.
            var line = new SmartSplitOrderLineWrapper("Gasket") { OrderLineId = "R1", Quantity = 3, SupplierQuote1 = 10m, SupplierQuote2 = null };
            split.OrderList[0].OrderList.Drop(new[] { line });
            Assert.Equal(30m, split.OrderList[0].SupplierDetails.BaseTotalCost);

            // Dropping the same line on the second order moves it rather than copying it, so the
            // first order is left empty.
            split.OrderList[1].OrderList.Drop(new[] { line });
            Assert.Empty(split.OrderList[0].OrderList);
            // Supplier 2 has no quote, so the line's SubTotal becomes null instead of keeping the
            // 30 from order 1, and order 2's total is 0.
            Assert.Null(line.SubTotal);
            Assert.Equal(0m, split.OrderList[1].SupplierDetails.BaseTotalCost);
        }

        [Fact]
        public void ASupplierHiddenAfterAnEarlierNext_LeavesNoPriceInTheThirdColumn()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var split = new SmartSplitOrderRequestViewModel();
            var step = new SplitTypeWizardStepViewModel(context, () => { }, split, 1)
            {
                // One order line L1 and three suppliers S0, S1 and S2. Each quotes L1 for one
                // unit, at 8, 10 and 12 in that order, and all start visible.
                OrderLines = new OrderLineDetailCollection(context) { new BaseScrollItem<OrderLineDetailViewModel>(new OrderLineDetailViewModel(new OrderLineDetail { OrderLineId = "L1", PartName = "Gasket" }, context)) },
                SupplierQuotes = new SpecialisedObservableCollection<SupplierOrderDetailViewModel>(new[] { 8m, 10m, 12m }.Select((price, i) => new SupplierOrderDetailViewModel(new SupplierOrderDetail { SupplierOrderId = "S" + i, OrderNumber = "PO1" }, context)
                {
                    IsVisible = true,
                    Items = new SpecialisedObservableCollection<SupplierOrderLineQuoteDetailViewModel>(new[] { new SupplierOrderLineQuoteDetailViewModel(new SupplierOrderLineQuoteDetail { SupplierOrderId = "S" + i, OrderLineId = "L1", Units = 1, BaseUnitPrice = price, BaseSubTotal = price }, context) })
                }).ToList())
            };
            // The split type is chosen as Price before GoNext builds the split request.
            step.SelectedSplitOrderType = SplitOrderType.Price;
            step.GoNext();
            // After the first pass the third supplier's 12 sits in the line's third column.
            Assert.Equal(12m, split.OrderList[0].OrderList.Single().SupplierQuote3);

            // Back on the step, the user hides the third supplier and goes on again.
            step.SupplierQuotes[2].IsVisible = false;
            // On the second pass S2 is hidden. S0 and S1 keep 8 and 10, and the third column must
            // be null rather than the 12 left from the first pass.
            step.GoNext();
            // Single also checks that the second pass did not add a second copy of L1.
            var line = split.OrderList[0].OrderList.Single();
            Assert.Equal(new decimal?[] { 8m, 10m, null }, new[] { line.SupplierQuote1, line.SupplierQuote2, line.SupplierQuote3 });
        }
    }
}

using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Smart split of an order among its quoting suppliers: a line dragged to another supplier's
    /// order takes that supplier's price, and each order's total is worked out again.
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
                var order = new SmartSplitOrderDetail { SupplierDetails = new SupplierOrderDetailViewModel(new SupplierOrderDetail(), NavigationContext.DesignContext()), OrderList = new SmartSplitOrderLineCollectionViewModel(index) };
                order.OrderList.MyTempAction += split.ReCalculateTotalCost; // as the split type step joins them
                split.OrderList.Add(order);
            }
            var line = new SmartSplitOrderLineWrapper("Gasket") { OrderLineId = "R1", Quantity = 3, SupplierQuote1 = 10m, SupplierQuote2 = null };
            split.OrderList[0].OrderList.Drop(new[] { line });
            Assert.Equal(30m, split.OrderList[0].SupplierDetails.BaseTotalCost);

            split.OrderList[1].OrderList.Drop(new[] { line });
            Assert.Empty(split.OrderList[0].OrderList);
            Assert.Null(line.SubTotal);
            Assert.Equal(0m, split.OrderList[1].SupplierDetails.BaseTotalCost);
        }
    }
}

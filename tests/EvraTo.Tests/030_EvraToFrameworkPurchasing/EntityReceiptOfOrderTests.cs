/*
 * Builds an entity goods receipt with two order lines of part P1, wraps matching response lines
 * with 5 and 2 received, and drives the location allocation wizard step over that receipt. The
 * LocalApi returns two locations for the part. The test splits the first line's 5 over the two
 * stores and moves on, then deselects and reselects the step and moves on again. The split must
 * reach the receipt's PartList after the first GoNext and the entity's GoodReceiptDetails after
 * the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Receiving an entity order, the location step: each received line of a part is placed in
    /// the part's locations on its own, and a split the user made is kept when the step is
    /// shown again with the same quantities.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityReceiptOfOrderTests
    {
        [Fact]
        public async Task TwoLinesOfOnePart_AreEachPlacedOnTheirOwn_AndASplitIsKeptOnTheNextVisit()
        {
            // Both locations belong to P1, so each line of that part is offered both stores.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetEntityInventoryLocations") ? Tuple.Create(200, "[{\"EilId\":\"L1\",\"EpiId\":\"P1\",\"LocationName\":\"Store A\"},{\"EilId\":\"L2\",\"EpiId\":\"P1\",\"LocationName\":\"Store B\"}]")
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // The two detail lines pair with the response lines below by OrderLineId; sharing
                // one part is what makes placing each line on its own matter.
                var receipt = new EntityGoodsReceiptWrapper(new EntityOrderGoodsReceipt { GoodReceiptDetails = new List<EntityGoodReceiptDetail> { new EntityGoodReceiptDetail { OrderLineId = "OL1", EpiId = "P1" }, new EntityGoodReceiptDetail { OrderLineId = "OL2", EpiId = "P1" } } }, context, false);
                receipt.PartList = new SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper>(new[] { Line("OL1", 1, 5, context), Line("OL2", 2, 2, context) });
                var step = new EntityAllocateLocationWizardStepViewModel(context, receipt, 2);

                // Selecting the step starts its load; the wait covers both lines arriving and the
                // busy flag clearing.
                step.IsSelected = true;
                Assert.True(await PartTestHost.Until(() => step.Parts != null && step.Parts.Count == 2 && !step.IsBusy));
                var first = step.Parts.Single(p => p.OrderLineId == "OL1");
                // Quantity and ReceivedQuantity are set to the same value for each store; 3 + 2 =
                // 5 matches the line's received count.
                first.LocationList.Single(l => l.LocationName == "Store A").Quantity = 3;
                first.LocationList.Single(l => l.LocationName == "Store A").ReceivedQuantity = 3;
                first.LocationList.Single(l => l.LocationName == "Store B").Quantity = 2;
                first.LocationList.Single(l => l.LocationName == "Store B").ReceivedQuantity = 2;
                step.GoNext();
                // OL1 sums to 3 + 2 = 5 and OL2 to its own 2, so the second line was not given the
                // first line's split.
                Assert.Equal(new int?[] { 5, 2 }, receipt.PartList.Select(p => p.LocationList.Sum(l => l.Quantity)));

                // Shows the step again with the same received quantities; the final check needs
                // the 3/2 split to survive this.
                step.IsSelected = false;
                step.IsSelected = true;
                step.GoNext();
                Assert.Equal(new int?[] { 5, 2 }, receipt.Entity.GoodReceiptDetails.Select(d => d.InventoryLocations.Sum(l => l.Quantity)));
                await PartTestHost.Settle(api);
            }
        }

        /// <summary>
        /// Builds a response line for part P1, 5 ordered and the given number received, already
        /// selected and open for receipt so that the step takes it up.
        /// </summary>
        private static EntityGoodsReceiptDetailResponseWrapper Line(string orderLineId, int number, int received, INavigationContext context)
        {
            return new EntityGoodsReceiptDetailResponseWrapper(new EntityGoodReceiptDetailResponse { OrderLineId = orderLineId, OrderLineNumber = number, EpiId = "P1", PartName = "Gasket", QuantityOrdered = 5, ReceivedQty = received }, null, context, false)
            {
                IsSelect = true,
                IsGoodsReceiptEnable = true
            };
        }
    }
}

/*
 * Checks the order line editor for a new service order through two collections built over the same
 * order. The stub builds its paged line response from the mutable lines string, so the first
 * collection sees an empty page and the second sees one line. The first collection's add command
 * opens the add lines dialog. The second, after its line is edited, is refused with an alert and
 * opens nothing, and SaveParts then sends the edit.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Editing a new order's lines: an order with no line yet opens the add lines screen; a line
    /// without a vessel inventory item (a service line) saves the flag the user ticked, and until
    /// it is saved no lines are added.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OrderLineAddEditTests
    {
        /// <summary>
        /// Format template for one page of results: the doubled braces are literal JSON braces and
        /// {0} takes the line objects, so an empty string gives an empty Result array.
        /// </summary>
        private const string Page = "{{\"Result\":[{0}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}}";

        [Fact]
        public async Task ANewOrdersLines_AreAddedAndSaved_WithOrWithoutAnInventoryItem()
        {
            var lines = "";
            // The lambda reads lines each time a request arrives, not when the stub is built,
            // which lets the reassignment below change the answer for the second collection.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetOrderLinesPaged") ? Tuple.Create(200, string.Format(Page, lines))
                : r.Path.EndsWith("/SaveOrderLines") ? Tuple.Create(200, "true") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var order = new OrderItemViewModel(new OrderPreview { AccountingCompanyId = "3488", OrderNumber = "PO7", VesselId = "V1", OrderType = PurchaseOrderType.Service, OrderStage = PurchaseOrderStage.New }, NavigationContext.DesignContext());

                var empty = new OrderLineAddEditCollectionViewModel(NavigationContext.DesignContext(), order, false);
                await PartTestHost.Settle(api);
                Assert.True(empty.AddOrderLinesCommand.CanExecute(null));
                empty.AddOrderLinesCommand.Execute(null);
                navigation.Verify(n => n.NavigateDialog("Purchasing", "AddOrderLinesView", It.IsAny<INavigationContext>(), It.IsAny<object>()), Times.Once());

                lines = "{\"RodId\":\"L1\",\"CoyId\":\"3488\",\"OrdOrderNo\":\"PO7\",\"RodLineNo\":1}";
                var collection = new OrderLineAddEditCollectionViewModel(NavigationContext.DesignContext(), order, false);
                Assert.True(await PartTestHost.Until(() => collection.Count == 1));
                // Editing the loaded line leaves unsaved changes, so the add command below raises
                // the alert instead of navigating.
                collection[0].Entity.IsDangeroudGoods = true;
                collection.AddOrderLinesCommand.Execute(null);
                Assert.Contains(program.Dialogs.Invocations, i => i.Arguments.Contains("Cannot add new order line(s). Click Save or Cancel to proceed."));
                // The count is still Times.Once because it includes the first collection's
                // navigation, so the refused add opened no second dialog.
                navigation.Verify(n => n.NavigateDialog("Purchasing", "AddOrderLinesView", It.IsAny<INavigationContext>(), It.IsAny<object>()), Times.Once());

                Assert.True(await collection.SaveParts());
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveOrderLines")).Body;
                Assert.Contains("\"OrderLineId\":\"L1\"", sent);
                // The entity's IsDangeroudGoods flag goes out as IsDangerousGoods, and the line's
                // RodId goes out as OrderLineId.
                Assert.Contains("\"IsDangerousGoods\":true", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}

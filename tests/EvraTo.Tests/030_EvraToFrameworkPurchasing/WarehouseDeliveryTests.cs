/*
 * Tests a warehouse row of the buyers' position list: setting IsOpen loads the row's orders, and
 * DeliverCommand opens the freight order screen. Navigation goes through a ModuleNavigationService
 * built over a Moq INavigationService and registered in the host's container. That lets the test
 * verify the module, view and parameter of the navigation call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// A warehouse on the buyers' position list: opening it loads its orders for the vessel, and
    /// Deliver opens a freight order to the vessel for the orders' accounting company.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class WarehouseDeliveryTests
    {
        [Fact]
        public async Task AnOpenedWarehouse_DeliversToTheVesselForItsOrdersCompany()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetOrdersByVesselWarehouse" ? Tuple.Create(200, "[{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"100\"}]") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                // The warehouse row carries one order counted as Shipped.
                var shipped = new List<StatuswiseOrderCount> { new StatuswiseOrderCount { OrderStatus = PurchaseOrderStatus.Shipped, OrderCount = 1 } };
                var warehouse = new WarehouseDetailViewModel(NavigationContext.DesignContext(), new WarehouseDetails { WarehouseId = "W1", StatuswiseOrderCount = shipped }, "V1", "Evra Star");

                // Opening the row sends the GetOrdersByVesselWarehouse request. Deliver waits for
                // WarehouseOrders because company 3488 comes only from the loaded order.
                warehouse.IsOpen = true;
                Assert.True(await PartTestHost.Until(() => warehouse.WarehouseOrders != null));
                warehouse.DeliverCommand.Execute(null);

                // The freight order parameter combines company 3488 from the loaded order with
                // vessel V1 and warehouse W1 from the constructor.
                navigation.Verify(n => n.NavigateNew("Purchasing", "CreateFreightOrderView", It.Is<PurchasingFreightOrderParameter>(p => p.AccountingCompanyId == "3488" && p.VesselId == "V1" && p.WarehouseId == "W1")));
                // Exactly one request is made in all, and its body names vessel V1.
                Assert.Contains("\"VesselId\":\"V1\"", Assert.Single(api.Requests).Body);
            }
        }
    }
}

/*
 * Opens the outstanding amount dialog for order PO1 of company C1 against a fake API. The API
 * returns outstanding goods of 500 and freight of 40, and it answers true to the save. The test
 * checks the loaded balances and that Save is disabled on them. It then checks that raising
 * freight requires a justification and lowering it does not. Finally, saving must post the new
 * balances and send an EntityChangedMessage for the order through the default messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.EditEntityPOOutstandingAmount;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Editing an entity order's outstanding amounts: the order's outstanding goods and freight
    /// are shown, raising one asks for a justification, and saving sends the new balances for the
    /// order and tells the order lists.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EditEntityOutstandingAmountTests
    {
        /// <summary>
        /// Used both by the fake API's routing and to find the saved request body.
        /// </summary>
        private const string SavePath = "/api/v1/PurchasingAPI/ChangeEntityAccruals";

        [Fact]
        public async Task TheOrdersOutstandingIsShown_ARaiseNeedsAJustification_AndSaveSendsTheNewBalances()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetEntitySummaryPoCost" ? Tuple.Create(200, "{\"OutstandingGoodsServicesAmount\":500,\"OutstandingDeliveryAmount\":40}")
                : r.Path == SavePath ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                EntityOrderPreview told = null;
                // The test class registers itself as the recipient so it can unregister once the
                // message has arrived. The told variable keeps the message's order preview.
                Messenger.Default.Register<EntityChangedMessage<EntityOrderPreview>>(this, m => told = m.Entity);
                var dialog = new EditEntityPOOutstandingAmountViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CoyId", "C1" }, { "OrderNumber", "PO1" }, { "OrderStage", "Confirmed" } });

                Assert.True(await PartTestHost.Until(() => dialog.Request != null));
                await PartTestHost.Settle(api);
                Assert.Equal(500m, dialog.Request.GoodsServiceBalance);
                Assert.Equal(40m, dialog.Request.FreightBalance);
                Assert.False(dialog.SaveCommand.CanExecute(null));
                // Single requires that exactly one request, the cost summary, was sent while
                // loading, and that request carries the company as CoyId.
                Assert.Contains("\"CoyId\":\"C1\"", api.Requests.Single().Body);

                dialog.Request.FreightBalance = 55;
                // A freight balance of 55 is above the loaded 40, so a justification is required.
                Assert.True(dialog.Request.IsJustificationRequired);
                dialog.Request.FreightBalance = 25;
                // A freight balance of 25 is below 40, which clears the requirement, and the
                // changed value enables Save.
                Assert.False(dialog.Request.IsJustificationRequired);
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => told != null));
                // Unregistering stops this recipient from receiving messages that later tests send
                // on the shared default messenger.
                Messenger.Default.Unregister(this);
                Assert.Equal("PO1", told.OrderNumber);
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"AccountingCompanyId\":\"C1\",\"OrderNumber\":\"PO1\"", body);
                // Goods stays at the loaded 500, while freight is sent as the edited 25.
                Assert.Contains("\"GoodsServiceBalance\":500", body);
                Assert.Contains("\"FreightBalance\":25", body);
            }
        }
    }
}

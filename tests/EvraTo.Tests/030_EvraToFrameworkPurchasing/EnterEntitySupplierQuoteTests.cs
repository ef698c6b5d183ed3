using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.EnterEntitySupplierQuote;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Entering a supplier's quote for an entity order: the wizard loads the supplier's quote and
    /// its lines, and a quote without lines (a service) gets the cost step, whose subtotal is the
    /// total grossed back up by the discount.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EnterEntitySupplierQuoteTests
    {
        [Fact]
        public async Task AServiceQuoteAtAFullDiscount_OpensWithItsCostStep_AndKeepsItsSubtotal()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetEntitySupplierQuoteHeaderDetail/SO1") ? Tuple.Create(200, "{\"SupplierOrderId\":\"SO1\",\"DiscountPercent\":100,\"SubTotal\":250,\"TotalCost\":0}")
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var wizard = new EntitySupplierEnterQuoteWizardViewModel();
                wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "SupplierOrderId", "SO1" }, { "OrderStatus", "S1" } });
                Assert.True(await PartTestHost.Until(() => wizard.Steps.Count == 3));
                Assert.IsType<EntitySupplierEnterQuoteCostForServiceViewModel>(wizard.Steps[1]);
                Assert.Equal(250m, wizard.SharedData.SubTotal);
                Assert.Equal(0m, wizard.SharedData.TotalCost);
                await PartTestHost.Settle(api);
            }
        }
    }
}

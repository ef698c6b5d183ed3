using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start;
using EvraTo.Framework.Purchasing.ViewModel.Start.EnterSupplierQuote;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Entering a supplier's quote: a quote without order lines opens on the service cost step,
    /// also when the supplier gives the whole service at a full discount.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SupplierEnterQuoteTests
    {
        // The steps are added off the test's thread, so each poll looks at a copy of the list.
        [Fact]
        public async Task AServiceQuoteAtAFullDiscount_GetsItsCostStep_WithItsStoredSubtotal()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetSupplierQuoteHeaderDetail/SO1") ? Tuple.Create(200, "{\"SupplierOrderId\":\"SO1\",\"SupplierName\":\"Acme Marine\",\"DiscountPercent\":100,\"SubTotal\":250,\"TotalCost\":0}")
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var wizard = new SupplierEnterQuoteWizardViewModel();
                wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "SupplierOrderId", "SO1" }, { "OrderStatus", PurchaseOrderStatus.Quote }, { "VesselId", "V1" } });
                Assert.True(await PartTestHost.Until(() => wizard.Steps.ToArray().OfType<SupplierEnterQuoteNotesViewModel>().Any()));

                Assert.Single(wizard.Steps.OfType<SupplierEnterQuoteCostForServiceViewModel>());
                Assert.Equal(250, wizard.SharedData.SubTotal);
                Assert.Equal(0, wizard.SharedData.TotalCost);
                await PartTestHost.Settle(api);
            }
        }
    }
}

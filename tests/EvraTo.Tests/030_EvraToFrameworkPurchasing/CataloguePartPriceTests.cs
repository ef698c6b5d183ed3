using System.Globalization;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// A catalogue part picked for a requisition, as the requisition screens build it: its
    /// suppliers' prices come from the catalogue as one text, and the cheapest prices the estimate.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CataloguePartPriceTests
    {
        [Fact]
        public void TheCheapestSupplierPrice_PricesTheEstimate_WhateverTheUsersNumberFormat()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                PartTestHost.Program();
                var part = new PartSearchResponseWrapper(new PartSearchResponse { PartName = "Gasket" }, null, NavigationContext.DesignContext()) { UnitCost = "10.5,8.25", IsCatalogueAvailble = true };
                part.OnInitialised();
                part.QuantityRequired = 2;

                Assert.Equal(new[] { 10.5m, 8.25m }, part.SupplierUnitCosts);
                Assert.Equal(8.25m, part.BaseSupplierUnitCost);
                Assert.Equal(16.5m, part.EstimatedCostValue);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}

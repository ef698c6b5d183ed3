using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// An entity order's summary, its approved supplier section: an order with no approved
    /// supplier yet loads with the plain title.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityOrderSummaryTests
    {
        [Fact]
        public async Task AnOrderWithoutAnApprovedSupplier_LoadsWithThePlainTitle()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var supplier = new SummaryEntityPOSupplierWrapper(NavigationContext.DesignContext());

                await supplier.RefreshAsync("C1", "PO1", "S1", CancellationToken.None);

                Assert.Contains("\"OrderNo\":\"PO1\"", api.Requests.Single(r => r.Path.EndsWith("/GetSummaryEntityPoSupplier")).Body);
                Assert.Equal("Approved Supplier", supplier.Title);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Demo.ViewModel.PatternExample.ListDetail;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Demo
{
    /// <summary>
    /// The list-detail example's side list: a page of purchase orders comes from the purchasing
    /// service on 127.0.0.1 (the filtered order previews, sorted by order number) and each order
    /// becomes an item of the list. The scrolling list around the page needs WPF's collection
    /// view, so the test asks for the page as the list does.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PurchaseOrderListTests
    {
        private const string Orders = "{\"Result\":[{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"32416\"},{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"32417\"}],\"PageNumber\":1,\"PageSize\":50,\"TotalPages\":1,\"TotalRecords\":2}";

        private static Task<ScrollResult<List<OrderPreviewViewModel>>> PageOf(PurchaseOrderListViewModel list, PagedRequest request)
        {
            var getItems = typeof(PurchaseOrderListViewModel).GetMethod("GetItems", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(PagedRequest), typeof(object), typeof(CancellationToken) }, null);
            return (Task<ScrollResult<List<OrderPreviewViewModel>>>)getItems.Invoke(list, new object[] { request, null, CancellationToken.None });
        }

        [Fact]
        public async Task APageOfOrders_IsAskedForSortedByOrderNumber_AndListed()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetFilteredOrderPreviewsPaged") ? Tuple.Create(200, Orders) : Tuple.Create(404, "")))
            {
                new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var list = new PurchaseOrderListViewModel(NavigationContext.DesignContext());

                var page = await PageOf(list, new PagedRequest { PageNumber = 1, PageSize = 50 });

                Assert.Equal(new[] { "32416", "32417" }, page.Result.Select(x => x.Entity.OrderNumber));
                Assert.Equal(2, page.TotalRecords);
                var sent = api.Requests.Single();
                Assert.Contains("\"PageNumber\":1", sent.Body);
                Assert.Contains("\"ColumnName\":\"Order_Number\"", sent.Body);
            }
        }
    }
}

/*
 * Checks the list-detail pattern with order items in two ways. Selecting an item in the side list
 * refreshes the detail and its selected tab with that same instance. A paged side list fetches
 * pages on demand and starts again from page 1 when it is refreshed with a new parameter.
 * OrderPage builds an OrderList and an OrderDetail, and the detail's tab collection holds one
 * selected OrderTab. PagedOrderList simulates a source of five items, two per page, and records
 * every request it receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using Xunit;

namespace EvraTo.Tests.CommonModule
{
    /// <summary>
    /// A list-detail page: the side list loads its items page by page for the page's parameter,
    /// and the item selected in it is shown by the detail pane and its tabs.
    /// </summary>
    [Collection(EvraTo.Tests.FrameworkCommon.FrameworkCommonCollection.Name)]
    public class ListDetailTests
    {
        /// <summary>
        /// The string passed to the base becomes the item's Entity, which the paging test reads
        /// back.
        /// </summary>
        private class OrderItem : BaseScrollItem<string>
        {
            public OrderItem()
            {
            }

            public OrderItem(string orderNumber)
                : base(orderNumber)
            {
            }
        }

        private class OrderList : SideListViewModel<OrderItem>
        {
            public OrderList()
                : base(null, "Orders")
            {
            }

            /// <summary>
            /// Returns nothing, because the selection test adds its items straight into the list.
            /// </summary>
            protected override Task<ScrollResult<List<OrderItem>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
            {
                return Task.FromResult(ScrollResult<List<OrderItem>>.EmptyResult());
            }
        }

        /// <summary>
        /// Five orders of the fleet it is refreshed with, two to a page.
        /// </summary>
        private class PagedOrderList : SideListViewModel<OrderItem>
        {
            public PagedOrderList()
                : base(null, "Orders")
            {
            }

            /// <summary>
            /// Holds one "parameter page N" entry per fetch, so a test can see which pages were
            /// asked for and with which parameter.
            /// </summary>
            public List<string> Requests { get; } = new List<string>();

            protected override Task<ScrollResult<List<OrderItem>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
            {
                Requests.Add(parameter + " page " + request.PageNumber);

                var items = new List<OrderItem>();
                // Page N covers the numbers 2N-1 to min(2N, 5): page 1 gives 1 and 2, page 2 gives
                // 3 and 4, and page 3 gives only 5.
                for (int number = (request.PageNumber - 1) * 2 + 1; number <= Math.Min(request.PageNumber * 2, 5); number++)
                {
                    items.Add(new OrderItem(parameter + "-" + number));
                }

                // The list's TotalRecords of 5 and its page bookkeeping come from this result,
                // which uses fixed counts for the five-item source.
                return Task.FromResult(new ScrollResult<List<OrderItem>>(items, 3, 5, 2, request.PageNumber));
            }

            /// <summary>
            /// As the base, less the grouping of the list's default view, which needs WPF at run
            /// time.
            /// </summary>
            protected override void ClearAll()
            {
                // Releases the current cancellation token first, then clears the scrolling state,
                // and only then cleans up the items and removes them.
                ReleaseCurrentCancelationToken();
                ClearIsScrolling();
                CleanupItems();
                Clear();
            }
        }

        private class OrderTab : TabItemViewModel<OrderItem>
        {
            public OrderTab()
                : base(null, "DETAILS", isSelected: true)
            {
            }

            /// <summary>
            /// The last item the tab was refreshed with.
            /// </summary>
            public OrderItem Shown { get; private set; }

            public override void Refresh(OrderItem parameter)
            {
                base.Refresh(parameter);
                Shown = parameter;
            }
        }

        private class OrderDetail : DetailViewModel<OrderItem>
        {
            public OrderTab Tab { get; } = new OrderTab();

            protected override INavigationChildCollection InitialiseItems()
            {
                // The tab is created selected, so refreshing the detail loads this tab straight
                // away.
                return new TabCollectionViewModel(null, Tab);
            }
        }

        private class OrderPage : ListDetailViewModel<OrderItem>
        {
            public OrderPage()
                : base("Orders", "Orders", null)
            {
            }

            protected override INavigationChildCollection CreateSideList()
            {
                return new OrderList();
            }

            protected override INavigationChild CreateDetail()
            {
                return new OrderDetail();
            }

            public void Open()
            {
                // Exposes the protected Initialise so the test can build the side list and detail
                // without navigating.
                Initialise();
            }
        }

        [Fact]
        public void SelectingAnItem_ShowsItInTheDetailAndItsSelectedTab()
        {
            var page = new OrderPage();
            page.Open();
            var list = (OrderList)page.SideList;
            var detail = (OrderDetail)page.Detail;
            var first = new OrderItem("PO-1");
            var second = new OrderItem("PO-2");
            list.Add(first);
            list.Add(second);

            // Each selection puts the same instance into the detail's Parameter and into the
            // selected tab's Shown.
            list.SelectedItem = first;

            Assert.Same(first, detail.Parameter);
            Assert.Same(first, detail.Tab.Shown);

            list.SelectedItem = second;

            Assert.Same(second, detail.Parameter);
            Assert.Same(second, detail.Tab.Shown);
        }

        [Fact]
        public async Task TheSideList_LoadsPageByPageForThePagesParameter()
        {
            var list = new PagedOrderList();

            // Not awaited; the assertions that follow expect page 1 to be in the list already.
            list.Refresh("fleet A");

            Assert.Equal(new[] { "fleet A-1", "fleet A-2" }, list.Select(x => x.Entity));
            Assert.Equal(5, list.TotalRecords);
            // Only 2 of the 5 records are loaded so far.
            Assert.False(list.IsAllPagesLoaded);

            // Page 2 adds items 3 and 4, and page 3 adds item 5; Index keeps counting across
            // pages, from 0 to 4.
            await list.RetreiveNextPage();
            await list.RetreiveNextPage();

            Assert.Equal(new[] { "fleet A-1", "fleet A-2", "fleet A-3", "fleet A-4", "fleet A-5" }, list.Select(x => x.Entity));
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, list.Select(x => x.Index));
            Assert.True(list.IsAllPagesLoaded);

            // Past the last page nothing more is asked for.
            await list.RetreiveNextPage();
            // Pages 1 to 3 were each asked for once, and the extra call added no request.
            Assert.Equal(3, list.Requests.Count);

            // A new parameter starts again from its first page.
            list.Refresh("fleet B");

            // The items of the old parameter are gone, and the last request was for page 1 of the
            // new one.
            Assert.Equal(new[] { "fleet B-1", "fleet B-2" }, list.Select(x => x.Entity));
            Assert.Equal("fleet B page 1", list.Requests.Last());
        }
    }
}

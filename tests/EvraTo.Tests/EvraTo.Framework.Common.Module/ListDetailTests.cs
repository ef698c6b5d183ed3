using System.Collections.Generic;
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
    /// A list-detail page: the item selected in the side list is shown by the detail pane and
    /// its tabs.
    /// </summary>
    public class ListDetailTests
    {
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

            protected override Task<ScrollResult<List<OrderItem>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
            {
                return Task.FromResult(ScrollResult<List<OrderItem>>.EmptyResult());
            }
        }

        private class OrderTab : TabItemViewModel<OrderItem>
        {
            public OrderTab()
                : base(null, "DETAILS", isSelected: true)
            {
            }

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

            list.SelectedItem = first;

            Assert.Same(first, detail.Parameter);
            Assert.Same(first, detail.Tab.Shown);

            list.SelectedItem = second;

            Assert.Same(second, detail.Parameter);
            Assert.Same(second, detail.Tab.Shown);
        }
    }
}

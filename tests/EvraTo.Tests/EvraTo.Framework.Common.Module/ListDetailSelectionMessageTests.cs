/*
 * Checks that a list-detail page refreshes its detail from selection messages for its item type,
 * and that a selection reported both by the side list and by a message reaches the detail only
 * once. AnnouncingList sends a SelectionMessage after every selection change, and Detail records
 * each parameter it is refreshed with. The Page class wires both into the list-detail base. The
 * messages go through the static Messenger.Default, so they travel on a messenger shared with any
 * other listener. After NavigateFrom, a message sent in the page's context no longer reaches the
 * detail.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using Xunit;

namespace EvraTo.Tests.CommonModule
{
    /// <summary>
    /// A list-detail page also hears the selection message of its item type sent in its own
    /// navigation context; a side list that reports a selection both ways refreshes the detail
    /// once.
    /// </summary>
    [Collection(EvraTo.Tests.FrameworkCommon.FrameworkCommonCollection.Name)]
    public class ListDetailSelectionMessageTests
    {
        private class Item : BaseScrollItem<string>
        {
        }

        /// <summary>A side list that also announces its selection by the message.</summary>
        private class AnnouncingList : SideListViewModel<Item>
        {
            public AnnouncingList(INavigationContext context)
                : base(context, "Items")
            {
            }

            protected override Task<ScrollResult<List<Item>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
            {
                return Task.FromResult(ScrollResult<List<Item>>.EmptyResult());
            }

            protected override void OnSelectedItemChanged()
            {
                base.OnSelectedItemChanged();
                // The message carries the list's own navigation context ID, so the page also hears
                // about a selection it already got from the list directly.
                Messenger.Default.Send(new SelectionMessage<Item>(SelectedItem, NavigationContext.ID));
            }
        }

        private class Detail : DetailViewModel<Item>
        {
            /// <summary>
            /// One entry per Refresh call, in order, so the test can count how many times the
            /// detail was refreshed.
            /// </summary>
            public List<object> Shown { get; } = new List<object>();

            public override void Refresh(object parameter)
            {
                Shown.Add(parameter);
                base.Refresh(parameter);
            }
        }

        private class Page : ListDetailViewModel<Item>
        {
            public Page()
                : base("Items", "Items", null)
            {
            }

            protected override INavigationChildCollection CreateSideList()
            {
                return new AnnouncingList(NavigationContext);
            }

            protected override INavigationChild CreateDetail()
            {
                return new Detail();
            }
        }

        [Fact]
        public void ASelectionReportedBothWays_IsShownOnce_AndAMessageOfThePagesContextIsShown()
        {
            var context = NavigationContext.DesignContext();
            var page = new Page();
            // Navigating builds the side list and the detail, which are read only after this call.
            page.NavigateTo(new NavigationInfo(context, false), null);
            var list = (AnnouncingList)page.SideList;
            var detail = (Detail)page.Detail;
            var first = new Item();
            var second = new Item();

            list.SelectedItem = first;
            // Between these two messages, both carrying the second item, the detail is expected to
            // gain exactly one entry.
            Messenger.Default.Send(new SelectionMessage<Item>(second, NavigationContext.DesignContext().ID));
            Messenger.Default.Send(new SelectionMessage<Item>(second, context.ID));

            // The first item was reported both by the list's selection and by its message, yet it
            // appears once.
            Assert.Equal(new object[] { first, second }, detail.Shown);

            // After leaving, a message in the page's context leaves the count at 2.
            page.NavigateFrom();
            Messenger.Default.Send(new SelectionMessage<Item>(first, context.ID));
            Assert.Equal(2, detail.Shown.Count);
        }
    }
}

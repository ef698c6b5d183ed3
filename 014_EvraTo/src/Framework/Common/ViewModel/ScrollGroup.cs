/*
 * Wraps a group summary, fixed at construction, as the group object that a group's placeholder and
 * loaded items share, together with an observable expanded flag.
 */
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.ViewModel
{
    public class ScrollGroup : ObservableObject
    {
        private readonly GroupedItemSummary _itemSummary;
        private bool _isExapnded;

        public GroupedItemSummary ItemSummary => _itemSummary;

        public bool IsExpanded
        {
            get { return _isExapnded; }
            set => Set(() => IsExpanded, ref _isExapnded, value);
        }

        public ScrollGroup(GroupedItemSummary itemSummary)
        {
            _itemSummary = itemSummary;
        }
    }
}

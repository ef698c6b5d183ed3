using System;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A node of the budget chart tree: the menu item, its children as child nodes, and a callback
    /// told of the node when it is selected.
    /// </summary>
    public class BudgetMenuFilterItemTree : FilterItemTree<BudgetMenuItem>
    {
        private Action<object> _onSelected;

        public BudgetMenuFilterItemTree(INavigationContext context, FilterItemTree<BudgetMenuItem> parent, BudgetMenuItem item, Action<object> onSelected)
            : base(context, parent, item?.DisplayText ?? item?.Description, null, item?.Description, item)
        {
            _onSelected = onSelected;
            if (item?.Children != null && item.Children.Any())
            {
                Items.AddRange(item.Children.Select(x => new BudgetMenuFilterItemTree(context, this, x, onSelected)).ToList());
            }
        }

        protected override void OnIsSelectedChanged()
        {
            base.OnIsSelectedChanged();
            if (IsSelected)
            {
                _onSelected?.Invoke(this);
            }
        }

        public override void Cleanup()
        {
            _onSelected = null;
            base.Cleanup();
        }
    }
}

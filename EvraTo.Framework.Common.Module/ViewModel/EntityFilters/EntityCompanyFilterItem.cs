using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.EntityFilters
{
    /// <summary>
    /// A node of the entity navigation tree (an entity group or accounting company), with the
    /// children its menu item carries.
    /// </summary>
    public class EntityCompanyFilterItem : FilterItemTree<UserMenuItem>
    {
        public EntityCompanyFilterItem(INavigationContext context, EntityCompanyFilterItem parent, UserMenuItem item, bool lazyLoad = false)
            : base(context, parent, item != null ? item.DisplayText : null, null, null, item, lazyLoad)
        {
            if (item != null && item.Children != null && item.Children.Any())
            {
                foreach (var child in item.Children)
                {
                    Items.Add(new EntityCompanyFilterItem(context, this, child, lazyLoad));
                }
            }
        }
    }
}

/*
 * Builds a category node whose children are made on demand: the constructor sets title and icon
 * and adds DummyItem, and Refresh later appends six subcategories and six components named from
 * this node's Title.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class ComponentCategoryViewModel : TreeItemViewModel
    {
        public ComponentCategoryViewModel(INavigationContext context, string title) : base(context, true)
        {
            Title = title;
            Icon = new ResourceIcon("ComponentCategoryGeometry");
            Items.Add(DummyItem);
        }

		protected override void Refresh(System.Threading.CancellationToken token)
		{
			// Children are appended only while IsLoaded is false, and base.Refresh is called only
			// in that case, after them.
			if (!IsLoaded)
			{
				var components = GetComponents();
				var categories = GetComponentCategories();
				Items.AddRange(categories);
				Items.AddRange(components);

				base.Refresh(token);
			}
		}

		private List<ComponentViewModel> GetComponents()
		{
			var components = new List<ComponentViewModel>();
			for (int i = 1; i <= 6; i++)
			{
				components.Add(new ComponentViewModel(NavigationContext, Title + "_Component_" + i.ToString()));
			}
			return components;
		}

		private List<ComponentCategoryViewModel> GetComponentCategories()
		{
			var categories = new List<ComponentCategoryViewModel>();
			for (int i = 1; i <= 6; i++)
			{
				// For Title "Pumps", i running 1 to 6 yields "Pumps_Category_1" through
				// "Pumps_Category_6"; each child builds its own children the same way.
				categories.Add(new ComponentCategoryViewModel(NavigationContext, Title + "_Category_" + i.ToString()));
			}
			return categories;
		}
    }
}

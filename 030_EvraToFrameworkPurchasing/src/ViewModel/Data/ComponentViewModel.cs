/*
 * Builds a component node that fills itself like a category node: DummyItem is added at
 * construction, and Refresh appends six subcategories, then six components, named after this
 * node's Title.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
	public class ComponentViewModel : TreeItemViewModel
    {
        public ComponentViewModel(INavigationContext context, string title) : base(context, true)
        {
            Title = title;
			Icon = new ResourceIcon("ComponentGeometry");
			Items.Add(DummyItem);
        }

		protected override void Refresh(System.Threading.CancellationToken token)
		{
			// Nothing is added once IsLoaded is true, and base.Refresh is skipped then too.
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
				// Title "Valve" gives "Valve_Component_1" to "Valve_Component_6", and each child
				// component expands the same way again.
				components.Add(new ComponentViewModel(NavigationContext, Title + "_Component_" + i.ToString()));
			}
			return components;
		}

		private List<ComponentCategoryViewModel> GetComponentCategories()
		{
			var categories = new List<ComponentCategoryViewModel>();
			for (int i = 1; i <= 6; i++)
			{
				categories.Add(new ComponentCategoryViewModel(NavigationContext, Title + "_Category_" + i.ToString()));
			}
			return categories;
		}
    }
}

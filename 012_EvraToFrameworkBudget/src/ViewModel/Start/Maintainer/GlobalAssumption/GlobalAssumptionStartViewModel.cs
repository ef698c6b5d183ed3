/*
 * Opens the global assumption screen as a list-detail view with the title "Global Assumption" and
 * the GlobalAssumptionGeometry icon. Its two factory overrides supply the side list of headers and
 * the detail view for the selected header, and both are built on this view's NavigationContext.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.GlobalAssumption
{
    public class GlobalAssumptionStartViewModel: ListDetailViewModel<BudgetMaintainerHeaderViewModel>
    {
        public GlobalAssumptionStartViewModel() : base("Global Assumption", "Global Assumption", new ResourceIcon("GlobalAssumptionGeometry"))
        { }

        /// <summary>
        /// The detail view receives the header chosen in the side list as its parameter.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new GlobalAssumptionItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new GlobalAssumptionItemsViewModel(NavigationContext);
        }
    }
}

/*
 * Shows the details of one global assumption header as two tabs, a detail tab that starts selected
 * and a log tab, both built on this view's NavigationContext. The detail tab is given RefreshTabs
 * as a callback, so it can make this view run Refresh again with its current Parameter.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Threading;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.GlobalAssumption
{
    public class GlobalAssumptionItemViewModel : DetailViewModel<BudgetMaintainerHeaderViewModel>
    {

        public GlobalAssumptionItemViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// The parameterless constructor uses NavigationContext.DesignContext() in place of a live
        /// context, so a designer can create the view without real navigation.
        /// </summary>
        public GlobalAssumptionItemViewModel() : base(NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// This is the callback given to the detail tab. It passes the view's current Parameter
        /// back into Refresh.
        /// </summary>
        private void RefreshTabs()
        {
            Refresh(Parameter);
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            // The detail tab is listed first and has IsSelected set to true, so it is the active
            // tab. The log tab needs only the context because it reloads from the parameter it
            // receives.
            return new TabCollectionViewModel(NavigationContext, new GlobalAssumptionDetailTabViewModel(NavigationContext, RefreshTabs) { IsSelected = true }, new GlobalAssumptionLogTabViewModel(NavigationContext));
        }
    }
}

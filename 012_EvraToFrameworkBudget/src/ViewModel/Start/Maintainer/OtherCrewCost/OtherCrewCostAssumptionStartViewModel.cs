/*
 * Sets up the "Other Crew Cost" start screen as a list and detail layout over wage agreement
 * lookups, shown with the "OtherCrewCostGeometry" icon. The two overrides supply the side list and
 * the detail pane, and both receive this screen's navigation context, whose ID the detail compares
 * with the ContextId of each incoming message.
 */
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services.Default;
using GalaSoft.MvvmLight;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

using EvraTo.Framework.Common.Messaging;


namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost
{
    /// <summary>
    /// Other Crew Cost Assumption Start View
    /// </summary>
    public class OtherCrewCostAssumptionStartViewModel : ListDetailViewModel<EvraTo.Framework.Budget.ViewModel.Data.CbaWageAgreementLookupWrapperViewModel>
    {
        public OtherCrewCostAssumptionStartViewModel()
            : base("Other Crew Cost", "Other Crew Cost", new ResourceIcon("OtherCrewCostGeometry"))
        {
        }

        protected override Common.Module.Patterns.INavigationChild CreateDetail()
        {
            // Each call creates a new detail, which registers with the messenger in its
            // constructor and so relies on its Cleanup to unregister.
            return new OtherCrewCostAssumptionItemViewModel(NavigationContext);
        }

        /// <summary>
        /// The wage agreement list beside the detail, with the year headers and the year actions.
        /// </summary>
        protected override Common.Module.Patterns.INavigationChildCollection CreateSideList()
        {
            return new OtherCrewCostAssumptionItemsViewModel(NavigationContext, null);
        }

    }
}

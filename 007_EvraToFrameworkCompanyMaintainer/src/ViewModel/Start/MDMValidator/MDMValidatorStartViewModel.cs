/*
 * Top-level MDM Validator screen that pairs a side list of vetting requests with a detail pane.
 * The base list-detail view model gets the title, caption and icon, and the two overrides supply
 * the list and detail view models, both built on this screen's NavigationContext.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator
{
    public class MDMValidatorStartViewModel : ListDetailViewModel<MDMValidatorCompanyEntityWrapper>
    {
        #region Constructors

        /// <summary>
        /// create multi pattern view model
        /// </summary>
        public MDMValidatorStartViewModel()
            : base("MDM Validator", "MDM Validator", new ResourceIcon("CompanyMaintainer"))
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Creates the detail.
        /// </summary>
        /// <returns></returns>
        protected override INavigationChild CreateDetail()
        {
            // Each call returns a new detail view model, and its Refresh receives the wrapper of
            // the item picked in the side list.
            return new MDMValidatorStartItemViewModel(NavigationContext);
        }

        /// <summary>
        /// Creates the side list.
        /// </summary>
        /// <returns></returns>
        protected override INavigationChildCollection CreateSideList()
        {
            // The side list is built on the same navigation context as the detail pane.
            return new MDMValidatorStartItemsViewModel(NavigationContext);
        }
        #endregion
    }
}

/*
 * The top-level "Travel - Port Agency" list/detail screen. The base class builds its layout
 * through two factory methods: CreateSideList supplies the item list, and CreateDetail supplies
 * the per-item detail view. Both receive this screen's navigation context.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.PortAgencyMaintainer
{
    public class PortAgencyStartViewModel : ListDetailViewModel<BudgetMaintainerHeaderDetailViewModel>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PortAgencyStartViewModel"/> class.
        /// </summary>
        public PortAgencyStartViewModel()
            : base("Travel - Port Agency", "Travel - Port Agency", new ResourceIcon("TravelPortAgencyGeometry"))
        {
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// CreateDetail
        /// </summary>
        /// <returns></returns>
        protected override INavigationChild CreateDetail()
        {
            // Called by the base class to obtain the detail pane, which is built on the shared
            // navigation context.
            return new PortAgencyStartItemViewModel(NavigationContext);
        }

        /// <summary>
        /// CreateSideList
        /// </summary>
        /// <returns></returns>
        protected override INavigationChildCollection CreateSideList()
        {
            // Called by the base class to obtain the side list of port agency items.
            return new PortAgencyStartItemsViewModel(NavigationContext);
        }

        #endregion Methods
    }
}

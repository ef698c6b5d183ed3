/*
 * Sets up the catalogue maintainer screen as a list-detail view titled "Catalogue Maintainer". It
 * pairs a side list of catalogues with the tabbed catalogue detail view model.
 */
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer
{
    public class CatalogueStartViewModel : ListDetailViewModel<CatalogueHeaderDetailViewModel>
    {
        public CatalogueStartViewModel()
            : base("Catalogue Maintainer", "Catalogue Maintainer", new ResourceIcon("CompanyMaintainer"))
        {

        }

        /// <summary>
        /// Each call returns a new detail instance sharing this screen's navigation context.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new CatalogueStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new CatalogueStartItemsViewModel(NavigationContext);
        }
    }
}

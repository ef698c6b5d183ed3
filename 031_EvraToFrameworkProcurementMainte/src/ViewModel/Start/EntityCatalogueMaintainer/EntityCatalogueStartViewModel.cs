/*
 * Sets up the catalogue maintainer screen as a list-detail view over
 * EntCatalogueHeaderDetailViewModel entries. It supplies the side list and the detail pane through
 * its two factory overrides.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer
{
    using Common.Model.Icons;
    using Common.Module.Patterns;
    using Common.Module.Patterns.ListDetailView;
    using Common.Module.ViewModelBase;

    public class EntityCatalogueStartViewModel : ListDetailViewModel<EntCatalogueHeaderDetailViewModel>
    {
        public EntityCatalogueStartViewModel() : base("Catalogue Maintainer", "Catalogue Maintainer",
            new ResourceIcon("CompanyMaintainer"))
        {
        }

        /// <summary>
        /// Each call builds a new detail pane on this screen's NavigationContext; its Refresh
        /// expects the selected EntCatalogueHeaderDetailViewModel as parameter.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new EntityCatalogueStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new EntityCatalogueStartItemsViewModel(NavigationContext);
        }
    }
}

/*
 * Shows the detail pane for one catalogue in the catalogue maintainer. It builds seven tab view
 * models wrapped in a single tab collection, then loads header details for the catalogue passed to
 * Refresh. That parameter's EchId keys a call to the purchasing data service, and the result
 * replaces HeaderDetails and sets IsConsumables. Busy state is counted through paired AddIsBusy
 * and RemoveIsBusy calls, and Cleanup releases every tab and the header before the base class.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer
{
    using Common.Model;
    using Common.Module.Patterns;
    using Common.Module.Patterns.ListDetailView;
    using Common.Module.ViewModelBase;
    using Common.Services;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.Purchasing;
    using Entity;
    using Suppliers;
    using Summary;
    using Sections;
    using Categories;
    using Common.Module.Patterns.Tabs;
    using Items;
    using Logs;
    using System;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using Contracts.Custom.EntityCatalogue;

    public class EntityCatalogueStartItemViewModel : DetailViewModel
    {
        private EntityCatalogueSummaryTabViewModel _summary;
        private EntityCatalogueSuppliersTabViewModel _suppliers;
        private EntityCatalogueItemsTabViewModel _catalogueItems;
        private EntityCatalogueSectionTabViewModel _sections;
        private EntityCatalogueLogsTabViewModel _logs;
        private EntityCatalogueEntityTabViewModel _entity;
        private EntityCatalogueCategoriesTabViewModel _categories;
        private EntCatalogueHeaderDetailViewModel _headerDetails;
        /// <summary>
        /// True only when the last loaded header's TypeId equals the key of the Consumable purchase
        /// order type.
        /// </summary>
        private bool _isConsumables;

        public EntCatalogueHeaderDetailViewModel HeaderDetails
        {
            get => _headerDetails;
            set => Set(() => HeaderDetails, ref _headerDetails, value);
        }
        public bool IsConsumables
        {
            get => _isConsumables;
            set => Set(() => IsConsumables, ref _isConsumables, value);
        }

        public EntityCatalogueStartItemViewModel(INavigationContext context) : base(context)
        {

        }

        protected override INavigationChildCollection InitialiseItems()
        {
            _summary = new EntityCatalogueSummaryTabViewModel(NavigationContext);
            _suppliers = new EntityCatalogueSuppliersTabViewModel(NavigationContext);
            _sections = new EntityCatalogueSectionTabViewModel(NavigationContext);
            _catalogueItems = new EntityCatalogueItemsTabViewModel(NavigationContext);
            _logs = new EntityCatalogueLogsTabViewModel(NavigationContext);
            _entity = new EntityCatalogueEntityTabViewModel(NavigationContext);
            _categories = new EntityCatalogueCategoriesTabViewModel(NavigationContext);

            // Every tab gets the same NavigationContext, and the tabs are handed over in this
            // sequence rather than the order they were created above.
            var tabCollectionViewModel = new TabCollectionViewModel(NavigationContext, 
                _summary, 
                _catalogueItems, 
                _sections, 
                _categories,
                _suppliers, 
                _entity, 
                _logs);
            // Only the summary tab is marked selected; no other tab's selection is set here.
            _summary.IsSelected = true;

            return tabCollectionViewModel;
        }

        public override void Refresh(object parameter)
        {
            // The as-cast turns any parameter that is not an EntCatalogueHeaderDetailViewModel
            // into null, which clears HeaderDetails. The returned task is not awaited, so
            // base.Refresh runs while the fetch may still be pending.
            Task loadTask = GetHeaderDetailsAsync(parameter as EntCatalogueHeaderDetailViewModel, GetCurrentCancellationToken());

            base.Refresh(parameter);
        }

        private async Task GetHeaderDetailsAsync(EntCatalogueHeaderDetailViewModel parameter, CancellationToken token)
        {
            if(parameter is not null)
            {
                EntCatalogueHeaderDetail result = null;
                // Paired with RemoveIsBusy in the finally block, so the busy count is restored
                // whether the fetch succeeds, is cancelled or throws.
                AddIsBusy();

                try
                {
                    // Cancellation through the token is swallowed silently, while any other
                    // exception raises an error alert on the UI and leaves result null.
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueDetailById(parameter.EchId, token);
                }
                catch (OperationCanceledException)
                { }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Catalogue details could not be loaded.");
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A failed or cancelled load leaves result null and skips this block.
                if (result is not null)
                {
                    HeaderDetails = new EntCatalogueHeaderDetailViewModel(result, NavigationContext);
                    // For example, when the Consumable key is 2 and the fetched TypeId is 2,
                    // IsConsumables becomes true; any other TypeId sets it false.
                    IsConsumables = result.TypeId == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Consumable);
                }
            }
            else
            {
                // IsConsumables is not reset here and keeps the value from the last successful
                // load.
                HeaderDetails = null;
            }
        }

        /// <summary>
        /// Each child is cleaned and then nulled, so a second call skips children that were already
        /// released. base.Cleanup runs last, after all children.
        /// </summary>
        public override void Cleanup()
        {
            if (_summary != null)
            {
                _summary.Cleanup();
                _summary = null;
            }
            if (_suppliers != null)
            {
                _suppliers.Cleanup();
                _suppliers = null;
            }
            if (_sections != null)
            {
                _sections.Cleanup();
                _sections = null;
            }

            if (_headerDetails != null)
            {
                _headerDetails.Cleanup();
                _headerDetails = null;
            }

            if (_catalogueItems != null)
            {
                _catalogueItems.Cleanup();
                _catalogueItems = null;
            }

            if (_entity != null)
            {
                _entity.Cleanup();
                _entity = null;
            }

            if (_categories != null)
            {
                _categories.Cleanup();
                _categories = null;
            }

            if (_logs != null)
            {
                _logs.Cleanup();
                _logs = null;
            }

            base.Cleanup();
        }
    }
}

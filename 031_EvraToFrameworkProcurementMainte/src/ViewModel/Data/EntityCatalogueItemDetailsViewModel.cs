using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Entity catalogue item details, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped EntityCatalogueItemDetails;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class EntityCatalogueItemDetailsViewModel : BaseEntityWrapper<EntityCatalogueItemDetails>
    {
        public EntityCatalogueItemDetailsViewModel(EntityCatalogueItemDetails entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        public EntityCatalogueItemDetailsViewModel(EntityCatalogueItemDetails entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public EntityCatalogueItemDetailsViewModel(INavigationContext context, bool isNew)
            : base(new EntityCatalogueItemDetails(), context, isNew)
        {
        }

        public EntityCatalogueItemDetailsViewModel()
        {
        }
        //@@members
    }
}

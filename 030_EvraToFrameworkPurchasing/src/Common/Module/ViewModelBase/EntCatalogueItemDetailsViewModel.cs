using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ent catalogue item details, as its views show and edit it.
    /// </summary>
    public class EntCatalogueItemDetailsViewModel : BaseEntityWrapper<EntCatalogueItemDetails>
    {
        #region Constructors

        public EntCatalogueItemDetailsViewModel()
        {
        }

        public EntCatalogueItemDetailsViewModel(EntCatalogueItemDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

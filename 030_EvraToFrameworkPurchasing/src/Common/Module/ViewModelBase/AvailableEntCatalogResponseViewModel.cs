using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A available ent catalog response, as its views show and edit it.
    /// </summary>
    public class AvailableEntCatalogResponseViewModel : BaseEntityWrapper<AvailableEntCatalogResponse>
    {
        #region Constructors

        public AvailableEntCatalogResponseViewModel()
        {
        }

        public AvailableEntCatalogResponseViewModel(AvailableEntCatalogResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

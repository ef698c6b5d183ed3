using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalogue details response, as its views show and edit it.
    /// </summary>
    public class CatalogueDetailsResponseViewModel : BaseEntityWrapper<CatalogueDetailsResponse>
    {
        #region Constructors

        public CatalogueDetailsResponseViewModel(CatalogueDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity?.VivId; }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.BelvitoProductId"/>
        /// </summary>
        public string BelvitoProductId
        {
            get { return Entity?.BelvitoProductId; }
            set
            {
                if (Entity != null && !Equals(Entity.BelvitoProductId, value))
                {
                    Entity.BelvitoProductId = value;
                    RaisePropertyChanged(() => BelvitoProductId);
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.CidId"/>
        /// </summary>
        public string CidId
        {
            get { return Entity != null ? Entity.CidId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CidId, value))
                {
                    Entity.CidId = value;
                    RaisePropertyChanged(() => CidId);
                }
            }
        }
        #endregion
    }
}

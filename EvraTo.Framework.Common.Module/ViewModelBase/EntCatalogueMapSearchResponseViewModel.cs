/*
 * Wraps EntCatalogueMapSearchResponse for views and exposes only CoyId. The getter reads the
 * wrapped entity or gives null, and the setter writes it, then notifies and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An ent catalogue map search response, as its views show and edit it.
    /// </summary>
    public class EntCatalogueMapSearchResponseViewModel : BaseEntityWrapper<EntCatalogueMapSearchResponse>
    {
        #region Constructors

        public EntCatalogueMapSearchResponseViewModel()
        {
        }

        /// <summary>
        /// Passes false for the base's third flag along with the caller's dirty and
        /// delete-confirmation options.
        /// </summary>
        public EntCatalogueMapSearchResponseViewModel(EntCatalogueMapSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntCatalogueMapSearchResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // Skips everything when Entity is null or the id is unchanged by content, so
                // repeated writes of the same id stay quiet.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

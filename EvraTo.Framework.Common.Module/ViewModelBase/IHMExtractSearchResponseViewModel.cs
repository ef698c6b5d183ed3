/*
 * Wraps an IHMExtractSearchResponse so views can show and edit its provider name, provider id and
 * VesId. Each setter writes to the entity, raises a change notification and calls
 * AddConditionalIsDirty. When no entity is wrapped or the value is unchanged, the setter does
 * nothing. Getters return null while there is no entity.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An IHM extract search response, as its views show and edit it.
    /// </summary>
    public class IHMExtractSearchResponseViewModel : BaseEntityWrapper<IHMExtractSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity.
        /// </summary>
        public IHMExtractSearchResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing response, passing false as the third base argument.
        /// </summary>
        public IHMExtractSearchResponseViewModel(IHMExtractSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="IHMExtractSearchResponse.Provider"/>
        /// </summary>
        public string Provider
        {
            get { return Entity != null ? Entity.Provider : default(string); }
            set
            {
                // Equal strings, null included, leave the entity and the dirty state untouched.
                if (Entity != null && !Equals(Entity.Provider, value))
                {
                    Entity.Provider = value;
                    RaisePropertyChanged(() => Provider);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IHMExtractSearchResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // VesId follows the same pattern: no entity or an unchanged value means no write,
                // no notification and no dirty mark.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IHMExtractSearchResponse.ProviderId"/>
        /// </summary>
        public string ProviderId
        {
            // Provider and ProviderId are stored separately, and setting one does not change the
            // other.
            get { return Entity != null ? Entity.ProviderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ProviderId, value))
                {
                    Entity.ProviderId = value;
                    RaisePropertyChanged(() => ProviderId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

/*
 * Exposes the country id and active flag of a CountryDetailResponse for binding, reading and
 * writing straight through the wrapped Entity. Each setter acts only when Entity exists and the
 * value differs; it then raises the notification before calling AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A country detail response, as its views show and edit it.
    /// </summary>
    public class CountryDetailResponseViewModel : BaseEntityWrapper<CountryDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, so callers must supply the entity and navigation context.
        /// The third base argument is fixed to false, and the two flags pass through unchanged.
        /// </summary>
        public CountryDetailResponseViewModel(CountryDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CountryDetailResponse.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryDetailResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // With no entity this reads false, the same as an inactive country, so a view cannot
            // tell the two cases apart from this property alone.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

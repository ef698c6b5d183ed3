/*
 * Exposes a management-of-change landing row's ModId and StatusId as bindable properties over the
 * wrapped entity. Each setter writes to the entity, raises a change notification and calls
 * AddConditionalIsDirty, but only when the new value differs.
 */
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MOCLandingDetailResponse"/> for the pages that list and show it.
    /// </summary>
    public class MOCLandingDetailResponseViewModel : BaseEntityWrapper<MOCLandingDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty MOCLandingDetailResponse, so the wrapper always
        /// starts with an entity to write into.
        /// </summary>
        public MOCLandingDetailResponseViewModel(MOCLandingDetailResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new MOCLandingDetailResponse(), context, isNew)
        {
        }

        /// <summary>
        /// Uses a blank entity, no navigation context and isNew false.
        /// </summary>
        public MOCLandingDetailResponseViewModel()
            : base(new MOCLandingDetailResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCLandingDetailResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                // The Equals check skips writes of the same value, so no notification fires and
                // nothing is marked dirty.
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLandingDetailResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

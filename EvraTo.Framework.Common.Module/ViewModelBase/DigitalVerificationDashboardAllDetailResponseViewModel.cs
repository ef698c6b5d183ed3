/*
 * Wraps a DigitalVerificationDashboardAllDetailResponse so views can read and edit its identity id
 * and name. Both properties pass straight through to the entity: reads return null when there is
 * no entity. Writes reach the entity, raise the change and call AddConditionalIsDirty only when an
 * entity exists and the value differs.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A digital verification dashboard all detail response, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationDashboardAllDetailResponseViewModel : BaseEntityWrapper<DigitalVerificationDashboardAllDetailResponse>
    {
        #region Constructors

        public DigitalVerificationDashboardAllDetailResponseViewModel(DigitalVerificationDashboardAllDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity unset, so both properties read null and ignore writes until one is
        /// supplied.
        /// </summary>
        public DigitalVerificationDashboardAllDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationDashboardAllDetailResponse.IdentityId"/>
        /// </summary>
        public string IdentityId
        {
            get { return Entity != null ? Entity.IdentityId : default(string); }
            set
            {
                // A write of the same string, or of null over null, is skipped, so it neither
                // raises a change nor marks the row dirty.
                if (Entity != null && !Equals(Entity.IdentityId, value))
                {
                    Entity.IdentityId = value;
                    RaisePropertyChanged(() => IdentityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDashboardAllDetailResponse.IdentityName"/>
        /// </summary>
        public string IdentityName
        {
            get { return Entity != null ? Entity.IdentityName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IdentityName, value))
                {
                    Entity.IdentityName = value;
                    RaisePropertyChanged(() => IdentityName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

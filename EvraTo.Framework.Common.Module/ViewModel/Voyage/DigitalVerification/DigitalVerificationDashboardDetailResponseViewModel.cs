/*
 * Presents one dashboard row for binding: the identity id and name, the vessel id and name, and
 * whether digital verification applies to the vessel. All five properties pass through to the
 * wrapped response, and none holds state of its own. Reads yield null when there is no entity. A
 * write reaches the entity only when one is present and the value differs, after which the change
 * is raised and AddConditionalIsDirty is called.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification dashboard detail response, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationDashboardDetailResponseViewModel : BaseEntityWrapper<DigitalVerificationDashboardDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Makes the same base call as the other wrappers here: false is fixed as the third
        /// argument, and both flags default to true.
        /// </summary>
        public DigitalVerificationDashboardDetailResponseViewModel(DigitalVerificationDashboardDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Lets the wrapper exist before an entity is set. Until then, reads return null and writes
        /// are ignored.
        /// </summary>
        public DigitalVerificationDashboardDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationDashboardDetailResponse.IdentityId"/>
        /// </summary>
        public string IdentityId
        {
            // Null here means either that there is no entity or that the entity holds a null id;
            // this property cannot tell the two apart.
            get { return Entity != null ? Entity.IdentityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IdentityId, value))
                {
                    Entity.IdentityId = value;
                    RaisePropertyChanged(() => IdentityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDashboardDetailResponse.IdentityName"/>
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

        /// <summary>
        /// <see cref="DigitalVerificationDashboardDetailResponse.IsDigitalVerificationApplicableForVessel"/>
        /// </summary>
        public bool? IsDigitalVerificationApplicableForVessel
        {
            // Has three states: true, false and null. Null also results from a missing entity, so
            // a null here does not mean the flag was false.
            get { return Entity != null ? Entity.IsDigitalVerificationApplicableForVessel : default(bool?); }
            set
            {
                // Compares boxed nullables. Writing null over null, or true over true, does
                // nothing, while changing null to false counts as a change and marks the wrapper.
                if (Entity != null && !Equals(Entity.IsDigitalVerificationApplicableForVessel, value))
                {
                    Entity.IsDigitalVerificationApplicableForVessel = value;
                    RaisePropertyChanged(() => IsDigitalVerificationApplicableForVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDashboardDetailResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // VesselId and VesselName are set independently, and nothing here keeps them
                // consistent with each other.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDashboardDetailResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

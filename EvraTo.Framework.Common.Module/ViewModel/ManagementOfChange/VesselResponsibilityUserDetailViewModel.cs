using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange
{
    /// <summary>
    /// A user holding a responsibility on a vessel, as the management of change pages receive it
    /// when a stakeholder, approver or escalation user is picked from the vessel's responsibilities.
    /// </summary>
    public class VesselResponsibilityUserDetailViewModel : BaseEntityWrapper<VesselResponsibilityUserDetail>
    {
        #region Constructors

        public VesselResponsibilityUserDetailViewModel(VesselResponsibilityUserDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselResponsibilityUserDetail.UserId"/>
        /// </summary>
        public string UserId => Entity?.UserId;

        /// <summary>
        /// The responsibility's name (<see cref="VesselResponsibilityUserDetail.ResponsiblityName"/>).
        /// </summary>
        public string ResponsiblityName => Entity?.ResponsiblityName;

        /// <summary>
        /// The name of the user holding it (<see cref="VesselResponsibilityUserDetail.ResponsiblityValue"/>).
        /// </summary>
        public string ResponsiblityValue => Entity?.ResponsiblityValue;

        /// <summary>
        /// <see cref="VesselResponsibilityUserDetail.Location"/>
        /// </summary>
        public string Location => Entity?.Location;

        /// <summary>
        /// <see cref="VesselResponsibilityUserDetail.RoleIdentifier"/>
        /// </summary>
        public string RoleIdentifier => Entity?.RoleIdentifier;

        /// <summary>
        /// <see cref="VesselResponsibilityUserDetail.UserPrimaryRoleName"/>
        /// </summary>
        public string UserPrimaryRoleName => Entity?.UserPrimaryRoleName;

        #endregion
    }
}

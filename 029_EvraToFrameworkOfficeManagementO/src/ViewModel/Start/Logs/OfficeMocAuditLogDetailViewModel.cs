/*
 * Wraps one audit log detail entity in the shared entity wrapper, adding no members of its own.
 */
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Logs
{
    /// <summary>
    /// One entry of an office change's audit log.
    /// </summary>
    public class OfficeMocAuditLogDetailViewModel : BaseEntityWrapper<OfficeMocAuditLogDetail>
    {
        /// <summary>
        /// The entity and navigation context pass straight to the base, with false fixed as its
        /// third argument.
        /// </summary>
        public OfficeMocAuditLogDetailViewModel(OfficeMocAuditLogDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }
    }
}

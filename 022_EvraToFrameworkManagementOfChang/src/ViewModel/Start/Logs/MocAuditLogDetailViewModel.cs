/*
 * Wraps a single audit log entry of a change for the view, adding no members of its own, so all
 * behaviour comes from the base entity wrapper and its constructor arguments.
 */
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Logs
{
    /// <summary>
    /// One entry of a change's audit log.
    /// </summary>
    public class MocAuditLogDetailViewModel : BaseEntityWrapper<MocAuditLogDetail>
    {
        public MocAuditLogDetailViewModel(MocAuditLogDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }
    }
}

/*
 * Wraps an audit log detail for display; both constructors give a non-null Entity, creating an
 * empty one when none is given, and pass false as the base's third argument, the parameterless one
 * with no navigation context.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance
{
    /// <summary>
    /// Wraps <see cref="ProcMaintenanceAuditLogDetails"/> for the pages that list and show it.
    /// </summary>
    public class ProcMaintenanceAuditLogDetailsViewModel : BaseEntityWrapper<ProcMaintenanceAuditLogDetails>
    {
        #region Constructors

        public ProcMaintenanceAuditLogDetailsViewModel(ProcMaintenanceAuditLogDetails entity, INavigationContext context)
            : base(entity ?? new ProcMaintenanceAuditLogDetails(), context, false)
        {
        }

        public ProcMaintenanceAuditLogDetailsViewModel()
            : base(new ProcMaintenanceAuditLogDetails(), null, false)
        {
        }

        #endregion
    }
}

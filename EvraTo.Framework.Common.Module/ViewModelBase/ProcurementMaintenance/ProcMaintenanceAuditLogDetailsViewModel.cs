using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance
{
    /// <summary>
    /// A proc maintenance audit log details, as its views show and edit it.
    /// </summary>
    public class ProcMaintenanceAuditLogDetailsViewModel : BaseEntityWrapper<ProcMaintenanceAuditLogDetails>
    {
        #region Constructors

        public ProcMaintenanceAuditLogDetailsViewModel(ProcMaintenanceAuditLogDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

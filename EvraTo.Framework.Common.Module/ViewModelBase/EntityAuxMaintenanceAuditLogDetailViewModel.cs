/*
 * Wraps an aux maintenance audit log detail record for its views. It adds no properties of its
 * own, so everything it offers comes from BaseEntityWrapper.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity aux maintenance audit log detail, as its views show and edit it.
    /// </summary>
    public class EntityAuxMaintenanceAuditLogDetailViewModel : BaseEntityWrapper<EntityAuxMaintenanceAuditLogDetail>
    {
        #region Constructors

        public EntityAuxMaintenanceAuditLogDetailViewModel()
        {
        }

        /// <summary>
        /// The third base argument is fixed at false, and both trailing flags default to true.
        /// </summary>
        public EntityAuxMaintenanceAuditLogDetailViewModel(EntityAuxMaintenanceAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

/*
 * Wraps a FixedAssetMaintenanceAuditLogDetail entity for views; it adds no properties, only two
 * constructors.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fixed asset maintenance audit log detail, as its views show and edit it.
    /// </summary>
    public class FixedAssetMaintenanceAuditLogDetailViewModel : BaseEntityWrapper<FixedAssetMaintenanceAuditLogDetail>
    {
        #region Constructors

        /// <summary>
        /// Relies on the base parameterless constructor and sets no entity itself.
        /// </summary>
        public FixedAssetMaintenanceAuditLogDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps the given entity, passing false as the base's third argument and forwarding both
        /// flags, which default to true.
        /// </summary>
        public FixedAssetMaintenanceAuditLogDetailViewModel(FixedAssetMaintenanceAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

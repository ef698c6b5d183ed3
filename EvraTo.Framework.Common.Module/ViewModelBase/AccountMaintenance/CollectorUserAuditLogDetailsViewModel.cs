/*
 * Wraps a CollectorUserAuditLogDetails with no properties of its own, passing the entity and flags
 * to BaseEntityWrapper.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// A collector user audit log details, as its views show and edit it.
    /// </summary>
    public class CollectorUserAuditLogDetailsViewModel : BaseEntityWrapper<CollectorUserAuditLogDetails>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor; false goes to the base's third argument along with the
        /// caller's dirty and delete flags.
        /// </summary>
        public CollectorUserAuditLogDetailsViewModel(CollectorUserAuditLogDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

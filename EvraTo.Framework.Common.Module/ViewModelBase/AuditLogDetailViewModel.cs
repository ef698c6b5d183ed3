using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entry of an audit log.
    /// </summary>
    public class AuditLogDetailViewModel : BaseEntityWrapper<AuditLogDetail>
    {
        #region Constructors

        public AuditLogDetailViewModel(AuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AuditLogDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AuditLogDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

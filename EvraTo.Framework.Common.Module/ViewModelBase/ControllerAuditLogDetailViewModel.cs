using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A controller audit log detail, as its views show and edit it.
    /// </summary>
    public class ControllerAuditLogDetailViewModel : BaseEntityWrapper<ControllerAuditLogDetail>
    {
        #region Constructors

        public ControllerAuditLogDetailViewModel(ControllerAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ControllerAuditLogDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ControllerAuditLogDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using System;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maintainer audit log detail, as its views show and edit it.
    /// </summary>
    public class MaintainerAuditLogDetailViewModel : BaseEntityWrapper<MaintainerAuditLogDetail>
    {
        #region Constructors

        public MaintainerAuditLogDetailViewModel(MaintainerAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A PPM audit log detail, as its views show and edit it.
    /// </summary>
    public class PPMAuditLogDetailViewModel : BaseEntityWrapper<PPMAuditLogDetail>
    {
        #region Constructors

        public PPMAuditLogDetailViewModel(PPMAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB audit log detail, as its views show and edit it.
    /// </summary>
    public class OBAuditLogDetailViewModel : BaseEntityWrapper<OBAuditLogDetail>
    {
        #region Constructors

        public OBAuditLogDetailViewModel(OBAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OBAuditLogDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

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

        public AuditLogDetailViewModel(AuditLogDetail entity, INavigationContext navigationContext, bool isNew = false)
            : base(entity, navigationContext, isNew)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

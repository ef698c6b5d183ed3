using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One audit log entry (event, field, old and new value, user and time) as the component, landing
    /// form and return basket logs list it.
    /// </summary>
    public class PPMAuditLogDetailViewModel : BaseEntityWrapper<PPMAuditLogDetail>
    {
        #region Constructors

        public PPMAuditLogDetailViewModel(PPMAuditLogDetail entity, INavigationContext context)
            : base(entity ?? new PPMAuditLogDetail(), context, false)
        {
        }

        public PPMAuditLogDetailViewModel()
            : base(new PPMAuditLogDetail(), null, false)
        {
        }

        #endregion

    }
}

using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One audit log entry of a maintainer record (what changed, from what to what, who and when), as
    /// the maintainers' log tabs list it.
    /// </summary>
    public class MaintainerAuditLogDetailViewModel : BaseEntityWrapper<MaintainerAuditLogDetail>
    {
        #region Constructors

        public MaintainerAuditLogDetailViewModel(MaintainerAuditLogDetail entity, INavigationContext context)
            : base(entity ?? new MaintainerAuditLogDetail(), context, false)
        {
        }

        public MaintainerAuditLogDetailViewModel()
            : base(new MaintainerAuditLogDetail(), null, false)
        {
        }

        #endregion

    }
}

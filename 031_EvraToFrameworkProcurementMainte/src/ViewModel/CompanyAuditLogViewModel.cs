using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// Company audit log, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CompanyAuditLog;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CompanyAuditLogViewModel : BaseEntityWrapper<CompanyAuditLog>
    {
        public CompanyAuditLogViewModel(CompanyAuditLog entity, INavigationContext context)
            : base(entity, context, false)
        {
        }
        //@@members
    }
}

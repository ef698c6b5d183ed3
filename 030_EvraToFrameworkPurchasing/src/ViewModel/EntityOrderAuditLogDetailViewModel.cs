using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel
{
    /// <summary>
    /// Entity order audit log detail, as the entity order screens show it.
    /// Its properties read from and write to the wrapped EntityOrderAuditLogDetail;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class EntityOrderAuditLogDetailViewModel : BaseEntityWrapper<EntityOrderAuditLogDetail>
    {
        public EntityOrderAuditLogDetailViewModel(EntityOrderAuditLogDetail entity, INavigationContext context)
            : base(entity, context, false)
        {
        }
    }
}

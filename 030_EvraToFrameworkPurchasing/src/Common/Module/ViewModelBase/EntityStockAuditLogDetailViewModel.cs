/*
 * Wraps an EntityStockAuditLogDetail in the shared entity base and adds no properties: one
 * constructor passes nothing, and the other hands over the entity and navigation context with
 * dirty-marking and delete-confirmation flags that default to true.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity stock audit log detail, as its views show and edit it.
    /// </summary>
    public class EntityStockAuditLogDetailViewModel : BaseEntityWrapper<EntityStockAuditLogDetail>
    {
        #region Constructors

        public EntityStockAuditLogDetailViewModel()
        {
        }

        public EntityStockAuditLogDetailViewModel(EntityStockAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

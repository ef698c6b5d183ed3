/*
 * Wraps an EntityStockPurchaseOrderDetail for binding through six string properties that share one
 * pattern. Each reads the entity's field, or null when there is no Entity. On write it does
 * nothing unless Entity exists and the value differs by content; otherwise it stores the value,
 * raises the change and calls AddConditionalIsDirty. The view model holds no state of its own.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity stock purchase order detail, as its views show and edit it.
    /// </summary>
    public class EntityStockPurchaseOrderDetailViewModel : BaseEntityWrapper<EntityStockPurchaseOrderDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base; every property below tolerates a null Entity.
        /// </summary>
        public EntityStockPurchaseOrderDetailViewModel()
        {
        }

        /// <summary>
        /// Hands the entity to the base with false as its third argument; the two flags default to
        /// true and pass through.
        /// </summary>
        public EntityStockPurchaseOrderDetailViewModel(EntityStockPurchaseOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityStockPurchaseOrderDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // Gives null when there is no Entity.
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Equal strings, or null to null, cause no notification and no dirty marking.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityStockPurchaseOrderDetail.EpiId"/>
        /// </summary>
        public string EpiId
        {
            get { return Entity?.EpiId; }
            set
            {
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    RaisePropertyChanged(() => EpiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityStockPurchaseOrderDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            // Null both when Entity is missing and when no order number is set.
            get { return Entity?.OrderNumber; }
            set
            {
                // For example, with OrderNumber "A1" a write of "A1" is ignored; a write of "A2"
                // updates the entity, notifies and marks dirty in that order.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityStockPurchaseOrderDetail.PatIdOrderPriority"/>
        /// </summary>
        public string PatIdOrderPriority
        {
            get { return Entity?.PatIdOrderPriority; }
            set
            {
                // Priority and order type are independent fields; changing one never touches the
                // other.
                if (Entity != null && !Equals(Entity.PatIdOrderPriority, value))
                {
                    Entity.PatIdOrderPriority = value;
                    RaisePropertyChanged(() => PatIdOrderPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityStockPurchaseOrderDetail.PatIdOrderType"/>
        /// </summary>
        public string PatIdOrderType
        {
            get { return Entity?.PatIdOrderType; }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdOrderType, value))
                {
                    Entity.PatIdOrderType = value;
                    RaisePropertyChanged(() => PatIdOrderType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityStockPurchaseOrderDetail.PsoId"/>
        /// </summary>
        public string PsoId
        {
            get { return Entity?.PsoId; }
            set
            {
                // With no Entity the write is dropped and no change is raised.
                if (Entity != null && !Equals(Entity.PsoId, value))
                {
                    Entity.PsoId = value;
                    RaisePropertyChanged(() => PsoId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

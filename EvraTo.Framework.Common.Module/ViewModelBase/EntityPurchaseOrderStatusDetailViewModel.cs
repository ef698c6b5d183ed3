/*
 * Wraps one EntityPurchaseOrderStatusDetail so views can bind to its PsoId. Reads go straight to
 * the wrapped entity. A write that changes the value updates the entity, raises a change
 * notification and then calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity purchase order status detail, as its views show and edit it.
    /// </summary>
    public class EntityPurchaseOrderStatusDetailViewModel : BaseEntityWrapper<EntityPurchaseOrderStatusDetail>
    {
        #region Constructors

        public EntityPurchaseOrderStatusDetailViewModel(EntityPurchaseOrderStatusDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityPurchaseOrderStatusDetail.PsoId"/>
        /// </summary>
        public string PsoId
        {
            get { return Entity != null ? Entity.PsoId : default(string); }
            set
            {
                // Equals here is the static object.Equals, so two nulls count as equal and writing
                // null over null does nothing. With no entity the write is dropped without any
                // notification.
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

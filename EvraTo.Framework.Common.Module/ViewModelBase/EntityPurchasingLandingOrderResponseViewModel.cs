/*
 * Wraps an EntityPurchasingLandingOrderResponse and exposes its AccountingCompanyId and
 * OrderNumber for binding. Each property reads through to the wrapped entity and returns null when
 * there is none. Each setter writes only when the value differs, in the order entity,
 * notification, AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity purchasing landing order response, as its views show and edit it.
    /// </summary>
    public class EntityPurchasingLandingOrderResponseViewModel : BaseEntityWrapper<EntityPurchasingLandingOrderResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation flags, which both default to true.
        /// </summary>
        public EntityPurchasingLandingOrderResponseViewModel(EntityPurchasingLandingOrderResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    // The entity is written before RaisePropertyChanged, so any handler that reads
                    // AccountingCompanyId back sees the new value rather than the old one.
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
            set
            {
                // The string comparison is ordinal and case-sensitive, so changing "ab" to "AB"
                // counts as a change and is written and notified.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}

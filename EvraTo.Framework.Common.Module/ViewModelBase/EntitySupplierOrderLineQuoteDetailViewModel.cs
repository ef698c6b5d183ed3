using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity supplier order line quote detail, as its views show and edit it.
    /// </summary>
    public class EntitySupplierOrderLineQuoteDetailViewModel : BaseEntityWrapper<EntitySupplierOrderLineQuoteDetail>
    {
        #region Constructors

        public EntitySupplierOrderLineQuoteDetailViewModel(EntitySupplierOrderLineQuoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntitySupplierOrderLineQuoteDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntitySupplierOrderLineQuoteDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.ExWorkDays"/>
        /// </summary>
        public int? ExWorkDays
        {
            get { return Entity != null ? Entity.ExWorkDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorkDays, value))
                {
                    Entity.ExWorkDays = value;
                    RaisePropertyChanged(() => ExWorkDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.OrderLineId"/>
        /// </summary>
        public string OrderLineId
        {
            get { return Entity != null ? Entity.OrderLineId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderLineId, value))
                {
                    Entity.OrderLineId = value;
                    RaisePropertyChanged(() => OrderLineId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.QuantityEnquired"/>
        /// </summary>
        public int? QuantityEnquired
        {
            get { return Entity != null ? Entity.QuantityEnquired : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.QuantityEnquired, value))
                {
                    Entity.QuantityEnquired = value;
                    RaisePropertyChanged(() => QuantityEnquired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.UnitPrice"/>
        /// </summary>
        public decimal? UnitPrice
        {
            get { return Entity != null ? Entity.UnitPrice : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitPrice, value))
                {
                    Entity.UnitPrice = value;
                    RaisePropertyChanged(() => UnitPrice);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

/*
 * Wraps an EntityPOReceiptOrderLineDetailResponse for a list of receipted lines. Its entity-backed
 * properties write back only on a real change, raising a notice and calling AddConditionalIsDirty.
 * It also holds view-only state that is never written to the entity: a tick flag and a status
 * colour. The callback constructor chains to the plain one with dirty marking off, then keeps the
 * callback. IsSelect calls it after each actual change of the tick, so the owning list can react.
 */
using EvraTo.Framework.Common.Model;
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity PO receipt order line detail response, as its views show and edit it.
    /// </summary>
    public class EntityPOReceiptOrderLineDetailResponseViewModel : BaseEntityWrapper<EntityPOReceiptOrderLineDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps the entity with no selection callback, so ticking a line built this way notifies
        /// only through the property change.
        /// </summary>
        public EntityPOReceiptOrderLineDetailResponseViewModel(EntityPOReceiptOrderLineDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A receipted line as the rollback list shows it: onSelect is told when the line is
        /// ticked or unticked.
        /// </summary>
        public EntityPOReceiptOrderLineDetailResponseViewModel(EntityPOReceiptOrderLineDetailResponse entity, INavigationContext navigationContext, Action onSelect)
            : this(entity, navigationContext, false)
        {
            // Assigned after the chained constructor has run, so no callback can fire during base
            // construction.
            _onSelect = onSelect;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityPOReceiptOrderLineDetailResponse.IsAsset"/>
        /// </summary>
        public bool IsAsset
        {
            get { return Entity != null ? Entity.IsAsset : default(bool); }
            set
            {
                // Changing IsAsset does not recompute IsAssetOrInvoice. All three flags are stored
                // and set independently.
                if (Entity != null && !Equals(Entity.IsAsset, value))
                {
                    Entity.IsAsset = value;
                    RaisePropertyChanged(() => IsAsset);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOReceiptOrderLineDetailResponse.IsInvoiced"/>
        /// </summary>
        public bool IsInvoiced
        {
            get { return Entity != null ? Entity.IsInvoiced : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsInvoiced, value))
                {
                    Entity.IsInvoiced = value;
                    RaisePropertyChanged(() => IsInvoiced);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOReceiptOrderLineDetailResponse.IsAssetOrInvoice"/>
        /// </summary>
        public bool IsAssetOrInvoice
        {
            // Read straight from the entity, not derived from IsAsset and IsInvoice here.
            get { return Entity != null ? Entity.IsAssetOrInvoice : default(bool); }
            set
            {
                // Like the other setters, an unchanged value or a missing entity leaves dirty
                // state untouched.
                if (Entity != null && !Equals(Entity.IsAssetOrInvoice, value))
                {
                    Entity.IsAssetOrInvoice = value;
                    RaisePropertyChanged(() => IsAssetOrInvoice);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// View-only tick state. Changing it never marks the entity dirty.
        /// </summary>
        private bool _isSelect;

        /// <summary>
        /// True while the line is ticked in the list.
        /// </summary>
        public bool IsSelect
        {
            get { return _isSelect; }
            set
            {
                // Set returns true only when the value actually changed, after raising the change
                // notice. Re-assigning the same value therefore does not run the callback.
                if (Set(() => IsSelect, ref _isSelect, value))
                {
                    // Null when the line was built without a callback.
                    _onSelect?.Invoke();
                }
            }
        }

        /// <summary>
        /// Set only by the callback constructor, and never replaced afterwards.
        /// </summary>
        private Action _onSelect;

        /// <summary>
        /// Held on the view model only, not read from or written to the entity.
        /// </summary>
        private KPI _orderStatusColor;

        /// <summary>
        /// The colour of the line's order status.
        /// </summary>
        public KPI OrderStatusColor
        {
            get { return _orderStatusColor; }
            // Raises a change notice only when the new value differs, and does not mark the line
            // dirty.
            set { Set(() => OrderStatusColor, ref _orderStatusColor, value); }
        }

        /// <summary>
        /// <see cref="EntityPOReceiptOrderLineDetailResponse.OrderLineId"/>
        /// </summary>
        public string OrderLineId
        {
            get { return Entity?.OrderLineId; }
            set
            {
                // A write is ignored when no entity is wrapped.
                if (Entity != null && !Equals(Entity.OrderLineId, value))
                {
                    Entity.OrderLineId = value;
                    RaisePropertyChanged(() => OrderLineId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOReceiptOrderLineDetailResponse.OrderLineNo"/>
        /// </summary>
        public int OrderLineNo
        {
            // Returns 0 when no entity is wrapped.
            get { return Entity != null ? Entity.OrderLineNo : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderLineNo, value))
                {
                    Entity.OrderLineNo = value;
                    RaisePropertyChanged(() => OrderLineNo);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

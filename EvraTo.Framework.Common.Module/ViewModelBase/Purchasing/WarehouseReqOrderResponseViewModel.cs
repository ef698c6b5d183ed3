/*
 * Exposes a warehouse requisition order row to bindings and carries extra search and grouping
 * state beside it. The entity-backed properties read through to the wrapped response. On a real
 * change, each setter writes the value back, raises its own notice and calls
 * AddConditionalIsDirty. The later fields are held only on the view model: the warehouse and
 * vessel search values, the grouped order lines and the Allocation flag. They go through Set
 * without calling AddConditionalIsDirty. Both constructors give the base a non-null entity.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A requisition order that asks a warehouse for a part (vessel, order, quantities requested and
    /// allocated), as the warehouse pages list it.
    /// </summary>
    public class WarehouseReqOrderResponseViewModel : BaseEntityWrapper<WarehouseReqOrderResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty one here. isStartMarkingDirty passes through, and the
        /// fifth base argument is fixed at true rather than taken from a parameter.
        /// </summary>
        public WarehouseReqOrderResponseViewModel(WarehouseReqOrderResponse entity, INavigationContext context, bool isStartMarkingDirty = true)
            : base(entity ?? new WarehouseReqOrderResponse(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Uses an empty entity and no navigation context, and calls the three-argument base form,
        /// so no isStartMarkingDirty value is given here.
        /// </summary>
        public WarehouseReqOrderResponseViewModel()
            : base(new WarehouseReqOrderResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // For every string property here, setting the current value again does nothing,
                // and with no Entity the value is dropped without error.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // This is the order's own vessel, read from the entity. OrderVesselId further down
                // is a separate view-model field, and setting one does not touch the other.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrdDateDateEntered"/>
        /// </summary>
        public DateTime OrdDateDateEntered
        {
            // The type is not nullable, so with no Entity this returns default(DateTime), which is
            // DateTime.MinValue, rather than null.
            get { return Entity != null ? Entity.OrdDateDateEntered : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but labelled
                // Utc instead of Local counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.OrdDateDateEntered, value))
                {
                    Entity.OrdDateDateEntered = value;
                    RaisePropertyChanged(() => OrdDateDateEntered);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrdDateExpectDelivery"/>
        /// </summary>
        public DateTime? OrdDateExpectDelivery
        {
            get { return Entity != null ? Entity.OrdDateExpectDelivery : default(DateTime?); }
            set
            {
                // Nullable, so clearing a set date to null is a change, while null to null is not.
                if (Entity != null && !Equals(Entity.OrdDateExpectDelivery, value))
                {
                    Entity.OrdDateExpectDelivery = value;
                    RaisePropertyChanged(() => OrdDateExpectDelivery);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrdPort"/>
        /// </summary>
        public string OrdPort
        {
            get { return Entity != null ? Entity.OrdPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdPort, value))
                {
                    Entity.OrdPort = value;
                    RaisePropertyChanged(() => OrdPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrderId"/>
        /// </summary>
        public string OrderId
        {
            get { return Entity != null ? Entity.OrderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderId, value))
                {
                    Entity.OrderId = value;
                    RaisePropertyChanged(() => OrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrderName"/>
        /// </summary>
        public string OrderName
        {
            get { return Entity != null ? Entity.OrderName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderName, value))
                {
                    Entity.OrderName = value;
                    RaisePropertyChanged(() => OrderName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrderPriority"/>
        /// </summary>
        public string OrderPriority
        {
            get { return Entity != null ? Entity.OrderPriority : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderPriority, value))
                {
                    Entity.OrderPriority = value;
                    RaisePropertyChanged(() => OrderPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrderStage"/>
        /// </summary>
        public string OrderStage
        {
            get { return Entity != null ? Entity.OrderStage : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderStage, value))
                {
                    Entity.OrderStage = value;
                    RaisePropertyChanged(() => OrderStage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrderStatus"/>
        /// </summary>
        public string OrderStatus
        {
            // The order text fields take any string, including null or empty, and store it as
            // given with no check on allowed values.
            get { return Entity != null ? Entity.OrderStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderStatus, value))
                {
                    Entity.OrderStatus = value;
                    RaisePropertyChanged(() => OrderStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.WarehouseId"/>
        /// </summary>
        public string WarehouseId
        {
            get { return Entity != null ? Entity.WarehouseId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WarehouseId, value))
                {
                    // This is the entity's warehouse; WarehouseCoy and Warehousename below are
                    // kept apart from it and are not filled from it by this class.
                    Entity.WarehouseId = value;
                    RaisePropertyChanged(() => WarehouseId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Kept only on the view model, starts null and is never written to the entity. Set is used
        /// without AddConditionalIsDirty, so changing it never marks the row dirty through this
        /// class.
        /// </summary>
        private string _warehouseCoy;
        /// <summary>
        /// The accounting company of the warehouse searched.
        /// </summary>
        public string WarehouseCoy
        {
            get { return _warehouseCoy; }
            set { Set(() => WarehouseCoy, ref _warehouseCoy, value); }
        }

        private string _warehousename;
        /// <summary>
        /// The name of the warehouse searched.
        /// </summary>
        public string Warehousename
        {
            get { return _warehousename; }
            set { Set(() => Warehousename, ref _warehousename, value); }
        }

        /// <summary>
        /// Distinct from VesselId above, which reads the entity; this one is set on its own.
        /// </summary>
        private string _orderVesselId;
        /// <summary>
        /// The vessel whose orders are searched.
        /// </summary>
        public string OrderVesselId
        {
            get { return _orderVesselId; }
            set { Set(() => OrderVesselId, ref _orderVesselId, value); }
        }

        private string _orderCoyId;
        /// <summary>
        /// The accounting company of the vessel whose orders are searched.
        /// </summary>
        public string OrderCoyId
        {
            get { return _orderCoyId; }
            // Like the other search fields, it has no link to CoyId on the entity.
            set { Set(() => OrderCoyId, ref _orderCoyId, value); }
        }

        private string _ordVesName;
        /// <summary>
        /// The name of the vessel whose orders are searched.
        /// </summary>
        public string OrdVesName
        {
            get { return _ordVesName; }
            set { Set(() => OrdVesName, ref _ordVesName, value); }
        }

        /// <summary>
        /// Holds plain WarehouseReqOrderResponse entities, not wrappers, so edits to them bypass
        /// this class's setters and AddConditionalIsDirty. Set sees only the list reference. Adding
        /// to or removing from the current list raises nothing, so a new list must be assigned for
        /// bindings to hear of it.
        /// </summary>
        private System.Collections.Generic.List<WarehouseReqOrderResponse> _whOrderLineList;
        /// <summary>
        /// The order lines of an order row (the rows grouped by order).
        /// </summary>
        public System.Collections.Generic.List<WarehouseReqOrderResponse> WhOrderLineList
        {
            get { return _whOrderLineList; }
            set { Set(() => WhOrderLineList, ref _whOrderLineList, value); }
        }

        /// <summary>
        /// Stored, not computed: nothing in this class derives it from WhOrderLineList, and it
        /// stays false until something sets it.
        /// </summary>
        private bool _allocation;
        /// <summary>
        /// Every line of the order that requests a quantity has some quantity allocated.
        /// </summary>
        public bool Allocation
        {
            get { return _allocation; }
            set { Set(() => Allocation, ref _allocation, value); }
        }
    }
}

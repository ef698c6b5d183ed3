/*
 * Models one line of a purchase basket, read and written through the wrapped Entity: the part, its
 * maker reference, drawing position, unit, last purchase cost, pending orders, dangerous-goods
 * flag, remark and requested quantity. One constructor builds a new empty line; another builds a
 * list row that reports ticks through SelectionChanged. VesselId and MainComponentId are plain
 * properties kept beside the entity, not on it. Entity-backed setters ignore unchanged values and
 * otherwise write the entity, raise the change, then call AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A purchase basket response, as its views show and edit it.
    /// </summary>
    public class PurchaseBasketResponseViewModel : BaseEntityWrapper<PurchaseBasketResponse>
    {
        #region Constructors

        public PurchaseBasketResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing line as given, with false as the base's third argument; a null entity
        /// is passed on unchanged, unlike wrappers that substitute an empty one.
        /// </summary>
        public PurchaseBasketResponseViewModel(PurchaseBasketResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PurchaseBasketResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PurchaseBasketResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PurchaseBasketResponse.PurchaseBasketId"/>
        /// </summary>
        public string PurchaseBasketId
        {
            // All entity-backed getters here return the type's default, null for these nullable
            // and string types, when there is no Entity.
            get { return Entity != null ? Entity.PurchaseBasketId : default(string); }
            set
            {
                // The guard makes repeated assignment of the same id a no-op: no notification, no
                // dirty marking.
                if (Entity != null && !Equals(Entity.PurchaseBasketId, value))
                {
                    Entity.PurchaseBasketId = value;
                    RaisePropertyChanged(() => PurchaseBasketId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// A row of a purchase basket list: it starts selected when isSelected is set, and tells
        /// the list through SelectionChanged whenever it is ticked or unticked.
        /// </summary>
        public PurchaseBasketResponseViewModel(INavigationContext navigationContext, PurchaseBasketResponse entity, bool isStartMarkingDirty, bool isSelected)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Selection is applied before the handler below is attached, so building a row that is
            // already selected does not call SelectionChanged.
            IsSelected = isSelected;
            // The handler reads SelectionChanged at the time of each event, so the list may assign
            // it after construction; while it is unset a tick is simply ignored.
            PropertyChanged += (sender, e) =>
            {
                // Every other property change is filtered out, so editing quantity or remark never
                // reaches the list's selection callback.
                if (e.PropertyName == nameof(IsSelected))
                {
                    SelectionChanged?.Invoke();
                }
            };
        }

        /// <summary>
        /// The vessel and main component the basket list was read for.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Like VesselId, an auto-property: setting it raises no change, marks nothing dirty and is
        /// not stored on Entity.
        /// </summary>
        public string MainComponentId { get; set; }

        /// <summary>
        /// Called when the row's selection changes.
        /// </summary>
        public Action SelectionChanged { get; set; }

        /// <summary>
        /// The part's estimated price: its last purchase cost.
        /// </summary>
        public decimal? EstimatedPrice
        {
            // Read-only alias of LastPurchaseCost; a row with no known cost shows null rather than
            // zero.
            get { return Entity != null ? Entity.LastPurchaseCost : null; }
        }

        #region Basket line properties

        /// <summary>
        /// <see cref="PurchaseBasketResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                // Each basket line setter follows this shape; an Entity is required, and without
                // one the value is dropped.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.VesselInventoryId"/>
        /// </summary>
        public string VesselInventoryId
        {
            get { return Entity != null ? Entity.VesselInventoryId : default(string); }
            set
            {
                // VesselInventoryId lives on the line's Entity, separate from the VesselId
                // property above, which the entity never sees.
                if (Entity != null && !Equals(Entity.VesselInventoryId, value))
                {
                    Entity.VesselInventoryId = value;
                    RaisePropertyChanged(() => VesselInventoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity != null ? Entity.PartName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity != null ? Entity.MakerReferenceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.MeasurementUnit"/>
        /// </summary>
        public string MeasurementUnit
        {
            get { return Entity != null ? Entity.MeasurementUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MeasurementUnit, value))
                {
                    Entity.MeasurementUnit = value;
                    RaisePropertyChanged(() => MeasurementUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.LastPurchaseCost"/>
        /// </summary>
        public decimal? LastPurchaseCost
        {
            get { return Entity != null ? Entity.LastPurchaseCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.LastPurchaseCost, value))
                {
                    // Example: a stored cost of 12.50 replaced by 12.5 is equal as decimals, so
                    // the entity keeps 12.50 and nothing is raised.
                    Entity.LastPurchaseCost = value;
                    RaisePropertyChanged(() => LastPurchaseCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.PendingOrders"/>
        /// </summary>
        public int? PendingOrders
        {
            get { return Entity != null ? Entity.PendingOrders : default(int?); }
            set
            {
                // int? compares by value and null is distinct from 0, so clearing a pending-orders
                // count of 0 to null counts as a change.
                if (Entity != null && !Equals(Entity.PendingOrders, value))
                {
                    Entity.PendingOrders = value;
                    RaisePropertyChanged(() => PendingOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.IsDangerousGoods"/>
        /// </summary>
        public bool? IsDangerousGoods
        {
            get { return Entity != null ? Entity.IsDangerousGoods : default(bool?); }
            set
            {
                // The flag has three states; moving from null to false is a change and raises a
                // notification.
                if (Entity != null && !Equals(Entity.IsDangerousGoods, value))
                {
                    Entity.IsDangerousGoods = value;
                    RaisePropertyChanged(() => IsDangerousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.Remark"/>
        /// </summary>
        public string Remark
        {
            get { return Entity != null ? Entity.Remark : default(string); }
            set
            {
                // Remark is free text; an empty string and null are different values, so replacing
                // one with the other raises and marks.
                if (Entity != null && !Equals(Entity.Remark, value))
                {
                    Entity.Remark = value;
                    RaisePropertyChanged(() => Remark);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseBasketResponse.RequestedQuantity"/>
        /// </summary>
        public int? RequestedQuantity
        {
            get { return Entity != null ? Entity.RequestedQuantity : default(int?); }
            set
            {
                // Nothing here limits the quantity: negative or zero values are stored as given.
                if (Entity != null && !Equals(Entity.RequestedQuantity, value))
                {
                    // Written before the notification so handlers reading RequestedQuantity in
                    // response get the new number.
                    Entity.RequestedQuantity = value;
                    RaisePropertyChanged(() => RequestedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Wraps a single planned-maintenance order line so list and detail pages can bind to its
 * component, part, quantity and stock fields. Both constructors leave Entity non-null, replacing a
 * null argument with an empty line, and both fix the third base argument at false. Each property
 * reads through to the entity. Each setter compares with the two-argument Equals, writes the
 * entity only on a real change, raises the property's own notification and then calls
 * AddConditionalIsDirty. No property derives from another, so the quantities are independent
 * values and nothing here recalculates them or checks them against each other.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OrderLineDetail"/> for the pages that list and show it.
    /// </summary>
    public class OrderLineDetailViewModel : BaseEntityWrapper<OrderLineDetail>
    {
        #region Constructors

        /// <summary>
        /// A null line becomes a fresh one, so a page can wrap a missing row and still bind without
        /// null checks of its own.
        /// </summary>
        public OrderLineDetailViewModel(OrderLineDetail entity, INavigationContext context)
            : base(entity ?? new OrderLineDetail(), context, false)
        {
        }

        /// <summary>
        /// Creates an empty line and passes null for the navigation context.
        /// </summary>
        public OrderLineDetailViewModel()
            : base(new OrderLineDetail(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="OrderLineDetail.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderLineDetail.IsCritical"/>
        /// </summary>
        public bool? IsCritical
        {
            // The three states are kept apart: with a null stored value the getter returns null,
            // not false, and setting false over null counts as a change that marks the line.
            get { return Entity != null ? Entity.IsCritical : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderLineDetail.OrderLineId"/>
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
        /// <see cref="OrderLineDetail.QuantityEnquired"/>
        /// </summary>
        public int? QuantityEnquired
        {
            // The nullable quantities compare by value, so 5 over 5 is skipped and 0 over null is
            // a change. No range is enforced, so zero or negative values are stored as given.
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
        /// <see cref="OrderLineDetail.QuantityOrdered"/>
        /// </summary>
        public int? QuantityOrdered
        {
            // QuantityOrdered is not checked against QuantityRequested or QuantityEnquired; 10
            // ordered against 4 requested is accepted as is.
            get { return Entity != null ? Entity.QuantityOrdered : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.QuantityOrdered, value))
                {
                    Entity.QuantityOrdered = value;
                    RaisePropertyChanged(() => QuantityOrdered);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderLineDetail.QuantityRequested"/>
        /// </summary>
        public int? QuantityRequested
        {
            get { return Entity != null ? Entity.QuantityRequested : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.QuantityRequested, value))
                {
                    Entity.QuantityRequested = value;
                    RaisePropertyChanged(() => QuantityRequested);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderLineDetail.ROB"/>
        /// </summary>
        public int? ROB
        {
            // Same value rules as the quantities above: null reads as null, and an equal value is
            // skipped.
            get { return Entity != null ? Entity.ROB : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ROB, value))
                {
                    Entity.ROB = value;
                    RaisePropertyChanged(() => ROB);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderLineDetail.SequenceNumber"/>
        /// </summary>
        public int SequenceNumber
        {
            // Unlike the other counts this one is not nullable, so with no entity it reads 0. The
            // ints are boxed for Equals but still compared by value, so 3 over 3 is skipped.
            get { return Entity != null ? Entity.SequenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SequenceNumber, value))
                {
                    Entity.SequenceNumber = value;
                    RaisePropertyChanged(() => SequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderLineDetail.VesselInventoryId"/>
        /// </summary>
        public string VesselInventoryId
        {
            get { return Entity != null ? Entity.VesselInventoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselInventoryId, value))
                {
                    Entity.VesselInventoryId = value;
                    RaisePropertyChanged(() => VesselInventoryId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="OrderLineDetail.Unit"/>
        /// </summary>
        public string Unit
        {
            // Written with the null-conditional operator, but it behaves like the ternary form
            // above: null when there is no entity.
            get { return Entity?.Unit; }
            set
            {
                if (Entity != null && !Equals(Entity.Unit, value))
                {
                    Entity.Unit = value;
                    RaisePropertyChanged(() => Unit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderLineDetail.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderLineDetail.MakerReference"/>
        /// </summary>
        public string MakerReference
        {
            get { return Entity?.MakerReference; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReference, value))
                {
                    Entity.MakerReference = value;
                    RaisePropertyChanged(() => MakerReference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderLineDetail.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                // The string Equals is case-sensitive, so changing only letter case, as "Pump" to
                // "pump", counts as a change and marks the line.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}

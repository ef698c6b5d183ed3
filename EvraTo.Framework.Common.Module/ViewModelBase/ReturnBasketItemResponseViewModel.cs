/*
 * Wraps a ReturnBasketItemResponse so views can bind to and edit it. Every property passes through
 * to the entity field of the same name. The constructors always hand the base a non-null entity by
 * putting an empty one in place of null. Each setter writes to the entity only when the value
 * really changes, then calls RaisePropertyChanged for that property and then
 * AddConditionalIsDirty. So a binding that writes back the value it already holds triggers neither
 * call.
 */
using EvraTo.Contracts.Custom.ReturnBasket;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An item in a vessel's return basket (landed, retained, used or scrapped goods), as the return of
    /// goods pages list it.
    /// </summary>
    public class ReturnBasketItemResponseViewModel : BaseEntityWrapper<ReturnBasketItemResponse>
    {
        #region Constructors

        /// <summary>
        /// isNew is passed through unchanged. A null entity is replaced by a fresh
        /// ReturnBasketItemResponse, so the base always receives a non-null entity from this
        /// constructor.
        /// </summary>
        public ReturnBasketItemResponseViewModel(ReturnBasketItemResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new ReturnBasketItemResponse(), context, isNew)
        {
        }

        /// <summary>
        /// Does the same null substitution as above with isNew fixed to false, so calling it is the
        /// same as calling the three-argument form with false.
        /// </summary>
        public ReturnBasketItemResponseViewModel(ReturnBasketItemResponse entity, INavigationContext context)
            : base(entity ?? new ReturnBasketItemResponse(), context, false)
        {
        }

        /// <summary>
        /// Builds an empty entity with a null navigation context and isNew false, so every property
        /// first reads as the entity's own initial values.
        /// </summary>
        public ReturnBasketItemResponseViewModel()
            : base(new ReturnBasketItemResponse(), null, false)
        {
        }

        #endregion


        #region Properties

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // Returns the entity's value, or null (the default for string) when Entity is null.
            // The later properties write this check as Entity?.X, which gives the same result for
            // reference and nullable types.
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // The guard skips both the write and the two calls when Entity is null or the
                // value equals the current one. Equals(x, y) treats two nulls as equal and
                // compares strings by content. Setting CoyId to "A" when it already holds "A"
                // changes nothing and raises nothing, while "A" to "a" goes through.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    // RaisePropertyChanged runs before AddConditionalIsDirty. Both run only after
                    // the entity holds the new value, so anything reacting to either call reads
                    // the updated field.
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.OrderId"/>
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
        /// <see cref="ReturnBasketItemResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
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
        /// <see cref="ReturnBasketItemResponse.SupplierContacted"/>
        /// </summary>
        public bool? SupplierContacted
        {
            // For bool? the getter has three outcomes: true, false or null. Null comes both from
            // an unset SupplierContacted and from a missing Entity, so callers cannot tell those
            // two apart here.
            get { return Entity != null ? Entity.SupplierContacted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierContacted, value))
                {
                    Entity.SupplierContacted = value;
                    RaisePropertyChanged(() => SupplierContacted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.SupplierId"/>
        /// </summary>
        public string SupplierId
        {
            get { return Entity != null ? Entity.SupplierId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierId, value))
                {
                    Entity.SupplierId = value;
                    RaisePropertyChanged(() => SupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.OrderLineId"/>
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
        /// <see cref="ReturnBasketItemResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            // Entity?.ComponentId yields null when Entity is null, the same as the ternary form
            // used above. The setter's guard is unchanged.
            get { return Entity?.ComponentId; }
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
        /// <see cref="ReturnBasketItemResponse.Location"/>
        /// </summary>
        public string Location
        {
            get { return Entity?.Location; }
            set
            {
                if (Entity != null && !Equals(Entity.Location, value))
                {
                    Entity.Location = value;
                    RaisePropertyChanged(() => Location);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity?.VivId; }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.IsReceiveApplicable"/>
        /// </summary>
        public bool? IsReceiveApplicable
        {
            get { return Entity?.IsReceiveApplicable; }
            set
            {
                if (Entity != null && !Equals(Entity.IsReceiveApplicable, value))
                {
                    Entity.IsReceiveApplicable = value;
                    RaisePropertyChanged(() => IsReceiveApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.ItemName"/>
        /// </summary>
        public string ItemName
        {
            get { return Entity?.ItemName; }
            set
            {
                if (Entity != null && !Equals(Entity.ItemName, value))
                {
                    Entity.ItemName = value;
                    RaisePropertyChanged(() => ItemName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.IsDamagedGood"/>
        /// </summary>
        public bool IsDamagedGood
        {
            // IsDamagedGood is a plain bool, so a missing Entity reads as false, not null. That is
            // the same reading as an entity whose flag was never set.
            get { return Entity != null ? Entity.IsDamagedGood : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDamagedGood, value))
                {
                    Entity.IsDamagedGood = value;
                    RaisePropertyChanged(() => IsDamagedGood);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.DamagedOrIncorrectQty"/>
        /// </summary>
        public int? DamagedOrIncorrectQty
        {
            // DamagedOrIncorrectQty is int?, so null is distinct from 0. Entity?. lifts the result
            // to int?, so a missing Entity also gives null.
            get { return Entity?.DamagedOrIncorrectQty; }
            set
            {
                // Both sides are boxed before comparing: a null int? boxes to null and a value
                // boxes to an int. So null over null and 3 over 3 are both skipped, while 0 over
                // null counts as a change and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.DamagedOrIncorrectQty, value))
                {
                    Entity.DamagedOrIncorrectQty = value;
                    RaisePropertyChanged(() => DamagedOrIncorrectQty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.IsDangerousGood"/>
        /// </summary>
        public bool IsDangerousGood
        {
            get { return Entity != null ? Entity.IsDangerousGood : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDangerousGood, value))
                {
                    Entity.IsDangerousGood = value;
                    RaisePropertyChanged(() => IsDangerousGood);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.IsIncorrectItem"/>
        /// </summary>
        public bool IsIncorrectItem
        {
            // IsDamagedGood, IsDangerousGood and IsIncorrectItem are independent flags. Nothing
            // here stops more than one of them being true at once.
            get { return Entity != null ? Entity.IsIncorrectItem : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsIncorrectItem, value))
                {
                    Entity.IsIncorrectItem = value;
                    RaisePropertyChanged(() => IsIncorrectItem);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.MlaIdLandingItemSource"/>
        /// </summary>
        public string MlaIdLandingItemSource
        {
            get { return Entity?.MlaIdLandingItemSource; }
            set
            {
                if (Entity != null && !Equals(Entity.MlaIdLandingItemSource, value))
                {
                    Entity.MlaIdLandingItemSource = value;
                    RaisePropertyChanged(() => MlaIdLandingItemSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Exposes an order delivery details entity to views. Each editable property reads straight from
 * the wrapped entity. On a real change, its setter writes the entity, raises a change notification
 * for itself and then calls AddConditionalIsDirty. The two order status values are read-only
 * pass-throughs, and IsLastIndex lives on the view model rather than on the entity. The
 * constructor passes the entity through as given, so every entity-backed accessor guards against a
 * null Entity.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An order delivery details, as its views show and edit it.
    /// </summary>
    public class OrderDeliveryDetailsViewModel : BaseEntityWrapper<OrderDeliveryDetails>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation go to the base unchanged, while the third
        /// base argument is fixed at false. A null entity is not replaced here, which is why the
        /// properties test Entity before use.
        /// </summary>
        public OrderDeliveryDetailsViewModel(OrderDeliveryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderDeliveryDetails.CompanyType"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum? CompanyType
        {
            // With no entity this yields null instead of throwing, so a bound view just shows an
            // empty value.
            get { return Entity?.CompanyType; }
            set
            {
                // The two-argument Equals treats two nulls as equal, so assigning null over null,
                // or the same enum value again, writes nothing, raises nothing and dirties
                // nothing. With no entity the assignment is dropped silently.
                if (Entity != null && !Equals(Entity.CompanyType, value))
                {
                    Entity.CompanyType = value;
                    // The entity is written before the notification, so a listener reacting to it
                    // reads the new value back through the getter.
                    RaisePropertyChanged(() => CompanyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDeliveryDetails.Email"/>
        /// </summary>
        public string Email
        {
            get { return Entity?.Email; }
            set
            {
                // Strings are compared by value and case-sensitively: setting "a@b" over "a@b" is
                // skipped, but setting "" over null counts as a change and marks the item.
                if (Entity != null && !Equals(Entity.Email, value))
                {
                    Entity.Email = value;
                    RaisePropertyChanged(() => Email);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDeliveryDetails.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity?.CompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    RaisePropertyChanged(() => CompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDeliveryDetails.ExpectedDate"/>
        /// </summary>
        public System.DateTime? ExpectedDate
        {
            get { return Entity?.ExpectedDate; }
            set
            {
                // Nullable DateTime compares by value, so assigning the date and time already
                // stored is a no-op, while replacing null with a date, or a date with null, is a
                // change.
                if (Entity != null && !Equals(Entity.ExpectedDate, value))
                {
                    Entity.ExpectedDate = value;
                    RaisePropertyChanged(() => ExpectedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDeliveryDetails.ReceivedDate"/>
        /// </summary>
        public System.DateTime? ReceivedDate
        {
            get { return Entity?.ReceivedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedDate, value))
                {
                    Entity.ReceivedDate = value;
                    RaisePropertyChanged(() => ReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for a flag held only by the view model; nothing in this class writes it
        /// into the entity.
        /// </summary>
        private bool _isLastIndex;
        /// <summary>
        /// True for the last delivery of the order's delivery history.
        /// </summary>
        public bool IsLastIndex
        {
            get { return _isLastIndex; }
            // Set from the base class handles this flag. Unlike the entity-backed properties, no
            // AddConditionalIsDirty call follows, so flipping it is not routed through that dirty
            // marking.
            set { Set(() => IsLastIndex, ref _isLastIndex, value); }
        }

        /// <summary>
        /// <see cref="OrderDeliveryDetails.OrderStatus"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus? OrderStatus
        {
            // Read-only because there is no setter, so views can show the status but cannot change
            // it through this wrapper, and it never marks the item dirty.
            get { return Entity?.OrderStatus; }
        }

        /// <summary>
        /// <see cref="OrderDeliveryDetails.OrderPreviousStatus"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus? OrderPreviousStatus
        {
            get { return Entity?.OrderPreviousStatus; }
        }

        #endregion
    }
}

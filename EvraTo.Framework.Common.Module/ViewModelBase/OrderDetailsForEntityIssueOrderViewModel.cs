/*
 * Presents an entity-issue order's delivery fields for binding: transport mode, delivery address,
 * and the receiving company's id, name and type id. Both constructors guarantee a non-null Entity:
 * the first substitutes a fresh entity when given null, and the parameterless one always creates
 * one and passes a null navigation context. Every setter follows the same step order: compare with
 * the stored value, write the entity, notify, then call AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OrderDetailsForEntityIssueOrder"/> for the pages that list and show it.
    /// </summary>
    public class OrderDetailsForEntityIssueOrderViewModel : BaseEntityWrapper<OrderDetailsForEntityIssueOrder>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty one, so callers can wrap a missing result and still bind.
        /// The third base argument is fixed at false.
        /// </summary>
        public OrderDetailsForEntityIssueOrderViewModel(OrderDetailsForEntityIssueOrder entity, INavigationContext context)
            : base(entity ?? new OrderDetailsForEntityIssueOrder(), context, false)
        {
        }

        /// <summary>
        /// Creates its own empty entity and passes null for the navigation context.
        /// </summary>
        public OrderDetailsForEntityIssueOrderViewModel()
            : base(new OrderDetailsForEntityIssueOrder(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderDetailsForEntityIssueOrder.TransportMode"/>
        /// </summary>
        public Lookup TransportMode
        {
            get { return Entity != null ? Entity.TransportMode : default(Lookup); }
            set
            {
                // The change test uses the two-argument Equals, so for Lookup it follows whatever
                // equality Lookup defines. If that is reference identity, a new Lookup with the
                // same content still counts as a change and dirties the item, while the same
                // instance assigned back is always skipped.
                if (Entity != null && !Equals(Entity.TransportMode, value))
                {
                    Entity.TransportMode = value;
                    RaisePropertyChanged(() => TransportMode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetailsForEntityIssueOrder.DeliveryAddressId"/>
        /// </summary>
        public string DeliveryAddressId
        {
            get { return Entity != null ? Entity.DeliveryAddressId : default(string); }
            set
            {
                // Ids are compared as strings by value: "42" over "42" does nothing, while "" over
                // null, or "42 " over "42", is a change.
                if (Entity != null && !Equals(Entity.DeliveryAddressId, value))
                {
                    Entity.DeliveryAddressId = value;
                    RaisePropertyChanged(() => DeliveryAddressId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetailsForEntityIssueOrder.DeliveryToCompanyId"/>
        /// </summary>
        public string DeliveryToCompanyId
        {
            get { return Entity != null ? Entity.DeliveryToCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryToCompanyId, value))
                {
                    // Only this property's notification is raised. DeliveryToCompanyName and
                    // DeliveryToCompanyTypeId are left as they were when the id changes, so
                    // callers must set each of them themselves to keep them in step.
                    Entity.DeliveryToCompanyId = value;
                    RaisePropertyChanged(() => DeliveryToCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetailsForEntityIssueOrder.DeliveryToCompanyName"/>
        /// </summary>
        public string DeliveryToCompanyName
        {
            get { return Entity != null ? Entity.DeliveryToCompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryToCompanyName, value))
                {
                    Entity.DeliveryToCompanyName = value;
                    RaisePropertyChanged(() => DeliveryToCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetailsForEntityIssueOrder.DeliveryToCompanyTypeId"/>
        /// </summary>
        public string DeliveryToCompanyTypeId
        {
            get { return Entity != null ? Entity.DeliveryToCompanyTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryToCompanyTypeId, value))
                {
                    Entity.DeliveryToCompanyTypeId = value;
                    RaisePropertyChanged(() => DeliveryToCompanyTypeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

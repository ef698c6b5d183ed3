/*
 * Presents an issue order's delivery details for binding: address id, receiving company, port and
 * transport mode. The constructor takes the entity as given, passes the dirty-marking and
 * delete-confirmation choices through and fixes the third base argument at false. Because a null
 * entity is kept, the null checks in each accessor are what keep a missing entity from throwing.
 * Each setter writes only on a real change, then raises its own notification before calling
 * AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An order details for issue order, as its views show and edit it.
    /// </summary>
    public class OrderDetailsForIssueOrderViewModel : BaseEntityWrapper<OrderDetailsForIssueOrder>
    {
        #region Constructors

        /// <summary>
        /// A null entity stays null here; the properties then read as null and ignore assignments.
        /// </summary>
        public OrderDetailsForIssueOrderViewModel(OrderDetailsForIssueOrder entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderDetailsForIssueOrder.DeliveryAddressId"/>
        /// </summary>
        public string DeliveryAddressId
        {
            get { return Entity != null ? Entity.DeliveryAddressId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryAddressId, value))
                {
                    Entity.DeliveryAddressId = value;
                    RaisePropertyChanged(() => DeliveryAddressId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetailsForIssueOrder.DeliveryToCompany"/>
        /// </summary>
        public CompanyDetails DeliveryToCompany
        {
            get { return Entity != null ? Entity.DeliveryToCompany : default(CompanyDetails); }
            set
            {
                // CompanyDetails is replaced as a whole object. Editing a field inside the current
                // instance goes straight to that instance without passing through this setter, so
                // no notification or dirty call is made here for it.
                if (Entity != null && !Equals(Entity.DeliveryToCompany, value))
                {
                    Entity.DeliveryToCompany = value;
                    RaisePropertyChanged(() => DeliveryToCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetailsForIssueOrder.PortDetails"/>
        /// </summary>
        public PortDetail PortDetails
        {
            get { return Entity != null ? Entity.PortDetails : default(PortDetail); }
            set
            {
                // The change test follows PortDetail's own equality; assigning the very same
                // instance back is always skipped.
                if (Entity != null && !Equals(Entity.PortDetails, value))
                {
                    Entity.PortDetails = value;
                    RaisePropertyChanged(() => PortDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetailsForIssueOrder.TransportMode"/>
        /// </summary>
        public Lookup TransportMode
        {
            get { return Entity != null ? Entity.TransportMode : default(Lookup); }
            set
            {
                // As with the other properties, the entity field is set before the notification so
                // bound readers see the new mode.
                if (Entity != null && !Equals(Entity.TransportMode, value))
                {
                    Entity.TransportMode = value;
                    RaisePropertyChanged(() => TransportMode);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

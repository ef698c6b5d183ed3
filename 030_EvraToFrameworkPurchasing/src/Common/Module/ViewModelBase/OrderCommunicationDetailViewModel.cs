/*
 * Wraps an order communication detail so views can edit superintendent and vessel contact data and
 * the delivery details. The entity-backed setters write to the entity, raise a change notice and
 * call AddConditionalIsDirty, and they do nothing when Entity is null or the value is equal. The
 * flight itinerary e-mail parameters are held only in a view-model field, so changing them never
 * writes to the entity or calls AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A order communication detail, as its views show and edit it.
    /// </summary>
    public class OrderCommunicationDetailViewModel : BaseEntityWrapper<OrderCommunicationDetail>
    {
        #region Constructors

        public OrderCommunicationDetailViewModel()
        {
        }

        /// <summary>
        /// Only wraps an existing detail. With the parameterless constructor no entity is given,
        /// and every entity-backed getter returns null or the type's default.
        /// </summary>
        public OrderCommunicationDetailViewModel(OrderCommunicationDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderCommunicationDetail.SuperintendentLastName"/>
        /// </summary>
        public string SuperintendentLastName
        {
            get { return Entity?.SuperintendentLastName; }
            set
            {
                // First and last names are separate entity fields. Each is compared, written and
                // notified on its own, so updating both raises two notices and makes two dirty
                // calls.
                if (Entity != null && !Equals(Entity.SuperintendentLastName, value))
                {
                    Entity.SuperintendentLastName = value;
                    RaisePropertyChanged(() => SuperintendentLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderCommunicationDetail.SuperintendentFirstName"/>
        /// </summary>
        public string SuperintendentFirstName
        {
            get { return Entity?.SuperintendentFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.SuperintendentFirstName, value))
                {
                    Entity.SuperintendentFirstName = value;
                    RaisePropertyChanged(() => SuperintendentFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderCommunicationDetail.DeliveryDetail"/>
        /// </summary>
        public OrderDeliveryDetails DeliveryDetail
        {
            // Editing members of the returned object does not go through this setter, so no notice
            // is raised here and AddConditionalIsDirty is not called.
            get { return Entity != null ? Entity.DeliveryDetail : default(OrderDeliveryDetails); }
            set
            {
                // Equals falls to the type's own Equals; unless that method is overridden, a
                // different instance with equal contents counts as a change.
                if (Entity != null && !Equals(Entity.DeliveryDetail, value))
                {
                    Entity.DeliveryDetail = value;
                    RaisePropertyChanged(() => DeliveryDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderCommunicationDetail.VesselRecipientName"/>
        /// </summary>
        public string VesselRecipientName
        {
            get { return Entity?.VesselRecipientName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselRecipientName, value))
                {
                    Entity.VesselRecipientName = value;
                    RaisePropertyChanged(() => VesselRecipientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderCommunicationDetail.VesselEmailId"/>
        /// </summary>
        public string VesselEmailId
        {
            get { return Entity?.VesselEmailId; }
            set
            {
                // The e-mail ids are stored as given. No format check happens here, so any string,
                // including empty or null, is accepted.
                if (Entity != null && !Equals(Entity.VesselEmailId, value))
                {
                    Entity.VesselEmailId = value;
                    RaisePropertyChanged(() => VesselEmailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderCommunicationDetail.SuperintendenEmailId"/>
        /// </summary>
        public string SuperintendenEmailId
        {
            get { return Entity?.SuperintendenEmailId; }
            set
            {
                if (Entity != null && !Equals(Entity.SuperintendenEmailId, value))
                {
                    Entity.SuperintendenEmailId = value;
                    RaisePropertyChanged(() => SuperintendenEmailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Starts null and is never filled in this class; the e-mail parameters exist only on the
        /// view model.
        /// </summary>
        private FlightItineraryEmailParameters _parameters;

        /// <summary>
        /// The flight itinerary e-mail that is sent with these communication details.
        /// </summary>
        public FlightItineraryEmailParameters parameters
        {
            get { return _parameters; }
            set { Set(() => parameters, ref _parameters, value); }
        }

        #endregion
    }
}

/*
 * Wraps an OrderTrackerDetail for binding as a set of string and nullable date properties, every
 * one backed by Entity. Each setter ignores the call when there is no entity or the value equals
 * the stored one; otherwise it stores the value, raises the change and calls
 * AddConditionalIsDirty. One constructor wraps an existing entity, and another builds an empty
 * OrderTrackerDetail so the setters take effect from the start. Nothing here ties a date to the By
 * string beside it; each one is set on its own.
 */
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A order tracker detail, as its views show and edit it.
    /// </summary>
    public class OrderTrackerDetailViewModel : BaseEntityWrapper<OrderTrackerDetail>
    {
        #region Constructors

        /// <summary>
        /// Uses the base parameterless constructor. If that leaves Entity null, getters return null
        /// and setters silently do nothing, since every property in this class is entity-backed.
        /// </summary>
        public OrderTrackerDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third flag. The new-record
        /// constructor that follows passes true with a fresh OrderTrackerDetail and fixes
        /// showDeleteConfirmation to true, so only this constructor lets the caller turn that
        /// confirmation off.
        /// </summary>
        public OrderTrackerDetailViewModel(OrderTrackerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OrderTrackerDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OrderTrackerDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderTrackerDetail.AuthoriseBy"/>
        /// </summary>
        public string AuthoriseBy
        {
            // Reads null when no entity is wrapped, rather than throwing.
            get { return Entity?.AuthoriseBy; }
            set
            {
                // Equal values are skipped, so assigning the same name again raises no change and
                // never reaches AddConditionalIsDirty; null to "" is not equal and is written.
                if (Entity != null && !Equals(Entity.AuthoriseBy, value))
                {
                    // Stores first so that anything reacting to the raised change reads the new
                    // value back through the getter.
                    Entity.AuthoriseBy = value;
                    RaisePropertyChanged(() => AuthoriseBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.AuthoriseDate"/>
        /// </summary>
        public DateTime? AuthoriseDate
        {
            get { return Entity?.AuthoriseDate; }
            set
            {
                // DateTime? compares by ticks only: an equal instant with another Kind is skipped
                // and the stored Kind stays, while null to a date or a date to null is written.
                if (Entity != null && !Equals(Entity.AuthoriseDate, value))
                {
                    Entity.AuthoriseDate = value;
                    RaisePropertyChanged(() => AuthoriseDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.ClosedBy"/>
        /// </summary>
        public string ClosedBy
        {
            get { return Entity?.ClosedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.ClosedBy, value))
                {
                    Entity.ClosedBy = value;
                    RaisePropertyChanged(() => ClosedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.ConvertToEnquiryBy"/>
        /// </summary>
        public string ConvertToEnquiryBy
        {
            get { return Entity?.ConvertToEnquiryBy; }
            set
            {
                if (Entity != null && !Equals(Entity.ConvertToEnquiryBy, value))
                {
                    Entity.ConvertToEnquiryBy = value;
                    RaisePropertyChanged(() => ConvertToEnquiryBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.ConvertToEnquiryDate"/>
        /// </summary>
        public DateTime? ConvertToEnquiryDate
        {
            get { return Entity?.ConvertToEnquiryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ConvertToEnquiryDate, value))
                {
                    Entity.ConvertToEnquiryDate = value;
                    RaisePropertyChanged(() => ConvertToEnquiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity?.CreatedBy; }
            set
            {
                // CreatedBy and CreatedDate are independent; setting one does not fill in the
                // other.
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.CreatedDate"/>
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return Entity?.CreatedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedDate, value))
                {
                    Entity.CreatedDate = value;
                    RaisePropertyChanged(() => CreatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.DueForDeliveryDate"/>
        /// </summary>
        public DateTime? DueForDeliveryDate
        {
            get { return Entity?.DueForDeliveryDate; }
            set
            {
                // A write made straight to Entity.DueForDeliveryDate bypasses both the change
                // notice and AddConditionalIsDirty; only this setter performs those steps.
                if (Entity != null && !Equals(Entity.DueForDeliveryDate, value))
                {
                    Entity.DueForDeliveryDate = value;
                    RaisePropertyChanged(() => DueForDeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.EnquiryInProgressBy"/>
        /// </summary>
        public string EnquiryInProgressBy
        {
            get { return Entity?.EnquiryInProgressBy; }
            set
            {
                if (Entity != null && !Equals(Entity.EnquiryInProgressBy, value))
                {
                    Entity.EnquiryInProgressBy = value;
                    RaisePropertyChanged(() => EnquiryInProgressBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.EnquiryInProgressDate"/>
        /// </summary>
        public DateTime? EnquiryInProgressDate
        {
            get { return Entity?.EnquiryInProgressDate; }
            set
            {
                if (Entity != null && !Equals(Entity.EnquiryInProgressDate, value))
                {
                    Entity.EnquiryInProgressDate = value;
                    RaisePropertyChanged(() => EnquiryInProgressDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.ExpectedDeliveryBy"/>
        /// </summary>
        public string ExpectedDeliveryBy
        {
            get { return Entity?.ExpectedDeliveryBy; }
            set
            {
                // Unlike the date properties, this is a string, and the guard compares it
                // ordinally, so a change of letter case alone counts as a change and is written.
                if (Entity != null && !Equals(Entity.ExpectedDeliveryBy, value))
                {
                    Entity.ExpectedDeliveryBy = value;
                    RaisePropertyChanged(() => ExpectedDeliveryBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.OrderDate"/>
        /// </summary>
        public DateTime? OrderDate
        {
            get { return Entity?.OrderDate; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderDate, value))
                {
                    Entity.OrderDate = value;
                    RaisePropertyChanged(() => OrderDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.OrderedBy"/>
        /// </summary>
        public string OrderedBy
        {
            get { return Entity?.OrderedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderedBy, value))
                {
                    Entity.OrderedBy = value;
                    RaisePropertyChanged(() => OrderedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.QuoteAvailableBy"/>
        /// </summary>
        public string QuoteAvailableBy
        {
            get { return Entity?.QuoteAvailableBy; }
            set
            {
                if (Entity != null && !Equals(Entity.QuoteAvailableBy, value))
                {
                    Entity.QuoteAvailableBy = value;
                    RaisePropertyChanged(() => QuoteAvailableBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.QuoteAvailableDate"/>
        /// </summary>
        public DateTime? QuoteAvailableDate
        {
            get { return Entity?.QuoteAvailableDate; }
            set
            {
                if (Entity != null && !Equals(Entity.QuoteAvailableDate, value))
                {
                    Entity.QuoteAvailableDate = value;
                    RaisePropertyChanged(() => QuoteAvailableDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.ReceivedDate"/>
        /// </summary>
        public DateTime? ReceivedDate
        {
            get { return Entity?.ReceivedDate; }
            set
            {
                // ReceivedDate has no matching By property in this class; it is set and compared
                // on its own.
                if (Entity != null && !Equals(Entity.ReceivedDate, value))
                {
                    Entity.ReceivedDate = value;
                    RaisePropertyChanged(() => ReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.RequestedBy"/>
        /// </summary>
        public string RequestedBy
        {
            get { return Entity?.RequestedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.RequestedBy, value))
                {
                    Entity.RequestedBy = value;
                    RaisePropertyChanged(() => RequestedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderTrackerDetail.RequestedDate"/>
        /// </summary>
        public DateTime? RequestedDate
        {
            get { return Entity?.RequestedDate; }
            set
            {
                // AddConditionalIsDirty runs after the notification, so handlers of the change run
                // before it.
                if (Entity != null && !Equals(Entity.RequestedDate, value))
                {
                    Entity.RequestedDate = value;
                    RaisePropertyChanged(() => RequestedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Wraps a purchase order progress response for display, pairing a user name with a nullable date
 * for each of nine stages. The stages are created, requested, authorised, ordered, due for
 * delivery, received, converted to enquiry, enquiry in progress and quote available. Every
 * property reads from the wrapped Entity. On a real change it writes the entity, raises a
 * notification for that property alone and calls AddConditionalIsDirty, in that order. The By and
 * Date of a stage are separate properties with no link between them, so setting one never fills or
 * clears the other.
 */
using System;
using EvraTo.Framework.Common.Model.EntityPo;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EntityPO
{
    /// <summary>
    /// An entity order's progress: who moved it through each stage, and when.
    /// </summary>
    public class PurchaseOrderProgressDetailResponseViewModel : BaseEntityWrapper<PurchaseOrderProgressDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps a response that already exists and, unlike the other wrappers, offers no optional
        /// flags. The fourth and fifth base arguments, which other wrappers fill from
        /// isStartMarkingDirty and showDeleteConfirmation, are fixed at false in both constructors
        /// here. The no-progress constructor below differs only in creating a fresh response and
        /// passing true as the third base argument.
        /// </summary>
        public PurchaseOrderProgressDetailResponseViewModel(PurchaseOrderProgressDetailResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, false)
        {
        }

        /// <summary>
        /// An order with no progress recorded yet.
        /// </summary>
        public PurchaseOrderProgressDetailResponseViewModel(INavigationContext navigationContext)
            : base(new PurchaseOrderProgressDetailResponse(), navigationContext, true, false, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            // Returns null both when there is no Entity and when no user is recorded for the
            // stage. A caller cannot tell these two cases apart from this value.
            get { return Entity != null ? Entity.CreatedBy : default(string); }
            set
            {
                // String comparison through static Equals is ordinal and case-sensitive. Changing
                // "abc" to "ABC" counts as a change, and so does replacing null with an empty
                // string.
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    // Notifies only CreatedBy, so views bound to CreatedDate are not refreshed by
                    // this write.
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.CreatedDate"/>
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return Entity != null ? Entity.CreatedDate : default(DateTime?); }
            set
            {
                // Two nulls compare equal, so clearing an already empty date neither notifies nor
                // calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CreatedDate, value))
                {
                    Entity.CreatedDate = value;
                    RaisePropertyChanged(() => CreatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.RequestedBy"/>
        /// </summary>
        public string RequestedBy
        {
            get { return Entity != null ? Entity.RequestedBy : default(string); }
            set
            {
                // Assigning the same user again does nothing. Only a different value reaches the
                // entity, and that includes null written over a name.
                if (Entity != null && !Equals(Entity.RequestedBy, value))
                {
                    Entity.RequestedBy = value;
                    RaisePropertyChanged(() => RequestedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.RequestedDate"/>
        /// </summary>
        public DateTime? RequestedDate
        {
            // default(DateTime?) is null, so this ternary getter returns the same result as the
            // null-conditional form used in other wrappers.
            get { return Entity != null ? Entity.RequestedDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.RequestedDate, value))
                {
                    Entity.RequestedDate = value;
                    RaisePropertyChanged(() => RequestedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.AuthoriseBy"/>
        /// </summary>
        public string AuthoriseBy
        {
            get { return Entity != null ? Entity.AuthoriseBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AuthoriseBy, value))
                {
                    // The entity is written before the notification, so handlers that read
                    // AuthoriseBy see the new name.
                    Entity.AuthoriseBy = value;
                    RaisePropertyChanged(() => AuthoriseBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.AuthoriseDate"/>
        /// </summary>
        public DateTime? AuthoriseDate
        {
            get { return Entity != null ? Entity.AuthoriseDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.AuthoriseDate, value))
                {
                    Entity.AuthoriseDate = value;
                    RaisePropertyChanged(() => AuthoriseDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.OrderBy"/>
        /// </summary>
        public string OrderBy
        {
            // This is a plain string property on the response and has nothing to do with the LINQ
            // OrderBy operator.
            get { return Entity != null ? Entity.OrderBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderBy, value))
                {
                    Entity.OrderBy = value;
                    RaisePropertyChanged(() => OrderBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.OrderDate"/>
        /// </summary>
        public DateTime? OrderDate
        {
            get { return Entity != null ? Entity.OrderDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A UTC value and a local value
                // with the same ticks therefore count as equal, and the stored Kind is kept.
                if (Entity != null && !Equals(Entity.OrderDate, value))
                {
                    Entity.OrderDate = value;
                    RaisePropertyChanged(() => OrderDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.DueForDeliveryBy"/>
        /// </summary>
        public string DueForDeliveryBy
        {
            get { return Entity != null ? Entity.DueForDeliveryBy : default(string); }
            set
            {
                // Dirty marking comes last and only after a real change, so rebinding identical
                // values never reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.DueForDeliveryBy, value))
                {
                    Entity.DueForDeliveryBy = value;
                    RaisePropertyChanged(() => DueForDeliveryBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.DueForDeliveryDate"/>
        /// </summary>
        public DateTime? DueForDeliveryDate
        {
            get { return Entity != null ? Entity.DueForDeliveryDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.DueForDeliveryDate, value))
                {
                    Entity.DueForDeliveryDate = value;
                    RaisePropertyChanged(() => DueForDeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.ReceivedBy"/>
        /// </summary>
        public string ReceivedBy
        {
            get { return Entity != null ? Entity.ReceivedBy : default(string); }
            set
            {
                // With no Entity the value is dropped without any notification, so a view bound to
                // ReceivedBy keeps showing null.
                if (Entity != null && !Equals(Entity.ReceivedBy, value))
                {
                    Entity.ReceivedBy = value;
                    RaisePropertyChanged(() => ReceivedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.ReceivedDate"/>
        /// </summary>
        public DateTime? ReceivedDate
        {
            get { return Entity != null ? Entity.ReceivedDate : default(DateTime?); }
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
        /// <see cref="PurchaseOrderProgressDetailResponse.ConvertToEnquireBy"/>
        /// </summary>
        public string ConvertToEnquireBy
        {
            get { return Entity != null ? Entity.ConvertToEnquireBy : default(string); }
            set
            {
                // The enquiry stages are independent of the order stages. Nothing here requires
                // ConvertToEnquireDate to come before or after OrderDate.
                if (Entity != null && !Equals(Entity.ConvertToEnquireBy, value))
                {
                    Entity.ConvertToEnquireBy = value;
                    RaisePropertyChanged(() => ConvertToEnquireBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.ConvertToEnquireDate"/>
        /// </summary>
        public DateTime? ConvertToEnquireDate
        {
            get { return Entity != null ? Entity.ConvertToEnquireDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ConvertToEnquireDate, value))
                {
                    // The date is stored exactly as given, with no rounding and no time-zone
                    // conversion.
                    Entity.ConvertToEnquireDate = value;
                    RaisePropertyChanged(() => ConvertToEnquireDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.EnquireInProgressBy"/>
        /// </summary>
        public string EnquireInProgressBy
        {
            get { return Entity != null ? Entity.EnquireInProgressBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EnquireInProgressBy, value))
                {
                    Entity.EnquireInProgressBy = value;
                    RaisePropertyChanged(() => EnquireInProgressBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.EnquireInProgressDate"/>
        /// </summary>
        public DateTime? EnquireInProgressDate
        {
            get { return Entity != null ? Entity.EnquireInProgressDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EnquireInProgressDate, value))
                {
                    Entity.EnquireInProgressDate = value;
                    RaisePropertyChanged(() => EnquireInProgressDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.QuoteAvailableBy"/>
        /// </summary>
        public string QuoteAvailableBy
        {
            get { return Entity != null ? Entity.QuoteAvailableBy : default(string); }
            set
            {
                // As with every stage, setting QuoteAvailableBy leaves QuoteAvailableDate as it
                // was, so a caller recording both must set both.
                if (Entity != null && !Equals(Entity.QuoteAvailableBy, value))
                {
                    Entity.QuoteAvailableBy = value;
                    RaisePropertyChanged(() => QuoteAvailableBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseOrderProgressDetailResponse.QuoteAvailableDate"/>
        /// </summary>
        public DateTime? QuoteAvailableDate
        {
            get { return Entity != null ? Entity.QuoteAvailableDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.QuoteAvailableDate, value))
                {
                    Entity.QuoteAvailableDate = value;
                    RaisePropertyChanged(() => QuoteAvailableDate);
                    // Called for this last property too, in the same position after the
                    // notification. This holds even though the flags were fixed to false at
                    // construction.
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

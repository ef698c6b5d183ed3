/*
 * Wraps one supplier's quote record so the quote authorisation wizard can bind to each of its
 * fields. Every property reads through to the wrapped entity. On set, a property writes only when
 * the new value differs from the stored one, then raises change notification for that property,
 * then calls AddConditionalIsDirty. Both constructors hand the base a non-null entity, using a
 * blank record when none is given, so the getters normally read real entity values rather than
 * their null-entity defaults.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthorizeQuote
{
    /// <summary>
    /// The quote of one supplier as the quote authorisation wizard shows it: amounts, notes, and the feedback asked for.
    /// </summary>
    public class SupplierDetailsForQuoteAuthorizationViewModel : BaseEntityWrapper<SupplierDetailsForQuoteAuthorization>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new blank record, so every getter starts from the
        /// record's defaults instead of meeting a null entity; the navigation context is passed on
        /// as given.
        /// </summary>
        public SupplierDetailsForQuoteAuthorizationViewModel(SupplierDetailsForQuoteAuthorization entity, INavigationContext navigationContext)
            : base(entity ?? new SupplierDetailsForQuoteAuthorization(), navigationContext, false)
        {
        }

        /// <summary>
        /// Use for viewmodel locator and Designer
        /// </summary>
        public SupplierDetailsForQuoteAuthorizationViewModel()
            : base(new SupplierDetailsForQuoteAuthorization(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            // Reads straight from the entity; with no entity it yields null, the default for
            // string.
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
            set
            {
                // The static Equals copes with null on either side, so replacing null with an
                // empty string counts as a change, notifies and reaches the dirty call.
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    // The entity is written before the notification, so a handler that reads
                    // SupplierOrderId in response already sees the new value.
                    Entity.SupplierOrderId = value;
                    RaisePropertyChanged(() => SupplierOrderId);
                    // Reached only after a real change; assigning the value already stored raises
                    // nothing and leaves the dirty state alone.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.SupplierName"/>
        /// </summary>
        public string SupplierName
        {
            get { return Entity != null ? Entity.SupplierName : default(string); }
            set
            {
                // With no entity the whole setter is skipped: the value is dropped, nothing is
                // raised and nothing is marked dirty.
                if (Entity != null && !Equals(Entity.SupplierName, value))
                {
                    Entity.SupplierName = value;
                    RaisePropertyChanged(() => SupplierName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.SupplierNotes"/>
        /// </summary>
        public string SupplierNotes
        {
            get { return Entity != null ? Entity.SupplierNotes : default(string); }
            set
            {
                // Strings compare ordinally and case-sensitively here, so replacing "abc" with
                // "Abc" counts as a change and is notified.
                if (Entity != null && !Equals(Entity.SupplierNotes, value))
                {
                    Entity.SupplierNotes = value;
                    RaisePropertyChanged(() => SupplierNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.ItsId"/>
        /// </summary>
        public string ItsId
        {
            get { return Entity != null ? Entity.ItsId : default(string); }
            set
            {
                // The identifier is stored as given; nothing here looks it up or checks it against
                // anything else.
                if (Entity != null && !Equals(Entity.ItsId, value))
                {
                    Entity.ItsId = value;
                    RaisePropertyChanged(() => ItsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.PatIdAuthReason"/>
        /// </summary>
        public string PatIdAuthReason
        {
            get { return Entity != null ? Entity.PatIdAuthReason : default(string); }
            set
            {
                // Setting this reason leaves RspAuthReasonDesc as it was; the two are stored
                // independently and neither fills the other.
                if (Entity != null && !Equals(Entity.PatIdAuthReason, value))
                {
                    Entity.PatIdAuthReason = value;
                    RaisePropertyChanged(() => PatIdAuthReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.RspAuthReasonDesc"/>
        /// </summary>
        public string RspAuthReasonDesc
        {
            get { return Entity != null ? Entity.RspAuthReasonDesc : default(string); }
            set
            {
                // A description set here is not checked against PatIdAuthReason; any string,
                // including null, is accepted.
                if (Entity != null && !Equals(Entity.RspAuthReasonDesc, value))
                {
                    Entity.RspAuthReasonDesc = value;
                    RaisePropertyChanged(() => RspAuthReasonDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.SparePartTypeCode"/>
        /// </summary>
        public string SparePartTypeCode
        {
            get { return Entity != null ? Entity.SparePartTypeCode : default(string); }
            set
            {
                // The code and its name are set separately, so changing SparePartTypeCode leaves
                // SparePartTypeName showing the old name until it is set too.
                if (Entity != null && !Equals(Entity.SparePartTypeCode, value))
                {
                    Entity.SparePartTypeCode = value;
                    RaisePropertyChanged(() => SparePartTypeCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.SparePartTypeName"/>
        /// </summary>
        public string SparePartTypeName
        {
            get { return Entity != null ? Entity.SparePartTypeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartTypeName, value))
                {
                    Entity.SparePartTypeName = value;
                    RaisePropertyChanged(() => SparePartTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.IsHazardousGoods"/>
        /// </summary>
        public bool IsHazardousGoods
        {
            // With no entity this reads false.
            get { return Entity != null ? Entity.IsHazardousGoods : default(bool); }
            set
            {
                // Both values are boxed before comparison; assigning true when true is already
                // stored raises nothing.
                if (Entity != null && !Equals(Entity.IsHazardousGoods, value))
                {
                    Entity.IsHazardousGoods = value;
                    RaisePropertyChanged(() => IsHazardousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.ItemsNotQuotedCount"/>
        /// </summary>
        public int ItemsNotQuotedCount
        {
            // With no entity this reads 0.
            get { return Entity != null ? Entity.ItemsNotQuotedCount : default(int); }
            set
            {
                // Any int is stored as given, including negatives; nothing here derives this count
                // from other fields.
                if (Entity != null && !Equals(Entity.ItemsNotQuotedCount, value))
                {
                    Entity.ItemsNotQuotedCount = value;
                    RaisePropertyChanged(() => ItemsNotQuotedCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.IsFeedbackRequired"/>
        /// </summary>
        public bool IsFeedbackRequired
        {
            get { return Entity != null ? Entity.IsFeedbackRequired : default(bool); }
            set
            {
                // Turning this on does not fill FeedbackSupplierOrderId, and turning it off does
                // not clear it; the two are set on their own.
                if (Entity != null && !Equals(Entity.IsFeedbackRequired, value))
                {
                    Entity.IsFeedbackRequired = value;
                    RaisePropertyChanged(() => IsFeedbackRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.FeedbackSupplierOrderId"/>
        /// </summary>
        public string FeedbackSupplierOrderId
        {
            get { return Entity != null ? Entity.FeedbackSupplierOrderId : default(string); }
            set
            {
                // Stored independently of SupplierOrderId; the two may hold the same or different
                // ids.
                if (Entity != null && !Equals(Entity.FeedbackSupplierOrderId, value))
                {
                    Entity.FeedbackSupplierOrderId = value;
                    RaisePropertyChanged(() => FeedbackSupplierOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.QuoteAmount"/>
        /// </summary>
        public decimal QuoteAmount
        {
            // With no entity this reads 0m.
            get { return Entity != null ? Entity.QuoteAmount : default(decimal); }
            set
            {
                // Boxed decimals compare by numeric value, so assigning 12.50m over a stored 12.5m
                // counts as equal: the entity keeps 12.5m, and nothing is raised or marked dirty.
                if (Entity != null && !Equals(Entity.QuoteAmount, value))
                {
                    Entity.QuoteAmount = value;
                    RaisePropertyChanged(() => QuoteAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.FreightAmount"/>
        /// </summary>
        public decimal FreightAmount
        {
            get { return Entity != null ? Entity.FreightAmount : default(decimal); }
            set
            {
                // Freight is stored apart from the quote amount; no total of quote, freight and
                // packaging is computed here.
                if (Entity != null && !Equals(Entity.FreightAmount, value))
                {
                    Entity.FreightAmount = value;
                    RaisePropertyChanged(() => FreightAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.PackagingAmount"/>
        /// </summary>
        public decimal PackagingAmount
        {
            get { return Entity != null ? Entity.PackagingAmount : default(decimal); }
            set
            {
                // Packaging is likewise kept on its own; changing it does not touch any other
                // amount.
                if (Entity != null && !Equals(Entity.PackagingAmount, value))
                {
                    Entity.PackagingAmount = value;
                    RaisePropertyChanged(() => PackagingAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.QuoteAmountInPoVesselCurrency"/>
        /// </summary>
        public decimal QuoteAmountInPoVesselCurrency
        {
            get { return Entity != null ? Entity.QuoteAmountInPoVesselCurrency : default(decimal); }
            set
            {
                // No currency conversion happens here: the vessel-currency amount is whatever is
                // assigned, and it does not follow QuoteAmount.
                if (Entity != null && !Equals(Entity.QuoteAmountInPoVesselCurrency, value))
                {
                    Entity.QuoteAmountInPoVesselCurrency = value;
                    RaisePropertyChanged(() => QuoteAmountInPoVesselCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.FreightAccrualInPoVesselCurrency"/>
        /// </summary>
        public decimal FreightAccrualInPoVesselCurrency
        {
            get { return Entity != null ? Entity.FreightAccrualInPoVesselCurrency : default(decimal); }
            set
            {
                // The freight accrual is not derived from FreightAmount; the two are set
                // independently.
                if (Entity != null && !Equals(Entity.FreightAccrualInPoVesselCurrency, value))
                {
                    Entity.FreightAccrualInPoVesselCurrency = value;
                    RaisePropertyChanged(() => FreightAccrualInPoVesselCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierDetailsForQuoteAuthorization.PackagingAccrualInPoVesselCurrency"/>
        /// </summary>
        public decimal PackagingAccrualInPoVesselCurrency
        {
            get { return Entity != null ? Entity.PackagingAccrualInPoVesselCurrency : default(decimal); }
            set
            {
                // As with the other accruals, the value is taken as assigned and compared by
                // numeric value before it is stored.
                if (Entity != null && !Equals(Entity.PackagingAccrualInPoVesselCurrency, value))
                {
                    Entity.PackagingAccrualInPoVesselCurrency = value;
                    RaisePropertyChanged(() => PackagingAccrualInPoVesselCurrency);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

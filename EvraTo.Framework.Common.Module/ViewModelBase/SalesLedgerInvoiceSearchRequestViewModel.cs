/*
 * Holds the fields of a sales ledger invoice search so a page can bind to them: status category,
 * accounting company, functional currency and an effective-date range. Every property passes
 * through to the wrapped SalesLedgerInvoiceSearchRequest, and the constructors keep it non-null by
 * putting an empty one in place of null. A changed value is written to the entity first, then
 * RaisePropertyChanged and AddConditionalIsDirty run.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="SalesLedgerInvoiceSearchRequest"/> for the pages that list and show it.
    /// </summary>
    public class SalesLedgerInvoiceSearchRequestViewModel : BaseEntityWrapper<SalesLedgerInvoiceSearchRequest>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty request, so the fields start at that object's initial
        /// values. isNew is passed through.
        /// </summary>
        public SalesLedgerInvoiceSearchRequestViewModel(SalesLedgerInvoiceSearchRequest entity, INavigationContext context, bool isNew)
            : base(entity ?? new SalesLedgerInvoiceSearchRequest(), context, isNew)
        {
        }

        public SalesLedgerInvoiceSearchRequestViewModel()
            : base(new SalesLedgerInvoiceSearchRequest(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="SalesLedgerInvoiceSearchRequest.StatusCategory"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.SalesInvoiceStatusViewCategory StatusCategory
        {
            // With a missing Entity the getter returns the enum's default, which is the value
            // whose underlying number is zero, whether or not a member has that value.
            get { return Entity != null ? Entity.StatusCategory : default(EvraTo.DataServices.Shared.Enumerations.Accounts.SalesInvoiceStatusViewCategory); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusCategory, value))
                {
                    Entity.StatusCategory = value;
                    RaisePropertyChanged(() => StatusCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        #region Properties

        /// <summary>
        /// <see cref="SalesLedgerInvoiceSearchRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // An unchanged company id, or any value when Entity is null, skips the write and
                // both calls.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceSearchRequest.FunctionalCurrency"/>
        /// </summary>
        public string FunctionalCurrency
        {
            get { return Entity != null ? Entity.FunctionalCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FunctionalCurrency, value))
                {
                    Entity.FunctionalCurrency = value;
                    RaisePropertyChanged(() => FunctionalCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceSearchRequest.FromEffectiveDate"/>
        /// </summary>
        public System.DateTime? FromEffectiveDate
        {
            // Nothing here compares FromEffectiveDate with ToEffectiveDate, so a From later than
            // To is stored as given. Assigning null clears this date.
            get { return Entity != null ? Entity.FromEffectiveDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.FromEffectiveDate, value))
                {
                    Entity.FromEffectiveDate = value;
                    RaisePropertyChanged(() => FromEffectiveDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceSearchRequest.ToEffectiveDate"/>
        /// </summary>
        public System.DateTime? ToEffectiveDate
        {
            get { return Entity != null ? Entity.ToEffectiveDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToEffectiveDate, value))
                {
                    Entity.ToEffectiveDate = value;
                    RaisePropertyChanged(() => ToEffectiveDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

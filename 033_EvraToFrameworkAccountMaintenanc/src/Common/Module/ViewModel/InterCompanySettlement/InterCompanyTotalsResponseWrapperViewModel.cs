/*
 * Wraps the inter-company totals of one company pair so settlement views can bind the company ids
 * and names, the currency and six posted or unposted receivable and payable amounts of the
 * accounted and unaccounted company. Each getter reads straight from the wrapped entity and gives
 * null when there is none. Each setter writes only when an entity exists and the value changed,
 * then raises that property's notification and calls AddConditionalIsDirty. Both constructors pass
 * the same trailing flags to the base; the parameterless one wraps a fresh empty response with no
 * navigation context.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.InterCompanySettlement
{
    /// <summary>
    /// The inter-company totals of one company pair, as the settlement views show them.
    /// </summary>
    public class InterCompanyTotalsResponseWrapperViewModel : BaseEntityWrapper<InterCompanyTotalsResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity is taken as given, so a null entity leaves every getter returning null and
        /// every setter doing nothing.
        /// </summary>
        public InterCompanyTotalsResponseWrapperViewModel(InterCompanyTotalsResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        /// <summary>
        /// An empty row (the designer's sample rows).
        /// </summary>
        public InterCompanyTotalsResponseWrapperViewModel()
            : base(new InterCompanyTotalsResponse(), null, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // default(string) is null, so a missing entity reads the same as an entity with no id.
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Equals on strings compares content, so reassigning the same id leaves the row
                // untouched and raises nothing.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    // Reached only after a real change, so a binding that writes back the value it
                    // just read does not reach the dirty check.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.AccountingCompanyName"/>
        /// </summary>
        public string AccountingCompanyName
        {
            get { return Entity != null ? Entity.AccountingCompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyName, value))
                {
                    Entity.AccountingCompanyName = value;
                    RaisePropertyChanged(() => AccountingCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity != null ? Entity.CompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    // CompanyId and AccountingCompanyId are separate fields; setting one never
                    // changes or notifies the other.
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity != null ? Entity.CompanyName : default(string); }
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
        /// <see cref="InterCompanyTotalsResponse.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            // The currency code is stored as given; none of the amounts are converted or refreshed
            // when it changes.
            get { return Entity != null ? Entity.CurrencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.AccountedCompanyAccRecivablePosted"/>
        /// </summary>
        public decimal? AccountedCompanyAccRecivablePosted
        {
            // default(decimal?) is null, so a missing entity and an amount the service did not
            // supply both read as empty rather than zero.
            get { return Entity != null ? Entity.AccountedCompanyAccRecivablePosted : default(decimal?); }
            set
            {
                // Equals on nullable decimals compares values: 10.0m and 10.00m count as equal, so
                // a change of scale alone neither notifies nor calls AddConditionalIsDirty, while
                // null against 0 differs, so clearing a zero amount does both.
                if (Entity != null && !Equals(Entity.AccountedCompanyAccRecivablePosted, value))
                {
                    Entity.AccountedCompanyAccRecivablePosted = value;
                    RaisePropertyChanged(() => AccountedCompanyAccRecivablePosted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.UnaccountedCompanyAccRecivablePosted"/>
        /// </summary>
        public decimal? UnaccountedCompanyAccRecivablePosted
        {
            // Each of the six amounts has its own setter and notification, so changing one
            // refreshes only bindings to that amount.
            get { return Entity != null ? Entity.UnaccountedCompanyAccRecivablePosted : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.UnaccountedCompanyAccRecivablePosted, value))
                {
                    Entity.UnaccountedCompanyAccRecivablePosted = value;
                    RaisePropertyChanged(() => UnaccountedCompanyAccRecivablePosted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.AccountedCompanyAccPayableUnposted"/>
        /// </summary>
        public decimal? AccountedCompanyAccPayableUnposted
        {
            get { return Entity != null ? Entity.AccountedCompanyAccPayableUnposted : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountedCompanyAccPayableUnposted, value))
                {
                    Entity.AccountedCompanyAccPayableUnposted = value;
                    RaisePropertyChanged(() => AccountedCompanyAccPayableUnposted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.AccountedCompanyAccPayablePosted"/>
        /// </summary>
        public decimal? AccountedCompanyAccPayablePosted
        {
            // No total is derived here: posted and unposted payables are stored side by side, and
            // nothing recomputes the others when one changes.
            get { return Entity != null ? Entity.AccountedCompanyAccPayablePosted : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountedCompanyAccPayablePosted, value))
                {
                    Entity.AccountedCompanyAccPayablePosted = value;
                    RaisePropertyChanged(() => AccountedCompanyAccPayablePosted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.UnaccountedCompanyAccPayableUnposted"/>
        /// </summary>
        public decimal? UnaccountedCompanyAccPayableUnposted
        {
            get { return Entity != null ? Entity.UnaccountedCompanyAccPayableUnposted : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.UnaccountedCompanyAccPayableUnposted, value))
                {
                    Entity.UnaccountedCompanyAccPayableUnposted = value;
                    RaisePropertyChanged(() => UnaccountedCompanyAccPayableUnposted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanyTotalsResponse.UnaccountedCompanyAccPayablePosted"/>
        /// </summary>
        public decimal? UnaccountedCompanyAccPayablePosted
        {
            get { return Entity != null ? Entity.UnaccountedCompanyAccPayablePosted : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.UnaccountedCompanyAccPayablePosted, value))
                {
                    // As in the other setters, the entity is written before the notification and
                    // the dirty call, so both see the new amount.
                    Entity.UnaccountedCompanyAccPayablePosted = value;
                    RaisePropertyChanged(() => UnaccountedCompanyAccPayablePosted);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

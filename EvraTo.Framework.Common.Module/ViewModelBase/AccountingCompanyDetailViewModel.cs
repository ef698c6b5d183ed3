/*
 * Presents an accounting company's identity, currencies, ledger cut-off and commit dates, and
 * control accounts as bindable properties over a wrapped detail entity. Every property follows one
 * pattern. The getter reads the entity field and returns null, false or the enum default when
 * there is no entity. The setter acts only when an entity exists and the new value differs by
 * static Equals; it then writes the field, raises the change notification for that property and
 * calls AddConditionalIsDirty. No setter reads or updates another property, so related values such
 * as the financial year dates are never kept in step here. Two implicit conversions let code pass
 * the plain detail where the view model is expected and back again, with null mapping to null in
 * both directions.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An accounting company's details and ledger settings (accrual and cut-off dates, control accounts), as the account views show them.
    /// </summary>
    public class AccountingCompanyDetailViewModel : BaseEntityWrapper<AccountingCompanyDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity unchanged. The defaults mark edits dirty from the start and ask
        /// before deleting, while the implicit conversion below turns dirty marking off.
        /// </summary>
        public AccountingCompanyDetailViewModel(AccountingCompanyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The company detail as a view model, for callers that assign the plain detail.
        /// </summary>
        public static implicit operator AccountingCompanyDetailViewModel(AccountingCompanyDetail entity)
        {
            // Each conversion builds a new wrapper with no navigation context and with dirty
            // marking off from the start, so converting the same detail twice gives two separate
            // view models over it. Delete confirmation keeps its default of true.
            return entity == null ? null : new AccountingCompanyDetailViewModel(entity, null, false);
        }

        /// <summary>
        /// The detail the view model holds, for callers that keep the plain detail.
        /// </summary>
        public static implicit operator AccountingCompanyDetail(AccountingCompanyDetailViewModel viewModel)
        {
            // Returns the wrapper's Entity, so values written through this view model's setters
            // are what the caller receives. A null view model gives null rather than throwing.
            return viewModel == null ? null : viewModel.Entity;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // Returns null both when the id is unset and when there is no entity, so a caller
            // cannot tell the two cases apart through this property.
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Strings compare by value and case, so changing "a1" to "A1" counts as a change.
                // Assigning the same text again raises no notification and makes no dirty call.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    // Notification follows the write to the entity field, so a handler that reads
                    // the property back sees the new id.
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.LastInvoiceAccrualDate"/>
        /// </summary>
        public DateTime? LastInvoiceAccrualDate
        {
            // Both a missing entity and an unset accrual date read as null.
            get { return Entity?.LastInvoiceAccrualDate; }
            set
            {
                // Nullable dates box either to null or to a DateTime, so two nulls are equal and
                // two dates compare by their ticks. Midnight and noon on the same day therefore
                // differ, and a change of time of day alone marks the field.
                if (Entity != null && !Equals(Entity.LastInvoiceAccrualDate, value))
                {
                    Entity.LastInvoiceAccrualDate = value;
                    RaisePropertyChanged(() => LastInvoiceAccrualDate);
                    // Reached only after a real change and after the notification. On a wrapper
                    // without an entity, the setter discards the value silently and the getter
                    // keeps returning null.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.LastPOAccrualDate"/>
        /// </summary>
        public DateTime? LastPOAccrualDate
        {
            // Stored independently of LastInvoiceAccrualDate; nothing here keeps the two accrual
            // dates in step.
            get { return Entity?.LastPOAccrualDate; }
            set
            {
                if (Entity != null && !Equals(Entity.LastPOAccrualDate, value))
                {
                    Entity.LastPOAccrualDate = value;
                    RaisePropertyChanged(() => LastPOAccrualDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.IsInactive"/>
        /// </summary>
        public bool IsInactive
        {
            // Falls back to false without an entity, the same value as an active company, so
            // callers cannot tell the two apart through this property.
            get { return Entity != null ? Entity.IsInactive : default(bool); }
            set
            {
                // Boxed bools compare by value, so setting true on an entity that already holds
                // true does nothing.
                if (Entity != null && !Equals(Entity.IsInactive, value))
                {
                    Entity.IsInactive = value;
                    RaisePropertyChanged(() => IsInactive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.POReceivedOnly"/>
        /// </summary>
        public bool POReceivedOnly
        {
            // Uses a short-circuit and instead of the conditional used by IsInactive, but it gives
            // the same result: false when there is no entity.
            get { return Entity != null && Entity.POReceivedOnly; }
            set
            {
                if (Entity != null && !Equals(Entity.POReceivedOnly, value))
                {
                    Entity.POReceivedOnly = value;
                    RaisePropertyChanged(() => POReceivedOnly);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.GeneralLedgerCutOffDate"/>
        /// </summary>
        public DateTime? GeneralLedgerCutOffDate
        {
            // No check ties the general ledger cut-off to the financial year or to the other
            // ledger cut-offs; any date, or null, is accepted as given.
            get { return Entity?.GeneralLedgerCutOffDate; }
            set
            {
                if (Entity != null && !Equals(Entity.GeneralLedgerCutOffDate, value))
                {
                    Entity.GeneralLedgerCutOffDate = value;
                    RaisePropertyChanged(() => GeneralLedgerCutOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.FinancialYearStartDate"/>
        /// </summary>
        public DateTime? FinancialYearStartDate
        {
            // The start and end of the financial year are separate fields. A start later than the
            // end is accepted, because neither setter reads the other property.
            get { return Entity?.FinancialYearStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.FinancialYearStartDate, value))
                {
                    Entity.FinancialYearStartDate = value;
                    RaisePropertyChanged(() => FinancialYearStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.FinancialYearEndDate"/>
        /// </summary>
        public DateTime? FinancialYearEndDate
        {
            // Reads null without an entity, just like FinancialYearStartDate, so an empty year
            // range and a missing entity look the same to a view.
            get { return Entity?.FinancialYearEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.FinancialYearEndDate, value))
                {
                    Entity.FinancialYearEndDate = value;
                    RaisePropertyChanged(() => FinancialYearEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.PurchaseLedgerCutOffDate"/>
        /// </summary>
        public DateTime? PurchaseLedgerCutOffDate
        {
            // Kept apart from the general and sales ledger cut-offs; each has its own field,
            // notification and dirty call.
            get { return Entity?.PurchaseLedgerCutOffDate; }
            set
            {
                if (Entity != null && !Equals(Entity.PurchaseLedgerCutOffDate, value))
                {
                    Entity.PurchaseLedgerCutOffDate = value;
                    RaisePropertyChanged(() => PurchaseLedgerCutOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.BaseCurrency"/>
        /// </summary>
        public string BaseCurrency
        {
            // Stored exactly as set, with no trimming or case change. "usd" and "USD" are
            // different values, so switching between them marks the field.
            get { return Entity?.BaseCurrency; }
            set
            {
                // Comparing with LocalCurrency is not part of this check, so the base and local
                // currency may hold the same code or different ones.
                if (Entity != null && !Equals(Entity.BaseCurrency, value))
                {
                    Entity.BaseCurrency = value;
                    RaisePropertyChanged(() => BaseCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.ManagementStartDate"/>
        /// </summary>
        public DateTime? ManagementStartDate
        {
            // Returns null both when the date is unset and when there is no entity. The start is
            // never compared with ManagementEndDate.
            get { return Entity?.ManagementStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementStartDate, value))
                {
                    Entity.ManagementStartDate = value;
                    RaisePropertyChanged(() => ManagementStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.ManagementEndDate"/>
        /// </summary>
        public DateTime? ManagementEndDate
        {
            get { return Entity?.ManagementEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementEndDate, value))
                {
                    Entity.ManagementEndDate = value;
                    RaisePropertyChanged(() => ManagementEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.CrewTravelCommitDate"/>
        /// </summary>
        public DateTime? CrewTravelCommitDate
        {
            // One of five ...CommitDate properties. None of their setters touches any of the
            // ...CommitControlAccount properties, so setting a date leaves every account
            // unchanged.
            get { return Entity?.CrewTravelCommitDate; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewTravelCommitDate, value))
                {
                    Entity.CrewTravelCommitDate = value;
                    RaisePropertyChanged(() => CrewTravelCommitDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.CrewWagesCommitDate"/>
        /// </summary>
        public DateTime? CrewWagesCommitDate
        {
            // Same pattern as CrewTravelCommitDate; each commit date raises its own notification
            // only, never one for a sibling date.
            get { return Entity?.CrewWagesCommitDate; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewWagesCommitDate, value))
                {
                    Entity.CrewWagesCommitDate = value;
                    RaisePropertyChanged(() => CrewWagesCommitDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.DisbursementsCommitDate"/>
        /// </summary>
        public DateTime? DisbursementsCommitDate
        {
            get { return Entity?.DisbursementsCommitDate; }
            set
            {
                if (Entity != null && !Equals(Entity.DisbursementsCommitDate, value))
                {
                    Entity.DisbursementsCommitDate = value;
                    RaisePropertyChanged(() => DisbursementsCommitDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.SundyCommitDate"/>
        /// </summary>
        public DateTime? SundyCommitDate
        {
            // Bindings must use the name SundyCommitDate exactly as it is spelled here, because
            // RaisePropertyChanged reports that property name.
            get { return Entity?.SundyCommitDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SundyCommitDate, value))
                {
                    Entity.SundyCommitDate = value;
                    RaisePropertyChanged(() => SundyCommitDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.VesselCashCommitDate"/>
        /// </summary>
        public DateTime? VesselCashCommitDate
        {
            // Null without an entity. Assigning null to a date that is already null is not a
            // change.
            get { return Entity?.VesselCashCommitDate; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselCashCommitDate, value))
                {
                    Entity.VesselCashCommitDate = value;
                    RaisePropertyChanged(() => VesselCashCommitDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.AccountingCompanyType"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyType AccountingCompanyType
        {
            // Without an entity, the getter returns the enum's default value, and a view cannot
            // tell it apart from an entity that actually holds that value.
            get { return Entity != null ? Entity.AccountingCompanyType : default(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyType); }
            set
            {
                // Enum values box and compare by their underlying value, so assigning the current
                // type again does nothing.
                if (Entity != null && !Equals(Entity.AccountingCompanyType, value))
                {
                    Entity.AccountingCompanyType = value;
                    RaisePropertyChanged(() => AccountingCompanyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.WELNERENOwner"/>
        /// </summary>
        public string WELNERENOwner
        {
            // default(string) is null, so this getter behaves like the null-conditional form used
            // by AccountingCompanyId.
            get { return Entity != null ? Entity.WELNERENOwner : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WELNERENOwner, value))
                {
                    Entity.WELNERENOwner = value;
                    RaisePropertyChanged(() => WELNERENOwner);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.LocalCurrency"/>
        /// </summary>
        public string LocalCurrency
        {
            get { return Entity != null ? Entity.LocalCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LocalCurrency, value))
                {
                    Entity.LocalCurrency = value;
                    RaisePropertyChanged(() => LocalCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.AccountingCompanyName"/>
        /// </summary>
        public string AccountingCompanyName
        {
            // An empty string and null are different values to Equals, so changing a name from
            // null to "" still raises a notification and makes a dirty call.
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
        /// <see cref="AccountingCompanyDetail.IsMultiVesselCompany"/>
        /// </summary>
        public bool IsMultiVesselCompany
        {
            // False without an entity. The flag is not checked against VesselName, which can be
            // set whatever the flag holds.
            get { return Entity != null && Entity.IsMultiVesselCompany; }
            set
            {
                if (Entity != null && !Equals(Entity.IsMultiVesselCompany, value))
                {
                    Entity.IsMultiVesselCompany = value;
                    RaisePropertyChanged(() => IsMultiVesselCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            // Stored as given; this setter does not read IsMultiVesselCompany.
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyDetail.SalesLedgerCutOffDate"/>
        /// </summary>
        public DateTime? SalesLedgerCutOffDate
        {
            // default(DateTime?) is null, so this reads the same way as the null-conditional date
            // getters above, even though it sits in a separate Properties region.
            get { return Entity != null ? Entity.SalesLedgerCutOffDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SalesLedgerCutOffDate, value))
                {
                    Entity.SalesLedgerCutOffDate = value;
                    RaisePropertyChanged(() => SalesLedgerCutOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.CoyAllowCustomCurrencyRates"/>
        /// </summary>
        public bool? CoyAllowCustomCurrencyRates
        {
            // Holds three states: null, false and true. Equals treats null and false as different,
            // so setting false on an entity that holds null raises a notification and marks a
            // change.
            get { return Entity != null ? Entity.CoyAllowCustomCurrencyRates : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyAllowCustomCurrencyRates, value))
                {
                    Entity.CoyAllowCustomCurrencyRates = value;
                    RaisePropertyChanged(() => CoyAllowCustomCurrencyRates);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyDetail.InvoiceAccrualControlAccount"/>
        /// </summary>
        public string InvoiceAccrualControlAccount
        {
            // Account values are plain strings; nothing here looks them up or checks them against
            // the accrual dates above.
            get { return Entity != null ? Entity.InvoiceAccrualControlAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceAccrualControlAccount, value))
                {
                    Entity.InvoiceAccrualControlAccount = value;
                    RaisePropertyChanged(() => InvoiceAccrualControlAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.OrderAccrualControlAccount"/>
        /// </summary>
        public string OrderAccrualControlAccount
        {
            // Independent of InvoiceAccrualControlAccount; both may hold the same account string.
            get { return Entity != null ? Entity.OrderAccrualControlAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderAccrualControlAccount, value))
                {
                    Entity.OrderAccrualControlAccount = value;
                    RaisePropertyChanged(() => OrderAccrualControlAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.CrewTravelCommitControlAccount"/>
        /// </summary>
        public string CrewTravelCommitControlAccount
        {
            // Setting this account leaves CrewTravelCommitDate untouched, and that date's setter
            // leaves this account untouched.
            get { return Entity != null ? Entity.CrewTravelCommitControlAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewTravelCommitControlAccount, value))
                {
                    Entity.CrewTravelCommitControlAccount = value;
                    RaisePropertyChanged(() => CrewTravelCommitControlAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.CrewWagesCommitControlAccount"/>
        /// </summary>
        public string CrewWagesCommitControlAccount
        {
            get { return Entity != null ? Entity.CrewWagesCommitControlAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewWagesCommitControlAccount, value))
                {
                    Entity.CrewWagesCommitControlAccount = value;
                    RaisePropertyChanged(() => CrewWagesCommitControlAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.DisbursementsCommitControlAccount"/>
        /// </summary>
        public string DisbursementsCommitControlAccount
        {
            // Null without an entity. A change from null to any string, including "", counts as a
            // change.
            get { return Entity != null ? Entity.DisbursementsCommitControlAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DisbursementsCommitControlAccount, value))
                {
                    Entity.DisbursementsCommitControlAccount = value;
                    RaisePropertyChanged(() => DisbursementsCommitControlAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.SundryCommitControlAccount"/>
        /// </summary>
        public string SundryCommitControlAccount
        {
            get { return Entity != null ? Entity.SundryCommitControlAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SundryCommitControlAccount, value))
                {
                    Entity.SundryCommitControlAccount = value;
                    RaisePropertyChanged(() => SundryCommitControlAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyDetail.VesselCashCommitControlAccount"/>
        /// </summary>
        public string VesselCashCommitControlAccount
        {
            get { return Entity != null ? Entity.VesselCashCommitControlAccount : default(string); }
            set
            {
                // Like every setter in this class, this silently does nothing while there is no
                // entity, so a view can still show a stale value until the wrapper gets an entity.
                if (Entity != null && !Equals(Entity.VesselCashCommitControlAccount, value))
                {
                    Entity.VesselCashCommitControlAccount = value;
                    RaisePropertyChanged(() => VesselCashCommitControlAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Wraps a FinaliseInvoiceRequest entity so views can bind to its bank, payment, amount and
 * customer fields through BaseEntityWrapper. Every setter follows the same path: it skips the
 * write when there is no entity or the value is unchanged, otherwise it stores the value on the
 * entity, raises PropertyChanged for that property and calls AddConditionalIsDirty. Six properties
 * (BankAccountNumber, BankCurrencyID, InvoicePaidDate, ReceivedAmount, BankCharges,
 * WithholdingTax) then call an empty virtual After…Changed hook. InvoicePaidDate also passes the
 * incoming value through BeforeInvoicePaidDateChanging first. Both constructors end by calling
 * AfterInitialised, so a derived class can react to construction and to these edits without
 * touching the setters.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A finalise invoice request, as its views show and edit it.
    /// </summary>
    public class FinaliseInvoiceRequestViewModel : BaseEntityWrapper<FinaliseInvoiceRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing request; the base receives false as its third argument, unlike the
        /// new-record constructor below, which passes true.
        /// </summary>
        public FinaliseInvoiceRequestViewModel(FinaliseInvoiceRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Called after the base constructor has finished, so Entity is already set when an
            // override runs; a class deriving further has not yet run its own constructor body at
            // that point.
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FinaliseInvoiceRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FinaliseInvoiceRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Calls the same hook as the other constructor, here with a fresh, empty
            // FinaliseInvoiceRequest as Entity.
            AfterInitialised();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.BankAccountNumber"/>
        /// </summary>
        public string BankAccountNumber
        {
            get { return Entity?.BankAccountNumber; }
            set
            {
                // Nothing happens when Entity is null or the new string equals the old one by
                // ordinal comparison, so the hook below fires only on a real change.
                if (Entity != null && !Equals(Entity.BankAccountNumber, value))
                {
                    Entity.BankAccountNumber = value;
                    RaisePropertyChanged(() => BankAccountNumber);
                    AddConditionalIsDirty();
                    // Runs last, after the entity holds the new value, PropertyChanged has been
                    // raised and AddConditionalIsDirty has been called, so an override sees the
                    // finished state.
                    AfterBankAccountNumberChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.BankCurrencyID"/>
        /// </summary>
        public string BankCurrencyID
        {
            get { return Entity?.BankCurrencyID; }
            set
            {
                if (Entity != null && !Equals(Entity.BankCurrencyID, value))
                {
                    Entity.BankCurrencyID = value;
                    RaisePropertyChanged(() => BankCurrencyID);
                    AddConditionalIsDirty();
                    AfterBankCurrencyIDChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.InvoicePaidDate"/>
        /// </summary>
        public DateTime? InvoicePaidDate
        {
            get { return Entity?.InvoicePaidDate; }
            set
            {
                // Runs before the null-entity and equality checks and may replace value through
                // the ref parameter, so the comparison and the stored value use whatever the
                // override leaves; it runs even when there is no entity. For example, an override
                // that drops the time part would turn 10:30 on a given day into midnight of that
                // day, and if the entity already holds that midnight nothing is stored or raised.
                BeforeInvoicePaidDateChanging(ref value);
                // DateTime equality compares ticks only, so two values at the same instant but
                // with a different Kind count as equal and cause no update.
                if (Entity != null && !Equals(Entity.InvoicePaidDate, value))
                {
                    Entity.InvoicePaidDate = value;
                    RaisePropertyChanged(() => InvoicePaidDate);
                    AddConditionalIsDirty();
                    // Fires only when the date, after any change made by
                    // BeforeInvoicePaidDateChanging, differed from the stored one.
                    AfterInvoicePaidDateChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.ReceivedAmount"/>
        /// </summary>
        public decimal? ReceivedAmount
        {
            get { return Entity?.ReceivedAmount; }
            set
            {
                // Equals on decimal? compares numeric value, not scale: replacing 100.0 with
                // 100.00 is no change, while replacing null with 0 is a change because null and 0
                // differ.
                if (Entity != null && !Equals(Entity.ReceivedAmount, value))
                {
                    Entity.ReceivedAmount = value;
                    RaisePropertyChanged(() => ReceivedAmount);
                    AddConditionalIsDirty();
                    // Sits at the same place in the sequence as the other After hooks: after the
                    // AddConditionalIsDirty call.
                    AfterReceivedAmountChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.BankCharges"/>
        /// </summary>
        public decimal? BankCharges
        {
            get { return Entity?.BankCharges; }
            set
            {
                if (Entity != null && !Equals(Entity.BankCharges, value))
                {
                    Entity.BankCharges = value;
                    RaisePropertyChanged(() => BankCharges);
                    AddConditionalIsDirty();
                    // Only an actual change in BankCharges reaches this hook; assigning the
                    // current value again skips it.
                    AfterBankChargesChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.WithholdingTax"/>
        /// </summary>
        public decimal? WithholdingTax
        {
            get { return Entity?.WithholdingTax; }
            set
            {
                if (Entity != null && !Equals(Entity.WithholdingTax, value))
                {
                    Entity.WithholdingTax = value;
                    RaisePropertyChanged(() => WithholdingTax);
                    AddConditionalIsDirty();
                    // As with BankCharges, this fires only when WithholdingTax changes and an
                    // entity is present.
                    AfterWithholdingTaxChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.InvoiceAmount"/>
        /// </summary>
        public decimal InvoiceAmount
        {
            // This property is non-nullable, so with no entity it reads as 0, the same as a stored
            // zero amount.
            get { return Entity != null ? Entity.InvoiceAmount : default(decimal); }
            set
            {
                // Unlike ReceivedAmount and BankCharges, a change here calls no hook; the same
                // holds for every property below.
                if (Entity != null && !Equals(Entity.InvoiceAmount, value))
                {
                    Entity.InvoiceAmount = value;
                    RaisePropertyChanged(() => InvoiceAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.InvoiceCurrencyId"/>
        /// </summary>
        public string InvoiceCurrencyId
        {
            get { return Entity != null ? Entity.InvoiceCurrencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceCurrencyId, value))
                {
                    Entity.InvoiceCurrencyId = value;
                    RaisePropertyChanged(() => InvoiceCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity != null ? Entity.Remarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.PayType"/>
        /// </summary>
        public string PayType
        {
            get { return Entity != null ? Entity.PayType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayType, value))
                {
                    Entity.PayType = value;
                    RaisePropertyChanged(() => PayType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.PayMethod"/>
        /// </summary>
        public string PayMethod
        {
            get { return Entity != null ? Entity.PayMethod : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayMethod, value))
                {
                    Entity.PayMethod = value;
                    RaisePropertyChanged(() => PayMethod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.PayRunNumber"/>
        /// </summary>
        public string PayRunNumber
        {
            get { return Entity != null ? Entity.PayRunNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayRunNumber, value))
                {
                    Entity.PayRunNumber = value;
                    RaisePropertyChanged(() => PayRunNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.PayNoteNumber"/>
        /// </summary>
        public string PayNoteNumber
        {
            get { return Entity != null ? Entity.PayNoteNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayNoteNumber, value))
                {
                    Entity.PayNoteNumber = value;
                    RaisePropertyChanged(() => PayNoteNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.CustomerBankAccountNumber"/>
        /// </summary>
        public string CustomerBankAccountNumber
        {
            // Held apart from BankAccountNumber: setting one neither changes nor notifies the
            // other, and this one has no hook.
            get { return Entity != null ? Entity.CustomerBankAccountNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CustomerBankAccountNumber, value))
                {
                    Entity.CustomerBankAccountNumber = value;
                    RaisePropertyChanged(() => CustomerBankAccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.CustomerId"/>
        /// </summary>
        public string CustomerId
        {
            get { return Entity != null ? Entity.CustomerId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CustomerId, value))
                {
                    Entity.CustomerId = value;
                    RaisePropertyChanged(() => CustomerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.InvoiceAmountBase"/>
        /// </summary>
        public decimal InvoiceAmountBase
        {
            // The ...Base amounts are plain decimals like InvoiceAmount: they read 0 without an
            // entity, and setting them triggers no hook and recalculates no other field.
            get { return Entity != null ? Entity.InvoiceAmountBase : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceAmountBase, value))
                {
                    Entity.InvoiceAmountBase = value;
                    RaisePropertyChanged(() => InvoiceAmountBase);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.ReceivedAmountBase"/>
        /// </summary>
        public decimal ReceivedAmountBase
        {
            get { return Entity != null ? Entity.ReceivedAmountBase : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedAmountBase, value))
                {
                    Entity.ReceivedAmountBase = value;
                    RaisePropertyChanged(() => ReceivedAmountBase);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.BankChargesBase"/>
        /// </summary>
        public decimal BankChargesBase
        {
            get { return Entity != null ? Entity.BankChargesBase : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BankChargesBase, value))
                {
                    Entity.BankChargesBase = value;
                    RaisePropertyChanged(() => BankChargesBase);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.ExchangeDifferenceBase"/>
        /// </summary>
        public decimal ExchangeDifferenceBase
        {
            get { return Entity != null ? Entity.ExchangeDifferenceBase : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.ExchangeDifferenceBase, value))
                {
                    Entity.ExchangeDifferenceBase = value;
                    RaisePropertyChanged(() => ExchangeDifferenceBase);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.WithholdingTaxBase"/>
        /// </summary>
        public decimal WithholdingTaxBase
        {
            get { return Entity != null ? Entity.WithholdingTaxBase : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.WithholdingTaxBase, value))
                {
                    Entity.WithholdingTaxBase = value;
                    RaisePropertyChanged(() => WithholdingTaxBase);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FinaliseInvoiceRequest.CustomerPaidDate"/>
        /// </summary>
        public DateTime? CustomerPaidDate
        {
            // default(DateTime?) is null, so this matches the ?. getters elsewhere.
            get { return Entity != null ? Entity.CustomerPaidDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CustomerPaidDate, value))
                {
                    Entity.CustomerPaidDate = value;
                    RaisePropertyChanged(() => CustomerPaidDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Empty by default; the BankAccountNumber setter calls it only after a real change.
        /// </summary>
        protected virtual void AfterBankAccountNumberChanged()
        {
        }

        /// <summary>
        /// Called after BankCurrencyID changes; empty here.
        /// </summary>
        protected virtual void AfterBankCurrencyIDChanged()
        {
        }

        /// <summary>
        /// Called after InvoicePaidDate changes, with the value that BeforeInvoicePaidDateChanging
        /// left in place already stored.
        /// </summary>
        protected virtual void AfterInvoicePaidDateChanged()
        {
        }

        /// <summary>
        /// Called on every InvoicePaidDate assignment, changed or not and with or without an
        /// entity; assigning to value here changes what the setter compares and stores.
        /// </summary>
        protected virtual void BeforeInvoicePaidDateChanging(ref DateTime? value)
        {
        }

        /// <summary>
        /// Called after ReceivedAmount changes; empty here.
        /// </summary>
        protected virtual void AfterReceivedAmountChanged()
        {
        }

        /// <summary>
        /// Called after BankCharges changes; empty here.
        /// </summary>
        protected virtual void AfterBankChargesChanged()
        {
        }

        /// <summary>
        /// Called after WithholdingTax changes; empty here.
        /// </summary>
        protected virtual void AfterWithholdingTaxChanged()
        {
        }

        /// <summary>
        /// Called once the view model is built.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        #endregion
    }
}

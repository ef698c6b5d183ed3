/*
 * Wraps one SalesLedgerInvoiceDetail in a bindable view model built on BaseEntityWrapper, and the
 * partial half carries the payment fields. Almost every property passes through to Entity: it
 * yields null or a default while no entity is attached. On a real change it writes the entity,
 * raises the notification and calls AddConditionalIsDirty. ReceivedAmount alone lives in a field
 * of this class, so it can hold a value without an entity and is never written to the entity here.
 * Two empty virtual hooks let derived classes react after construction from an entity and after
 * each change of the received amount.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A sales ledger invoice, as the receivable screens show it: its ledger fields, what is still
    /// outstanding and the amount the user enters as received.
    /// </summary>
    public partial class SalesLedgerInvoiceDetailViewModel : BaseEntityWrapper<SalesLedgerInvoiceDetail>
    {
        #region Fields

        /// <summary>
        /// Backing store for ReceivedAmount, where null means nothing has been entered. It is
        /// private and apart from Entity, so only the ReceivedAmount setter ever changes it.
        /// </summary>
        private decimal? _receivedAmount;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds a wrapper without calling AfterInitialised, so overrides that rely on that hook
        /// do not run for rows made this way.
        /// </summary>
        public SalesLedgerInvoiceDetailViewModel()
        {
        }

        /// <summary>
        /// Hands the entity and navigation context to BaseEntityWrapper with the flag false, then
        /// runs the initialisation hook.
        /// </summary>
        public SalesLedgerInvoiceDetailViewModel(SalesLedgerInvoiceDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
            // AfterInitialised is virtual and called from this constructor, so an override runs
            // before the constructor body of any derived class. Fields that class assigns in its
            // constructor are still unset at that point, though its field initialisers have
            // already run.
            AfterInitialised();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The amount received against this invoice, signed as the outstanding amount; entered by the user, not read from the ledger.
        /// </summary>
        public decimal? ReceivedAmount
        {
            // Read from the field, not the entity, so it keeps its value while Entity is null and
            // is untouched by changes to any entity property.
            get { return _receivedAmount; }
            set
            {
                // Set performs the comparison, the store and the notification, and its result
                // gates the rest. Assigning the current value, such as null again, therefore
                // neither calls AddConditionalIsDirty nor fires the hook.
                if (Set(() => ReceivedAmount, ref _receivedAmount, value))
                {
                    // AddConditionalIsDirty runs before the hook, so whatever it records is
                    // already in place when an override of AfterReceivedAmountChanged runs.
                    AddConditionalIsDirty();
                    AfterReceivedAmountChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.Customer"/>
        /// </summary>
        public string Customer
        {
            get { return Entity?.Customer; }
            set
            {
                // Same write-through rule as the payment fields: it is ignored while Entity is
                // null and skipped for an equal string. Otherwise the entity is written first,
                // then the notification is raised, then AddConditionalIsDirty is called.
                if (Entity != null && !Equals(Entity.Customer, value))
                {
                    Entity.Customer = value;
                    RaisePropertyChanged(() => Customer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.CustomerId"/>
        /// </summary>
        public string CustomerId
        {
            get { return Entity?.CustomerId; }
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
        /// <see cref="SalesLedgerInvoiceDetail.CustomerType"/>
        /// </summary>
        public string CustomerType
        {
            get { return Entity?.CustomerType; }
            set
            {
                if (Entity != null && !Equals(Entity.CustomerType, value))
                {
                    Entity.CustomerType = value;
                    RaisePropertyChanged(() => CustomerType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.InvoiceDate"/>
        /// </summary>
        public DateTime? InvoiceDate
        {
            get { return Entity?.InvoiceDate; }
            set
            {
                // DateTime equality compares ticks only, so a new date that differs just in Kind
                // counts as equal and the stored Kind is kept.
                if (Entity != null && !Equals(Entity.InvoiceDate, value))
                {
                    Entity.InvoiceDate = value;
                    RaisePropertyChanged(() => InvoiceDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.InvoiceNumber"/>
        /// </summary>
        public string InvoiceNumber
        {
            get { return Entity?.InvoiceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceNumber, value))
                {
                    Entity.InvoiceNumber = value;
                    RaisePropertyChanged(() => InvoiceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.Owner"/>
        /// </summary>
        public string Owner
        {
            get { return Entity?.Owner; }
            set
            {
                if (Entity != null && !Equals(Entity.Owner, value))
                {
                    Entity.Owner = value;
                    RaisePropertyChanged(() => Owner);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.CustomerVoucherNumber"/>
        /// </summary>
        public string CustomerVoucherNumber
        {
            get { return Entity?.CustomerVoucherNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.CustomerVoucherNumber, value))
                {
                    Entity.CustomerVoucherNumber = value;
                    RaisePropertyChanged(() => CustomerVoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.CustomerStatusCode"/>
        /// </summary>
        public int? CustomerStatusCode
        {
            // The getter is nullable only so that a missing entity can read as null; the entity
            // itself is given value.Value below.
            get { return Entity?.CustomerStatusCode; }
            set
            {
                // A null value is ignored rather than stored. With status code 3 held, setting
                // null leaves 3 in the entity and raises no notification.
                if (Entity != null && value.HasValue && !Equals(Entity.CustomerStatusCode, value.Value))
                {
                    Entity.CustomerStatusCode = value.Value;
                    RaisePropertyChanged(() => CustomerStatusCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.CurrencyID"/>
        /// </summary>
        public string CurrencyID
        {
            get { return Entity?.CurrencyID; }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyID, value))
                {
                    Entity.CurrencyID = value;
                    RaisePropertyChanged(() => CurrencyID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.InvoiceAmount"/>
        /// </summary>
        public decimal? InvoiceAmount
        {
            get { return Entity?.InvoiceAmount; }
            set
            {
                // As with CustomerStatusCode, null cannot clear the amount. Only a non-null amount
                // that differs by value is written, so 100.00 against a stored 100 is skipped.
                if (Entity != null && value.HasValue && !Equals(Entity.InvoiceAmount, value.Value))
                {
                    Entity.InvoiceAmount = value.Value;
                    RaisePropertyChanged(() => InvoiceAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.FunctionalAmount"/>
        /// </summary>
        public decimal? FunctionalAmount
        {
            get { return Entity?.FunctionalAmount; }
            set
            {
                // The same null-ignoring rule applies here, separately from InvoiceAmount; nothing
                // in this class keeps the two amounts in step.
                if (Entity != null && value.HasValue && !Equals(Entity.FunctionalAmount, value.Value))
                {
                    Entity.FunctionalAmount = value.Value;
                    RaisePropertyChanged(() => FunctionalAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.ManagementOffice"/>
        /// </summary>
        public string ManagementOffice
        {
            get { return Entity?.ManagementOffice; }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementOffice, value))
                {
                    Entity.ManagementOffice = value;
                    RaisePropertyChanged(() => ManagementOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.PaidDate"/>
        /// </summary>
        public DateTime? PaidDate
        {
            get { return Entity?.PaidDate; }
            set
            {
                // Unlike the status code and the amounts, the paid date can be cleared, because
                // null is compared and stored like any other value.
                if (Entity != null && !Equals(Entity.PaidDate, value))
                {
                    Entity.PaidDate = value;
                    RaisePropertyChanged(() => PaidDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.PayRunNo"/>
        /// </summary>
        public string PayRunNo
        {
            get { return Entity?.PayRunNo; }
            set
            {
                if (Entity != null && !Equals(Entity.PayRunNo, value))
                {
                    Entity.PayRunNo = value;
                    RaisePropertyChanged(() => PayRunNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.PayNoteNo"/>
        /// </summary>
        public string PayNoteNo
        {
            get { return Entity?.PayNoteNo; }
            set
            {
                if (Entity != null && !Equals(Entity.PayNoteNo, value))
                {
                    Entity.PayNoteNo = value;
                    RaisePropertyChanged(() => PayNoteNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.BankCurrency"/>
        /// </summary>
        public string BankCurrency
        {
            get { return Entity?.BankCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.BankCurrency, value))
                {
                    Entity.BankCurrency = value;
                    RaisePropertyChanged(() => BankCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity?.VoucherNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherNumber, value))
                {
                    Entity.VoucherNumber = value;
                    RaisePropertyChanged(() => VoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.Status"/>
        /// </summary>
        public string Status
        {
            get { return Entity?.Status; }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.StatusCode"/>
        /// </summary>
        public int StatusCode
        {
            // With no entity the status code reads as 0, the same as a stored 0.
            get { return Entity != null ? Entity.StatusCode : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusCode, value))
                {
                    Entity.StatusCode = value;
                    RaisePropertyChanged(() => StatusCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            get { return Entity?.DueDate; }
            set
            {
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity?.DocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.CustomerStatus"/>
        /// </summary>
        public string CustomerStatus
        {
            get { return Entity?.CustomerStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.CustomerStatus, value))
                {
                    Entity.CustomerStatus = value;
                    RaisePropertyChanged(() => CustomerStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.StatementGroup"/>
        /// </summary>
        public string StatementGroup
        {
            get { return Entity?.StatementGroup; }
            set
            {
                if (Entity != null && !Equals(Entity.StatementGroup, value))
                {
                    Entity.StatementGroup = value;
                    RaisePropertyChanged(() => StatementGroup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.DocumentEttId"/>
        /// </summary>
        public string DocumentEttId
        {
            get { return Entity?.DocumentEttId; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentEttId, value))
                {
                    Entity.DocumentEttId = value;
                    RaisePropertyChanged(() => DocumentEttId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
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
        /// <see cref="SalesLedgerInvoiceDetail.InvoiceOrderNumber"/>
        /// </summary>
        public string InvoiceOrderNumber
        {
            get { return Entity?.InvoiceOrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceOrderNumber, value))
                {
                    Entity.InvoiceOrderNumber = value;
                    RaisePropertyChanged(() => InvoiceOrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.JournalType"/>
        /// </summary>
        public string JournalType
        {
            get { return Entity?.JournalType; }
            set
            {
                if (Entity != null && !Equals(Entity.JournalType, value))
                {
                    Entity.JournalType = value;
                    RaisePropertyChanged(() => JournalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.MemoExists"/>
        /// </summary>
        public string MemoExists
        {
            get { return Entity?.MemoExists; }
            set
            {
                if (Entity != null && !Equals(Entity.MemoExists, value))
                {
                    Entity.MemoExists = value;
                    RaisePropertyChanged(() => MemoExists);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.CustomerAccountingCompanyId"/>
        /// </summary>
        public string CustomerAccountingCompanyId
        {
            get { return Entity?.CustomerAccountingCompanyId; }
            set
            {
                // Replacing a stored null with an empty string counts as a change here and reaches
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CustomerAccountingCompanyId, value))
                {
                    Entity.CustomerAccountingCompanyId = value;
                    RaisePropertyChanged(() => CustomerAccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Hooks

        /// <summary>
        /// Runs only after ReceivedAmount has actually changed, with the new value already stored
        /// and AddConditionalIsDirty already called. The base version does nothing.
        /// </summary>
        protected virtual void AfterReceivedAmountChanged()
        {
        }

        /// <summary>
        /// Called once the row is built from its ledger entry.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        #endregion
    }
}

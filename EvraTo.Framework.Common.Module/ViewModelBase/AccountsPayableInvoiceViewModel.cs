/*
 * Presents an accounts payable invoice to views as bindable properties: voucher and invoice
 * numbers, amount, company, header, currency, date, status, AstId and posted date, plus a
 * read-only payment type. Getters read straight from the wrapped invoice and fall back to the
 * type's default when none is wrapped. Setters change nothing without an entity or when the value
 * is unchanged. Otherwise a setter writes the value through, raises that property's change
 * notification, then calls AddConditionalIsDirty. InvoicePaymentType has no setter, so it cannot
 * be changed or marked dirty through this class.
 */
using EvraTo.DataServices.Shared.Enumerations;
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An accounts payable invoice.
    /// </summary>
    public class AccountsPayableInvoiceViewModel : BaseEntityWrapper<AccountsPayableInvoice>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, navigation context and both flags to the base, with false fixed as
        /// the base's third argument. The flags default to true.
        /// </summary>
        public AccountsPayableInvoiceViewModel(AccountsPayableInvoice entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity. The null checks in every property keep reads returning defaults and
        /// writes doing nothing until an entity is present.
        /// </summary>
        public AccountsPayableInvoiceViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountsPayableInvoice.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            // The null-conditional read gives null with no entity, the same result as the ternary
            // form used by the other string getters.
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
        /// <see cref="AccountsPayableInvoice.Amount"/>
        /// </summary>
        public decimal Amount
        {
            // Reads 0 with no entity, which a view cannot tell apart from an invoice whose amount
            // really is zero.
            get { return Entity != null ? Entity.Amount : default(decimal); }
            set
            {
                // Decimal equality ignores scale, so changing 1.0 to 1.00 counts as unchanged and
                // neither notifies nor marks dirty. Changing 1.00 to 1.01 does both.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountsPayableInvoice.AccountingCompanyID"/>
        /// </summary>
        public string AccountingCompanyID
        {
            get { return Entity?.AccountingCompanyID; }
            set
            {
                // The property name keeps the entity's "ID" casing, so bindings must use
                // AccountingCompanyID, not AccountingCompanyId.
                if (Entity != null && !Equals(Entity.AccountingCompanyID, value))
                {
                    Entity.AccountingCompanyID = value;
                    RaisePropertyChanged(() => AccountingCompanyID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountsPayableInvoice.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            get { return Entity?.InvoiceHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceHeaderId, value))
                {
                    Entity.InvoiceHeaderId = value;
                    RaisePropertyChanged(() => InvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountsPayableInvoice.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity != null ? Entity.CurrencyId : default(string); }
            set
            {
                // A currency change is stored as given. This setter does not touch Amount or any
                // other property.
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountsPayableInvoice.InvoiceNumber"/>
        /// </summary>
        public string InvoiceNumber
        {
            get { return Entity != null ? Entity.InvoiceNumber : default(string); }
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
        /// <see cref="AccountsPayableInvoice.InvoiceDate"/>
        /// </summary>
        public DateTime? InvoiceDate
        {
            get { return Entity != null ? Entity.InvoiceDate : default(DateTime?); }
            set
            {
                // A null date and a set date differ, so clearing InvoiceDate notifies and marks
                // dirty. Clearing an already null date does neither.
                if (Entity != null && !Equals(Entity.InvoiceDate, value))
                {
                    Entity.InvoiceDate = value;
                    RaisePropertyChanged(() => InvoiceDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountsPayableInvoice.InvoiceStatusCodeId"/>
        /// </summary>
        public string InvoiceStatusCodeId
        {
            get { return Entity != null ? Entity.InvoiceStatusCodeId : default(string); }
            set
            {
                // The status id is written as given. Nothing here checks it against PostedDate or
                // any other field.
                if (Entity != null && !Equals(Entity.InvoiceStatusCodeId, value))
                {
                    Entity.InvoiceStatusCodeId = value;
                    RaisePropertyChanged(() => InvoiceStatusCodeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountsPayableInvoice.InvoicePaymentType"/> as its key value.
        /// </summary>
        public string InvoicePaymentType
        {
            // Read-only: there is no setter, and no setter in this class raises a change
            // notification under this name.
            get { return Entity?.InvoicePaymentType; }
        }

        /// <summary>
        /// <see cref="AccountsPayableInvoice.AstId"/>
        /// </summary>
        public string AstId
        {
            get { return Entity != null ? Entity.AstId : default(string); }
            set
            {
                // Same guarded write-through, notify, then dirty order as the other setters.
                if (Entity != null && !Equals(Entity.AstId, value))
                {
                    Entity.AstId = value;
                    RaisePropertyChanged(() => AstId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountsPayableInvoice.PostedDate"/>
        /// </summary>
        public DateTime? PostedDate
        {
            get { return Entity != null ? Entity.PostedDate : default(DateTime?); }
            set
            {
                // PostedDate can be set back to null like any other nullable date; the class
                // places no rule on when it may change.
                if (Entity != null && !Equals(Entity.PostedDate, value))
                {
                    Entity.PostedDate = value;
                    RaisePropertyChanged(() => PostedDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

/*
 * Wraps a new UnallocatedCashInvoiceRequest for editing. Each property reads from and writes to
 * the wrapped entity. A write that changes the value raises that property's change notice and then
 * calls AddConditionalIsDirty. The constructor registers one rule for each of the four fields the
 * user must give, so the customer fields and AccountingCompanyId carry no rule. While Entity is
 * null, getters return null (false for FileAttached) and setters drop the value.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountsReceivable.Model;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    /// <summary>
    /// An unallocated cash credit note being entered: the account, currency, amount and date the
    /// user gives, and the customer the save fills in.
    /// </summary>
    public class UnallocatedCashInvoiceRequestViewModel : BaseEntityWrapper<UnallocatedCashInvoiceRequest>
    {
        #region Constructors

        /// <summary>
        /// The wrapped request starts empty, so every field is null and all four rules below give
        /// their message until the user fills them in.
        /// </summary>
        public UnallocatedCashInvoiceRequestViewModel(INavigationContext navigationContext)
            : base(new UnallocatedCashInvoiceRequest(), navigationContext, true)
        {
            // Each rule returns its message when the value fails and null when it passes;
            // IsNullOrWhiteSpace also fails a code made only of spaces, such as "  ".
            AddPropertyValidation(() => AccountCode, () => string.IsNullOrWhiteSpace(AccountCode) ? Messages.AccountMissing : null);
            AddPropertyValidation(() => CurrencyId, () => string.IsNullOrWhiteSpace(CurrencyId) ? Messages.CurrenyIsMissing : null);
            // GetValueOrDefault turns a missing amount into zero, so null and 0 both give
            // InvalidAmountMessage; only zero is tested, so -5 passes.
            AddPropertyValidation(() => Amount, () => Amount.GetValueOrDefault() == decimal.Zero ? Messages.InvalidAmountMessage : null);
            // The date only has to be present; any value passes.
            AddPropertyValidation(() => InvoiceDate, () => InvoiceDate == null ? Messages.DateMissingMessage : null);
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UnallocatedCashInvoiceRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // The Equals guard means that setting the same value again raises no change notice
                // and leaves the dirty state alone; with no entity the value is dropped.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnallocatedCashInvoiceRequest.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity?.AccountCode; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnallocatedCashInvoiceRequest.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity?.CurrencyId; }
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
        /// <see cref="UnallocatedCashInvoiceRequest.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            get { return Entity?.Amount; }
            set
            {
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    // Equals on two boxed decimals compares values, so setting 1.00 after 1.0
                    // counts as no change and the stored 1.0 is kept.
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnallocatedCashInvoiceRequest.InvoiceDate"/>
        /// </summary>
        public DateTime? InvoiceDate
        {
            get { return Entity?.InvoiceDate; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceDate, value))
                {
                    Entity.InvoiceDate = value;
                    RaisePropertyChanged(() => InvoiceDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnallocatedCashInvoiceRequest.FileAttached"/>
        /// </summary>
        public bool FileAttached
        {
            // FileAttached is a plain bool, so a missing entity reads as false rather than null.
            get { return Entity != null && Entity.FileAttached; }
            set
            {
                if (Entity != null && !Equals(Entity.FileAttached, value))
                {
                    Entity.FileAttached = value;
                    RaisePropertyChanged(() => FileAttached);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnallocatedCashInvoiceRequest.CustomerCompanyId"/>
        /// </summary>
        public string CustomerCompanyId
        {
            get { return Entity?.CustomerCompanyId; }
            set
            {
                // Like AccountingCompanyId and the other customer fields, this has no validation
                // rule, so leaving it empty raises no message.
                if (Entity != null && !Equals(Entity.CustomerCompanyId, value))
                {
                    Entity.CustomerCompanyId = value;
                    RaisePropertyChanged(() => CustomerCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnallocatedCashInvoiceRequest.CustomerCoyId"/>
        /// </summary>
        public string CustomerCoyId
        {
            get { return Entity?.CustomerCoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CustomerCoyId, value))
                {
                    Entity.CustomerCoyId = value;
                    RaisePropertyChanged(() => CustomerCoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnallocatedCashInvoiceRequest.CustomerName"/>
        /// </summary>
        public string CustomerName
        {
            get { return Entity?.CustomerName; }
            set
            {
                if (Entity != null && !Equals(Entity.CustomerName, value))
                {
                    Entity.CustomerName = value;
                    RaisePropertyChanged(() => CustomerName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

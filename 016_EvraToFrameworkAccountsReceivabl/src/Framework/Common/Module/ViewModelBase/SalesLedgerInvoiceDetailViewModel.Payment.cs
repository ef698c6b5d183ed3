/*
 * Exposes the payment and outstanding-amount fields of the wrapped SalesLedgerInvoiceDetail as
 * bindable properties on the other half of this partial view model. Each getter reads straight
 * from Entity and yields null, or false for the flag, while no entity is attached. Each setter
 * writes through to Entity only when an entity is attached and the value differs. It then raises
 * the change notification and calls AddConditionalIsDirty, in that order. Nothing is cached here,
 * so Entity is the only state these properties share with the rest of the class.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The ledger fields of the payment and of what is still outstanding.
    /// </summary>
    public partial class SalesLedgerInvoiceDetailViewModel
    {
        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.InvoicePayType"/>
        /// </summary>
        public string InvoicePayType
        {
            // The null-conditional read means a binding sees null, not an exception, while no
            // entity is attached.
            get { return Entity?.InvoicePayType; }
            set
            {
                // The guard drops writes while Entity is null, so a value set before an entity is
                // attached is lost. It also skips equal values, so rebinding the same text neither
                // notifies nor reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.InvoicePayType, value))
                {
                    // The entity is updated before the notification so that a handler reading
                    // InvoicePayType back already sees the new value.
                    Entity.InvoicePayType = value;
                    RaisePropertyChanged(() => InvoicePayType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.InvoicePayMethod"/>
        /// </summary>
        public string InvoicePayMethod
        {
            get { return Entity?.InvoicePayMethod; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoicePayMethod, value))
                {
                    Entity.InvoicePayMethod = value;
                    RaisePropertyChanged(() => InvoicePayMethod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.BankAccount"/>
        /// </summary>
        public string BankAccount
        {
            get { return Entity?.BankAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.BankAccount, value))
                {
                    Entity.BankAccount = value;
                    RaisePropertyChanged(() => BankAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.OutstandingAmount"/>
        /// </summary>
        public decimal? OutstandingAmount
        {
            get { return Entity?.OutstandingAmount; }
            set
            {
                // Equals compares the boxed decimals by value. With 12.5 stored, a new value of
                // 12.50 counts as equal and nothing changes, including the stored scale. Null
                // against a stored amount counts as a change and clears it.
                if (Entity != null && !Equals(Entity.OutstandingAmount, value))
                {
                    Entity.OutstandingAmount = value;
                    RaisePropertyChanged(() => OutstandingAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.FuctionalOutstandingAmount"/>
        /// </summary>
        public decimal? FuctionalOutstandingAmount
        {
            get { return Entity?.FuctionalOutstandingAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.FuctionalOutstandingAmount, value))
                {
                    Entity.FuctionalOutstandingAmount = value;
                    RaisePropertyChanged(() => FuctionalOutstandingAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.IsUnallocatedCash"/>
        /// </summary>
        public bool IsUnallocatedCash
        {
            // A non-nullable flag cannot use the null-conditional form, so a missing entity reads
            // as false, which a view cannot tell apart from a stored false.
            get { return Entity != null ? Entity.IsUnallocatedCash : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUnallocatedCash, value))
                {
                    Entity.IsUnallocatedCash = value;
                    RaisePropertyChanged(() => IsUnallocatedCash);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            get { return Entity?.InvoiceHeaderId; }
            set
            {
                // Strings compare ordinally here, so null and an empty string are different
                // values, and changing only the letter case counts as a change.
                if (Entity != null && !Equals(Entity.InvoiceHeaderId, value))
                {
                    Entity.InvoiceHeaderId = value;
                    RaisePropertyChanged(() => InvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.InvoiceNotes"/>
        /// </summary>
        public string InvoiceNotes
        {
            get { return Entity?.InvoiceNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceNotes, value))
                {
                    Entity.InvoiceNotes = value;
                    RaisePropertyChanged(() => InvoiceNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesLedgerInvoiceDetail.CustomerInvoiceHeaderId"/>
        /// </summary>
        public string CustomerInvoiceHeaderId
        {
            get { return Entity?.CustomerInvoiceHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.CustomerInvoiceHeaderId, value))
                {
                    Entity.CustomerInvoiceHeaderId = value;
                    RaisePropertyChanged(() => CustomerInvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}

/*
 * Lets pages read and edit a PurchaseLedgerInvConsResponse: both constructors make sure there is
 * an entity, and each property reads one of its fields and, on a real change, writes it back,
 * raises the change for that property and calls AddConditionalIsDirty. The properties are
 * independent of one another, and the decimal VAT amount is the only one that is not a string.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// Wraps <see cref="PurchaseLedgerInvConsResponse"/> for the pages that list and show it.
    /// </summary>
    public class PurchaseLedgerInvConsResponseViewModel : BaseEntityWrapper<PurchaseLedgerInvConsResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with an empty one, so properties then read that empty record's
        /// fields, and edits land in it instead of being dropped.
        /// </summary>
        public PurchaseLedgerInvConsResponseViewModel(PurchaseLedgerInvConsResponse entity, INavigationContext context)
            : base(entity ?? new PurchaseLedgerInvConsResponse(), context, false)
        {
        }

        /// <summary>
        /// Starts from an empty entity with no navigation context.
        /// </summary>
        public PurchaseLedgerInvConsResponseViewModel()
            : base(new PurchaseLedgerInvConsResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PurchaseLedgerInvConsResponse.AccountingCompanyID"/>
        /// </summary>
        public string AccountingCompanyID
        {
            get { return Entity?.AccountingCompanyID; }
            set
            {
                // Skipped when the value is unchanged, null against null included, so rebinding
                // the same id neither notifies nor marks the record.
                if (Entity != null && !Equals(Entity.AccountingCompanyID, value))
                {
                    Entity.AccountingCompanyID = value;
                    RaisePropertyChanged(() => AccountingCompanyID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseLedgerInvConsResponse.VoucherNumber"/>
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
        /// <see cref="PurchaseLedgerInvConsResponse.InvoiceHeaderId"/>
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
        /// <see cref="PurchaseLedgerInvConsResponse.DocumentEttId"/>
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
        /// <see cref="PurchaseLedgerInvConsResponse.RemittanceAdviceDocumentId"/>
        /// </summary>
        public string RemittanceAdviceDocumentId
        {
            get { return Entity?.RemittanceAdviceDocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.RemittanceAdviceDocumentId, value))
                {
                    Entity.RemittanceAdviceDocumentId = value;
                    RaisePropertyChanged(() => RemittanceAdviceDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseLedgerInvConsResponse.VATAmount"/>
        /// </summary>
        public decimal? VATAmount
        {
            // Nullable, so a missing amount reads as null rather than 0.
            get { return Entity != null ? Entity.VATAmount : default(decimal?); }
            set
            {
                // Nullable decimals compare by value, so 0 and null count as different: writing 0
                // over null writes, notifies and marks, while writing 12.50 over 12.50 does
                // nothing.
                if (Entity != null && !Equals(Entity.VATAmount, value))
                {
                    Entity.VATAmount = value;
                    RaisePropertyChanged(() => VATAmount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

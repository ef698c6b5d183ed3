/*
 * Exposes a purchase ledger invoice detail's InvoiceText, MaxAccountNumber, DetailsCount,
 * DocumentEttId, AccountingCompanyID and VoucherNumber as bindable properties over the wrapped
 * Entity. Each setter acts only when an Entity exists and the new value differs, and then writes
 * the entity, raises the property change and calls AddConditionalIsDirty, in that order.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A purchase ledger invoice detail, as its views show and edit it.
    /// </summary>
    public class PurchaseLedgerInvoiceDetailViewModel : BaseEntityWrapper<PurchaseLedgerInvoiceDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps the given entity as-is with false as the base's third argument; the two switches
        /// default to marking dirty and confirming deletes.
        /// </summary>
        public PurchaseLedgerInvoiceDetailViewModel(PurchaseLedgerInvoiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Relies on the base's own parameterless setup; no entity is supplied here.
        /// </summary>
        public PurchaseLedgerInvoiceDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PurchaseLedgerInvoiceDetail.InvoiceText"/>
        /// </summary>
        public string InvoiceText
        {
            // With no Entity the getter returns null and the setter discards the value.
            get { return Entity != null ? Entity.InvoiceText : default(string); }
            set
            {
                // Setting the same text again is a no-op, so writing back an unchanged value
                // doesn't mark the record.
                if (Entity != null && !Equals(Entity.InvoiceText, value))
                {
                    Entity.InvoiceText = value;
                    RaisePropertyChanged(() => InvoiceText);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseLedgerInvoiceDetail.MaxAccountNumber"/>
        /// </summary>
        public string MaxAccountNumber
        {
            get { return Entity != null ? Entity.MaxAccountNumber : default(string); }
            set
            {
                // MaxAccountNumber is a string, so Equals compares text: "0100" and "100" count as
                // different.
                if (Entity != null && !Equals(Entity.MaxAccountNumber, value))
                {
                    Entity.MaxAccountNumber = value;
                    RaisePropertyChanged(() => MaxAccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseLedgerInvoiceDetail.DetailsCount"/>
        /// </summary>
        public int DetailsCount
        {
            // A missing Entity reads as a count of 0, the same as an entity whose count is 0.
            get { return Entity != null ? Entity.DetailsCount : default(int); }
            set
            {
                // Boxed ints compare by value, so only a different count raises and marks; going
                // from 3 to 3 does nothing.
                if (Entity != null && !Equals(Entity.DetailsCount, value))
                {
                    Entity.DetailsCount = value;
                    RaisePropertyChanged(() => DetailsCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseLedgerInvoiceDetail.DocumentEttId"/>
        /// </summary>
        public string DocumentEttId
        {
            get { return Entity != null ? Entity.DocumentEttId : default(string); }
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
        /// <see cref="PurchaseLedgerInvoiceDetail.AccountingCompanyID"/>
        /// </summary>
        public string AccountingCompanyID
        {
            get { return Entity != null ? Entity.AccountingCompanyID : default(string); }
            set
            {
                // AccountingCompanyID keeps the entity's spelling, so views binding by name must
                // use the capital D.
                if (Entity != null && !Equals(Entity.AccountingCompanyID, value))
                {
                    Entity.AccountingCompanyID = value;
                    RaisePropertyChanged(() => AccountingCompanyID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchaseLedgerInvoiceDetail.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity != null ? Entity.VoucherNumber : default(string); }
            set
            {
                // Like the others, the voucher number is written without any check of format or
                // emptiness.
                if (Entity != null && !Equals(Entity.VoucherNumber, value))
                {
                    Entity.VoucherNumber = value;
                    RaisePropertyChanged(() => VoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

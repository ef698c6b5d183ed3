/*
 * Wraps a PaymentRunDetail so views can bind to six of its string fields. Each property reads
 * straight from Entity and writes straight back to it, so the wrapper keeps no copy of its own and
 * the entity holds the current values. A setter acts only when Entity exists and the new value
 * differs from the stored one. It then stores the value, raises the change notice and calls
 * AddConditionalIsDirty, in that order.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payment run detail, as its views show and edit it.
    /// </summary>
    public class PaymentRunDetailViewModel : BaseEntityWrapper<PaymentRunDetail>
    {
        #region Constructors

        /// <summary>
        /// The flags go to the base unchanged. The fixed false sits in the position where
        /// PayrollContractDetailsViewModel passes its isNew argument, so these wrappers do not
        /// start as new. A null entity is passed on as is; every property then reads null and
        /// ignores writes.
        /// </summary>
        public PaymentRunDetailViewModel(PaymentRunDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Gives the base no entity or context. If Entity is left null, the null checks in each
        /// property stop reads and writes from failing.
        /// </summary>
        public PaymentRunDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PaymentRunDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // The static Equals compares strings by ordinal value. So "ABC" against "abc"
                // counts as a change, null against null does not, and an empty string against null
                // does.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    // The entity is written before the notice goes out, so a listener that reads
                    // AccountingCompanyId back sees the new value, not the old one.
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PaymentRunDetail.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity != null ? Entity.VoucherNumber : default(string); }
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
        /// <see cref="PaymentRunDetail.AstId"/>
        /// </summary>
        public string AstId
        {
            get { return Entity != null ? Entity.AstId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AstId, value))
                {
                    Entity.AstId = value;
                    RaisePropertyChanged(() => AstId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PaymentRunDetail.FunctionalCurrency"/>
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
        /// <see cref="PaymentRunDetail.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            get { return Entity != null ? Entity.InvoiceHeaderId : default(string); }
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
        /// <see cref="PaymentRunDetail.FinanceDocumentEttId"/>
        /// </summary>
        public string FinanceDocumentEttId
        {
            get { return Entity != null ? Entity.FinanceDocumentEttId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FinanceDocumentEttId, value))
                {
                    Entity.FinanceDocumentEttId = value;
                    RaisePropertyChanged(() => FinanceDocumentEttId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

/*
 * Binds an accrual order invoice detail to its views by passing each of four string properties
 * straight through to the wrapped Entity. Setters write only when an entity exists and the value
 * differs under ordinal string comparison, then raise that property's change and call
 * AddConditionalIsDirty. Without an entity, getters return null and setters do nothing.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A accrual order invoice detail, as its views show and edit it.
    /// </summary>
    public class AccrualOrderInvoiceDetailViewModel : BaseEntityWrapper<AccrualOrderInvoiceDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity and both flags to the base with false as its third argument; the
        /// properties then read and write this same entity object.
        /// </summary>
        public AccrualOrderInvoiceDetailViewModel(AccrualOrderInvoiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity unset, so every property reads null and ignores writes.
        /// </summary>
        public AccrualOrderInvoiceDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccrualOrderInvoiceDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Null and an empty string are not equal here, so replacing null with "" writes
                // the entity and raises the notification.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualOrderInvoiceDetail.InvoiceHeaderId"/>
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
        /// <see cref="AccrualOrderInvoiceDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualOrderInvoiceDetail.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity != null ? Entity.VoucherNumber : default(string); }
            set
            {
                // No trimming happens before the comparison, so "V1 " and "V1" differ and
                // switching between them is written each time.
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

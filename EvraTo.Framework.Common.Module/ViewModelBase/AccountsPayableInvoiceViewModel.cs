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

        public AccountsPayableInvoiceViewModel(AccountsPayableInvoice entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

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
        public decimal? Amount
        {
            get { return Entity?.Amount; }
            set
            {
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

        #endregion
    }
}

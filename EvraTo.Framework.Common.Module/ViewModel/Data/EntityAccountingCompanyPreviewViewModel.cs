using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// An entity accounting company as handed to the entity invoice management
    /// ("EntityAccountingCompanyPreview"): the company, the voucher to open, the approval stage and
    /// whether the invoices of all departments are shown.
    /// </summary>
    public class EntityAccountingCompanyPreviewViewModel : AccountingCompanyPreviewViewModel
    {
        #region Fields

        private string _voucherNumber;
        private bool _isShowAllDepartment;
        private EntityInvoiceApprovalStatus _status;

        #endregion

        #region Constructors

        /// <summary>
        /// A company filled in by its properties.
        /// </summary>
        public EntityAccountingCompanyPreviewViewModel()
        {
            Entity = new AccountingCompanyPreview();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The entity company's name (<see cref="AccountingCompanyPreview.AccountingCompanyName"/>).
        /// </summary>
        public string EntityCompanyName
        {
            get { return AccountingCompanyName; }
            set { AccountingCompanyName = value; }
        }

        /// <summary>
        /// The invoice voucher the invoice management opens on.
        /// </summary>
        public string VoucherNumber
        {
            get { return _voucherNumber; }
            set { Set(() => VoucherNumber, ref _voucherNumber, value); }
        }

        /// <summary>
        /// Whether the invoices of all departments are shown, not only the user's.
        /// </summary>
        public bool IsShowAllDepartment
        {
            get { return _isShowAllDepartment; }
            set { Set(() => IsShowAllDepartment, ref _isShowAllDepartment, value); }
        }

        /// <summary>
        /// The approval stage the invoice management opens on.
        /// </summary>
        public EntityInvoiceApprovalStatus Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        #endregion
    }
}

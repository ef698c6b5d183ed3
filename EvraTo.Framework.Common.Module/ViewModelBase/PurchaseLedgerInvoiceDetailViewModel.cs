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

        public PurchaseLedgerInvoiceDetailViewModel(PurchaseLedgerInvoiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PurchaseLedgerInvoiceDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A sales ledger invoice search request, as its views show and edit it.
    /// </summary>
    public class SalesLedgerInvoiceSearchRequestViewModel : BaseEntityWrapper<SalesLedgerInvoiceSearchRequest>
    {
        #region Constructors

        public SalesLedgerInvoiceSearchRequestViewModel(SalesLedgerInvoiceSearchRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// An invoice headers response, as its views show and edit it.
    /// </summary>
    public class InvoiceHeadersResponseViewModel : BaseEntityWrapper<InvoiceHeadersResponse>
    {
        #region Constructors

        public InvoiceHeadersResponseViewModel()
        {
        }

        public InvoiceHeadersResponseViewModel(InvoiceHeadersResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

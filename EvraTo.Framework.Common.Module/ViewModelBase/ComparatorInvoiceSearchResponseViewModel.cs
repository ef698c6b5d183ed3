using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A comparator invoice search response, as its views show and edit it.
    /// </summary>
    public class ComparatorInvoiceSearchResponseViewModel : BaseEntityWrapper<ComparatorInvoiceSearchResponse>
    {
        #region Constructors

        public ComparatorInvoiceSearchResponseViewModel(ComparatorInvoiceSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ComparatorInvoiceSearchResponseViewModel()
        {
        }

        #endregion
    }
}

using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier order line quote detail, as its views show and edit it.
    /// </summary>
    public class SupplierOrderLineQuoteDetailViewModel : BaseEntityWrapper<SupplierOrderLineQuoteDetail>
    {
        #region Constructors

        public SupplierOrderLineQuoteDetailViewModel(SupplierOrderLineQuoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public SupplierOrderLineQuoteDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice address detail, as its views show and edit it.
    /// </summary>
    public class InvoiceAddressDetailViewModel : BaseEntityWrapper<InvoiceAddressDetail>
    {
        #region Constructors

        public InvoiceAddressDetailViewModel()
        {
        }

        public InvoiceAddressDetailViewModel(InvoiceAddressDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

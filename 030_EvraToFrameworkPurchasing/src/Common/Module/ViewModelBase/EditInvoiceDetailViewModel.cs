using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A edit invoice detail, as its views show and edit it.
    /// </summary>
    public class EditInvoiceDetailViewModel : BaseEntityWrapper<EditInvoiceDetail>
    {
        #region Constructors

        public EditInvoiceDetailViewModel()
        {
        }

        public EditInvoiceDetailViewModel(EditInvoiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

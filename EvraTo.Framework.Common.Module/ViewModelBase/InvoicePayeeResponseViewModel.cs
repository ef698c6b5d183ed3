using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice payee response, as its views show and edit it.
    /// </summary>
    public class InvoicePayeeResponseViewModel : BaseEntityWrapper<InvoicePayeeResponse>
    {
        #region Constructors

        public InvoicePayeeResponseViewModel(InvoicePayeeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public InvoicePayeeResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

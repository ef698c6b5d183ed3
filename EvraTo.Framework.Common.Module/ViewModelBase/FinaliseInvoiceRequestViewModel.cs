using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A finalise invoice request, as its views show and edit it.
    /// </summary>
    public class FinaliseInvoiceRequestViewModel : BaseEntityWrapper<FinaliseInvoiceRequest>
    {
        #region Constructors

        public FinaliseInvoiceRequestViewModel(FinaliseInvoiceRequest entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

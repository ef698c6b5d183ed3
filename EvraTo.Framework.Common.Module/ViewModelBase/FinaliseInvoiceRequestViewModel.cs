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

        public FinaliseInvoiceRequestViewModel(FinaliseInvoiceRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FinaliseInvoiceRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FinaliseInvoiceRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payment run detail, as its views show and edit it.
    /// </summary>
    public class PaymentRunDetailViewModel : BaseEntityWrapper<PaymentRunDetail>
    {
        #region Constructors

        public PaymentRunDetailViewModel(PaymentRunDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PaymentRunDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

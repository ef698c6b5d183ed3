using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A FR config schedule payment request, as its views show and edit it.
    /// </summary>
    public class FRConfigSchedulePaymentRequestViewModel : BaseEntityWrapper<FRConfigSchedulePaymentRequest>
    {
        #region Constructors

        public FRConfigSchedulePaymentRequestViewModel()
        {
        }

        public FRConfigSchedulePaymentRequestViewModel(FRConfigSchedulePaymentRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

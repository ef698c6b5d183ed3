using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An exchange revaluation response, as its views show and edit it.
    /// </summary>
    public class ExchangeRevaluationResponseViewModel : BaseEntityWrapper<ExchangeRevaluationResponse>
    {
        #region Constructors

        public ExchangeRevaluationResponseViewModel(ExchangeRevaluationResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ExchangeRevaluationResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

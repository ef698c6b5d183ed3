using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// An unbalance journal detail response, as its views show and edit it.
    /// </summary>
    public class UnbalanceJournalDetailResponseViewModel : BaseEntityWrapper<UnbalanceJournalDetailResponse>
    {
        #region Constructors

        public UnbalanceJournalDetailResponseViewModel(UnbalanceJournalDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

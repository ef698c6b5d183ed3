using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mts interface history transactions, as its views show and edit it.
    /// </summary>
    public class MtsInterfaceHistoryTransactionsViewModel : BaseEntityWrapper<MtsInterfaceHistoryTransactions>
    {
        #region Constructors

        public MtsInterfaceHistoryTransactionsViewModel(MtsInterfaceHistoryTransactions entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

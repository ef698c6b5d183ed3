/*
 * Wraps a MtsInterfaceHistoryTransactions entity in BaseEntityWrapper with no properties of its
 * own; both constructors make sure an entity is present, using an empty one when none is given.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MtsInterfaceHistoryTransactions"/> for the pages that list and show it.
    /// </summary>
    public class MtsInterfaceHistoryTransactionsViewModel : BaseEntityWrapper<MtsInterfaceHistoryTransactions>
    {
        #region Constructors

        public MtsInterfaceHistoryTransactionsViewModel(MtsInterfaceHistoryTransactions entity, INavigationContext context)
            : base(entity ?? new MtsInterfaceHistoryTransactions(), context, false)
        {
        }

        /// <summary>
        /// No navigation context is supplied here.
        /// </summary>
        public MtsInterfaceHistoryTransactionsViewModel()
            : base(new MtsInterfaceHistoryTransactions(), null, false)
        {
        }

        #endregion
    }
}

/*
 * Wraps a MtsInterfaceHistoryExclusions entity in BaseEntityWrapper and adds no properties of its
 * own, so views reach the entity only through members of the base.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mts interface history exclusions, as its views show and edit it.
    /// </summary>
    public class MtsInterfaceHistoryExclusionsViewModel : BaseEntityWrapper<MtsInterfaceHistoryExclusions>
    {
        #region Constructors

        /// <summary>
        /// Existing entity: passes false as the base's third argument, where the new-record
        /// constructors of other wrappers pass true.
        /// </summary>
        public MtsInterfaceHistoryExclusionsViewModel(MtsInterfaceHistoryExclusions entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public MtsInterfaceHistoryExclusionsViewModel()
        {
        }

        #endregion
    }
}

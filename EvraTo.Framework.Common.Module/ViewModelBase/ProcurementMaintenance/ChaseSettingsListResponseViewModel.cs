using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance
{
    /// <summary>
    /// A chase settings list response, as its views show and edit it.
    /// </summary>
    public class ChaseSettingsListResponseViewModel : BaseEntityWrapper<ChaseSettingsListResponse>
    {
        private readonly Action _raiseCommandChanges;

        /// <summary>
        /// A row of the chase settings list; a change of any of its values refreshes the list's commands.
        /// </summary>
        public ChaseSettingsListResponseViewModel(ChaseSettingsListResponse entity, INavigationContext navigationContext, Action raiseCommandChanges)
            : this(entity, navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
            PropertyChanged += (sender, e) => _raiseCommandChanges?.Invoke();
        }

        #region Constructors

        public ChaseSettingsListResponseViewModel()
        {
        }

        public ChaseSettingsListResponseViewModel(ChaseSettingsListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

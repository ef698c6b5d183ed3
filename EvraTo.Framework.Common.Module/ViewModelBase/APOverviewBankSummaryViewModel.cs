using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An AP overview bank summary, as its views show and edit it.
    /// </summary>
    public class APOverviewBankSummaryViewModel : BaseEntityWrapper<APOverviewBankSummary>
    {
        #region Constructors

        public APOverviewBankSummaryViewModel(APOverviewBankSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public APOverviewBankSummaryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new APOverviewBankSummary(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

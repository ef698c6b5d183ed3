using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A period end process overview response, as its views show and edit it.
    /// </summary>
    public class PeriodEndProcessOverviewResponseViewModel : BaseEntityWrapper<PeriodEndProcessOverviewResponse>
    {
        #region Constructors

        public PeriodEndProcessOverviewResponseViewModel(PeriodEndProcessOverviewResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PeriodEndProcessOverviewResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

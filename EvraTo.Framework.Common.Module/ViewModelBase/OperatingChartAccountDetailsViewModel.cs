using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An operating chart account details, as its views show and edit it.
    /// </summary>
    public class OperatingChartAccountDetailsViewModel : BaseEntityWrapper<OperatingChartAccountDetails>
    {
        #region Constructors

        public OperatingChartAccountDetailsViewModel(OperatingChartAccountDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A FR ves budget details, as its views show and edit it.
    /// </summary>
    public class FRVesBudgetDetailsViewModel : BaseEntityWrapper<FRVesBudgetDetails>
    {
        #region Constructors

        public FRVesBudgetDetailsViewModel(FRVesBudgetDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

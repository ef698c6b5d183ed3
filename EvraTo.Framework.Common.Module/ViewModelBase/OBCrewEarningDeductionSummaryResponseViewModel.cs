using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew earning deduction summary response, as its views show and edit it.
    /// </summary>
    public class OBCrewEarningDeductionSummaryResponseViewModel : BaseEntityWrapper<OBCrewEarningDeductionSummaryResponse>
    {
        #region Constructors

        public OBCrewEarningDeductionSummaryResponseViewModel(OBCrewEarningDeductionSummaryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OBCrewEarningDeductionSummaryResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

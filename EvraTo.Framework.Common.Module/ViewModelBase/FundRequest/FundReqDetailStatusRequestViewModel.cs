using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fund req detail status request, as its views show and edit it.
    /// </summary>
    public class FundReqDetailStatusRequestViewModel : BaseEntityWrapper<FundReqDetailStatusRequest>
    {
        #region Constructors

        public FundReqDetailStatusRequestViewModel(FundReqDetailStatusRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FundReqDetailStatusRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FundReqDetailStatusRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using System;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A torvalix job approver details, as its views show and edit it.
    /// </summary>
    public class TorvalixJobApproverDetailsViewModel : BaseEntityWrapper<TorvalixJobApproverDetails>
    {
        #region Constructors

        public TorvalixJobApproverDetailsViewModel(TorvalixJobApproverDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

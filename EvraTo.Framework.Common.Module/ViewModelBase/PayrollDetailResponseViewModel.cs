using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payroll detail response, as its views show and edit it.
    /// </summary>
    public class PayrollDetailResponseViewModel : BaseEntityWrapper<PayrollDetailResponse>
    {
        #region Constructors

        public PayrollDetailResponseViewModel(PayrollDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PayrollDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

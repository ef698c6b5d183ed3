using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An accrual order detail, as its views show and edit it.
    /// </summary>
    public class AccrualOrderDetailViewModel : BaseEntityWrapper<AccrualOrderDetail>
    {
        #region Constructors

        public AccrualOrderDetailViewModel()
        {
        }

        public AccrualOrderDetailViewModel(AccrualOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

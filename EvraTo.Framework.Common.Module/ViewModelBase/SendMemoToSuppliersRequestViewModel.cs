using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A send memo to suppliers request, as its views show and edit it.
    /// </summary>
    public class SendMemoToSuppliersRequestViewModel : BaseEntityWrapper<SendMemoToSuppliersRequest>
    {
        #region Constructors

        public SendMemoToSuppliersRequestViewModel(SendMemoToSuppliersRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

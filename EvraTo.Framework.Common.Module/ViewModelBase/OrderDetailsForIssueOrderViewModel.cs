using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An order details for issue order, as its views show and edit it.
    /// </summary>
    public class OrderDetailsForIssueOrderViewModel : BaseEntityWrapper<OrderDetailsForIssueOrder>
    {
        #region Constructors

        public OrderDetailsForIssueOrderViewModel(OrderDetailsForIssueOrder entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

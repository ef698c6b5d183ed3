using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance
{
    /// <summary>
    /// An inventory stock reason codes, as its views show and edit it.
    /// </summary>
    public class InventoryStockReasonCodesViewModel : BaseEntityWrapper<InventoryStockReasonCodes>
    {
        #region Constructors

        public InventoryStockReasonCodesViewModel(InventoryStockReasonCodes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

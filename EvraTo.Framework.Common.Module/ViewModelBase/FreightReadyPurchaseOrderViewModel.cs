using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A freight ready purchase order, as its views show and edit it.
    /// </summary>
    public class FreightReadyPurchaseOrderViewModel : BaseEntityWrapper<FreightReadyPurchaseOrder>
    {
        #region Constructors

        public FreightReadyPurchaseOrderViewModel(FreightReadyPurchaseOrder entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A purchase order detail response, as its views show and edit it.
    /// </summary>
    public class PurchaseOrderDetailResponseViewModel : BaseEntityWrapper<PurchaseOrderDetailResponse>
    {
        #region Constructors

        public PurchaseOrderDetailResponseViewModel()
        {
        }

        public PurchaseOrderDetailResponseViewModel(PurchaseOrderDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}

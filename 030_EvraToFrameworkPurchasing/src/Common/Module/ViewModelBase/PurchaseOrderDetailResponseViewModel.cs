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

        /// <summary>
        /// <see cref="PurchaseOrderDetailResponse.CoyID"/>
        /// </summary>
        public string CoyID
        {
            get { return Entity?.CoyID; }
        }

        /// <summary>
        /// <see cref="PurchaseOrderDetailResponse.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            get { return Entity?.OrderNo; }
        }

        /// <summary>
        /// <see cref="PurchaseOrderDetailResponse.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity?.CmpId; }
        }

        /// <summary>
        /// True when the order holds at least one MD or SDoc document to download.
        /// </summary>
        public bool ShowAllDownloadIcon
        {
            get { return Entity != null && (Entity.MDDocumentCount > 0 || Entity.SDocCount > 0); }
        }

        #endregion
    }
}

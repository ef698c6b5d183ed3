using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.PMSOrders
{
    /// <summary>
    /// A purchase order of a vessel as the planned maintenance order lists show it.
    /// </summary>
    public class VesselOrderSearchResponseViewModel : BaseScrollItem<VesselOrderSearchResponse>
    {
        private string _vesselId;

        public VesselOrderSearchResponseViewModel()
        {
        }

        public VesselOrderSearchResponseViewModel(VesselOrderSearchResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public VesselOrderSearchResponseViewModel(VesselOrderSearchResponse entity, INavigationContext context, string vesselId)
            : base(entity, context)
        {
            _vesselId = vesselId;
        }

        /// <summary>
        /// The vessel the order is for.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// The accounting company of the order.
        /// </summary>
        public string CoyId => Entity?.CoyId;

        public string OrderNumber => Entity?.OrderNumber;

        /// <summary>
        /// The number the freight order is opened with: the order's number.
        /// </summary>
        public string FreightOrderNumber => Entity?.OrderNumber;

        /// <summary>
        /// <see cref="VesselOrderSearchResponse.OrdId"/>
        /// </summary>
        public string OrdId => Entity?.OrdId;

        private bool _isAlreadyLinked;
        private string _departmentName;

        /// <summary>
        /// The order is linked to the certificate already.
        /// </summary>
        public bool IsAlreadyLinked
        {
            get { return _isAlreadyLinked; }
            set { Set(() => IsAlreadyLinked, ref _isAlreadyLinked, value); }
        }

        /// <summary>
        /// The name of the order's department, as the list shows it.
        /// </summary>
        public string DepartmentName
        {
            get { return _departmentName; }
            set { Set(() => DepartmentName, ref _departmentName, value); }
        }

        #region Order details

        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType? PurchaseOrderType => Entity?.PurchaseOrderType;

        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus? PurchaseOrderStatus => Entity?.PurchaseOrderStatus;

        public string OrderName => Entity?.OrderName;

        public System.DateTime? RequestedDate => Entity?.RequestedDate;

        public System.DateTime? OrderDate => Entity?.OrderDate;

        public string ExpectedDeliveryPort => Entity?.ExpectedDeliveryPort;

        public System.DateTime? ExpectDeliveryDate => Entity?.ExpectDeliveryDate;

        public string SystemAreaId => Entity?.SystemAreaId;

        public string ComponentId => Entity?.ComponentId;

        public string AccountId => Entity?.AccountId;

        #endregion
    }
}

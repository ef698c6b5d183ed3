using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    /// <summary>
    /// What the order line screens are opened with: the vessel and order the lines belong to,
    /// whether they are edited, and, for a requisition raised from a certificate, the certificate
    /// it is raised for.
    /// </summary>
    public class OrderLineParameters
    {
        public OrderLineParameters()
        {
        }

        /// <summary>
        /// navigationContext: the screen the lines are opened from.
        /// </summary>
        public OrderLineParameters(INavigationContext navigationContext)
        {
            NavigationContext = navigationContext;
        }

        public INavigationContext NavigationContext { get; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public PurchaseOrderType OrderType { get; set; }

        public string OrderNumber { get; set; }

        public bool IsEditMode { get; set; }

        public bool NavigateToOrderLine { get; set; }

        public string VesselCertificateLogId { get; set; }

        public string VesselCertificateId { get; set; }

        public bool IsFromCertificate { get; set; }

        public string ParentId { get; set; }
    }
}

/*
 * Carries VesselId, AccountingCompanyId and SupplierId for fetching orders by vessel and supplier.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOrdersByVesselSupplierRequest
    {
        #region Properties

        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string SupplierId { get; set; }

        #endregion
    }
}

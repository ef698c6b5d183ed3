/*
 * Keys the supplier list lookup by VesselId and AccountingCompanyId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetSupplierListByVesselRequest
    {
        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}

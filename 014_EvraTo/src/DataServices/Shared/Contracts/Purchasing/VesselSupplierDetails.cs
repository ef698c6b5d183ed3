namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The vessel supplier details returned by GetSupplierListByVessel.
    /// </summary>
    public class VesselSupplierDetails
    {
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
    }
}

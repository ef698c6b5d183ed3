namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The vessel supplier details returned by GetSupplierListByVessel.
    /// </summary>
    public class VesselSupplierDetails
    {
    }
}

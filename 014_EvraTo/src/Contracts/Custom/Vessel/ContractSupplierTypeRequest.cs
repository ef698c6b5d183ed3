
/*
 * Request body holding just the VesselId string, which is null when unset.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class ContractSupplierTypeRequest
    {
        public string VesselId { get; set; }
    }
}

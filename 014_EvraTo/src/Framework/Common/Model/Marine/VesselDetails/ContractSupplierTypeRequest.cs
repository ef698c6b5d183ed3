/*
 * Requests by vessel identifier; a null FetchOnlyInternalContract is distinct from false.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class ContractSupplierTypeRequest
    {
        public string VesselIdentifier { get; set; }

        public bool? FetchOnlyInternalContract { get; set; }
    }
}

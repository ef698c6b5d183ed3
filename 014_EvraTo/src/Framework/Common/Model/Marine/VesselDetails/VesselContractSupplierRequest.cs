/*
 * Save payload wrapping one contract-supplier record and an optional RefetchAfterSave flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselContractSupplierRequest
    {
        public VesselContractSupplierDetails VesContractSupplierDetails {  get; set; }

        public bool? RefetchAfterSave { get; set; }
    }
}

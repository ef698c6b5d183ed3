/*
 * Ties a contract supplier type and area, by CstId, to one VesselContractSupplierDetails that has
 * the same CstId field.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class ContractSupplierTypeDetails
    {
        public string CstId { get; set; } = null!;

        public string CstArea { get; set; } = null!;

        public string CstContractSupplierType { get; set; } = null!;

        public virtual VesselContractSupplierDetails VesselContractSupplier { get; set; }= null!;
    }
}

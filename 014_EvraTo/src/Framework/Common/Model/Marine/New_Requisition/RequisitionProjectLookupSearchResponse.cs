/*
 * One project lookup row pairing PrjId with PrjDesc.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionProjectLookupSearchResponse
    {
        public string PrjId { get; set; }
        public string PrjDesc { get; set; }
    }
}

/*
 * Carries the same two fields as RequisitionAccCodeDetailsResponse: ChdDesc and AccId.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionAccountCodesForVesselResponse
    {
        public string ChdDesc { get; set; }
        public string AccId { get; set; }
    }
}

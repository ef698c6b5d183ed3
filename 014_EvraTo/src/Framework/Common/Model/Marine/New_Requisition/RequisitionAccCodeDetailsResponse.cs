/*
 * One row pairing an AccId with its ChdDesc text.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionAccCodeDetailsResponse
    {
        public string ChdDesc { get; set; }
        public string AccId { get; set; }
    }
}

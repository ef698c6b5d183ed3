/*
 * Holds a vessel's accounting company id, its currency and local currency, and its
 * WelnerenAuxcode.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionVesselAccountResponse
    {
        public string CoyId { get; set; }
        public string CoyCurr { get; set; }
        public string WelnerenAuxcode { get; set; }
        public string CoyLocalCurr { get; set; } 
    }
}

/*
 * One vessel auxiliary row: WelnerenId, vessel name, WelnerenAuxcode, VmoDesc and CoyId, with a
 * NumberOfRows count on each row.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionVesselAuxListResponse
    {
        public string WelnerenId { get; set; }
        public string WelnerenVesselName { get; set; }
        public string WelnerenAuxcode { get; set; }
        public string VmoDesc { get; set; }
        public string CoyId { get; set; }
        public int NumberOfRows { get; set; }
    }
}

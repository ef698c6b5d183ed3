/*
 * One crew rank row: RnkId, RnkDesc and a NumberOfRows count on each row.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionCrewRankListResponse
    {
        public string RnkId { get; set; }
        public string RnkDesc { get; set; }
        public int NumberOfRows { get; set; }
    }
}

/*
 * Holds one rank's man-hours, of the kind listed in HDMReportWorkOrder.WorkOrderRanks. It carries
 * an HrwId, a name shared with that parent, and an HmrId, a name shared with
 * HDMWorkOrderMappedRanks. ManHours is a nullable decimal, so fractional hours or no figure can be
 * stored.
 */
#region NameSpaces

using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMReportWorkOrderRank
    {
        public string HwrId { get; set; }
        public string HrwId { get; set; }
        public string RnkId { get; set; }
        public decimal? ManHours { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string HmrId { get; set; }
    }
}

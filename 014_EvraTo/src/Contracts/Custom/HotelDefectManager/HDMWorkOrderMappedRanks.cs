/*
 * Holds one rank mapped to a work order, as listed in HDMWorkOrder.MappedRanks, with a nullable
 * decimal ManHours so fractional hours or no figure can be stored.
 */
#region NameSpaces

using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMWorkOrderMappedRanks
    {
        public string HmrId { get; set; }

        public string RnkId { get; set; }

        public string Rank { get; set; }

        public decimal? ManHours { get; set; }

        public bool IsDeleted { get; set; }
        public string RankShortCode { get; set; }
    }
}

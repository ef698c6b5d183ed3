/*
 * Header-statistics query in which the vessel, crew, CrewIdTp and user ids are all optional.
 */
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class StatisticHeaderRequest
    {
        public string? VesselId { get; set; }
        public string? CrewId { get; set; }
        public string? CrewIdTp { get; set; }
        public string? UserId { get; set; }
    }
}

/*
 * Asks for grade consumption rows of one vessel's LosId, narrowed by grade category and attribute,
 * with IsReportClosed defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilGradeConsumptionRequest
    {
        public string VesselId { get; set; }
        public string LosId { get; set; }
        public string GradeCategoryId { get; set; }
        public string MlaIdAttribute { get; set; }
        public bool IsReportClosed { get; set; }
    }
}

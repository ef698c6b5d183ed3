/*
 * Holds the analysis and risk text recorded for the report identified by ImrId.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccInitialFinding
    {
        public string ImrId { get; set; }
        public string Analysis { get; set; }
        public string Risk { get; set; }
    }
}

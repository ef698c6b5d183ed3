/*
 * Holds one crew rank together with its department and one crew member as flat string properties
 * with no logic. Every property starts null until a caller or serializer assigns it.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ResponsibleRankDetail
    {
        public string CrewRankId { get; set; }

        public string CrewRankShortCode { get; set; }

        public string CrewRankDescription { get; set; }

        public string DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string DepartmentShortCode { get; set; }

        public string CrewId { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewLastName { get; set; }

        public string CrewIdTp { get; set; }
    }
}

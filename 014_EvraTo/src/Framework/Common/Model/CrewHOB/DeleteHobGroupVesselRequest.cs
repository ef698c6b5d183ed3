/*
 * Names a vessel, a HOB group and a report, with a flag for whether the active report is also
 * affected.
 */
namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class DeleteHobGroupVesselRequest
    {
        public string VesselId { get; set; }

        public string HobGroupId { get; set; }

        public string HobReportId { get; set; }

        public bool RemoveVesselFromActiveReport { get; set; }
    }
}

/*
 * Carries the identifiers used to request policy details: crew, assignment, service, template and
 * vessel strings, plus an optional nullable SFCType.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPolicyDetailRequest
    {
        public string CrewId { get; set; }

        public string PolicyAssignmentId { get; set; }

        public string ServiceId { get; set; }

        public string TemplateId { get; set; }

        public string VesselId { get; set; }

        public int? SFCType { get; set; }
    }
}

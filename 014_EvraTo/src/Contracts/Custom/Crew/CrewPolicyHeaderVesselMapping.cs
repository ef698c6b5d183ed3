/*
 * Links an SfpId to a CmpId and VesId pair. IsCancelled is nullable, so null stays distinct from
 * false.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPolicyHeaderVesselMapping
    {
        public string CmpId { get; set; }

        public string VesId { get; set; }

        public string SfpId { get; set; }

        public bool? IsCancelled { get; set; }
    }
}

/*
 * Request filter for an off-signer lookup: a crew pool id, a nullable day window and a service id.
 */
namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewMOOffSignerDetailRequest
    {
        public string CrewPoolId { get; set; }
        public int? SigningOffInNextDays { get; set; }
        public string ServiceId { get; set; }
    }

}

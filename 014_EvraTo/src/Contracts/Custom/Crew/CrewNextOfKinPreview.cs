/*
 * Short next-of-kin entry: an id plus beneficiary and dependant flags, both false unless set.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewNextOfKinPreview
    {
        public string NextOfKinId { get; set; }
        public bool IsBeneficiary { get; set; }
        public bool IsDependant { get; set; }
    }
}

/*
 * Single contact entry as listed in OnboardCrewNextOfKinDetailResponse.ContactDetails, with the
 * Ccn fields plus NokId and CntId. CcnPrimary and CcnActive are plain bools that default to false.
 */
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class CrewKinContactDetails
    {
        public string? NokId { get; set; }
        public string? CcnId { get; set; }
        public bool CcnPrimary { get; set; }
        public string? CcnValue { get; set; }
        public string? CctId { get; set; }
        public string? CcnNote { get; set; }
        public string? TelexPrefix { get; set; }
        public bool CcnActive { get; set; }
        public string? CntId { get; set; }
    }
}

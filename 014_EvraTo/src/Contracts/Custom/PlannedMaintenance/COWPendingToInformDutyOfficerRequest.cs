/*
 * Carries VesId and a crew member given as CrwId plus CrwIdTp. Each is an optional string that is
 * left out when null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWPendingToInformDutyOfficerRequest")]
    public class COWPendingToInformDutyOfficerRequest
    {
        [DataMember(Name = "VesId", IsRequired = false, EmitDefaultValue = false)]
        public string VesId { get; set; }
        [DataMember(Name = "CrwId", IsRequired = false, EmitDefaultValue = false)]
        public string CrwId { get; set; }
        [DataMember(Name ="CrwIdTp",IsRequired=false,EmitDefaultValue=false)]
        public string CrwIdTp { get; set; }
    }
}

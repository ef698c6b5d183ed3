/*
 * Carries a closure submission for one PpwId on VesselId. The acting crew member is given as CrwId
 * with CrwIdTp and RankId, alongside a UserId and a RoleId. The submission ends with a list of
 * attribute values typed as WorkPlanningAttributeValueResponse from the WorkPlanning model
 * namespace. All members are optional and omitted when null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWClosureRequest")]
    public class COWClosureRequest
    {
        [DataMember(Name = "PpwId", IsRequired = false, EmitDefaultValue = false)]
        public string PpwId { get; set; }

        [DataMember(Name = "VesselId", IsRequired = false, EmitDefaultValue = false)]
        public string VesselId { get; set; }

        [DataMember(Name = "CrwId", IsRequired = false, EmitDefaultValue = false)]
        public string CrwId { get; set; }

        [DataMember(Name = "RankId", IsRequired = false, EmitDefaultValue = false)]
        public string RankId { get; set; }

        [DataMember(Name = "CrwIdTp", IsRequired = false, EmitDefaultValue = false)]
        public string CrwIdTp { get; set; }

        [DataMember(Name = "UserId", IsRequired = false, EmitDefaultValue = false)]
        public string UserId { get; set; }
        
        [DataMember(Name = "RoleId", IsRequired = false, EmitDefaultValue = false)]
        public string RoleId { get; set; }

        /// <summary>
        /// A response type from the shared WorkPlanning model is reused here as request input. A
        /// null list is left out, while an empty one is written as empty.
        /// </summary>
        [DataMember(Name = "AttributeValues", IsRequired = false, EmitDefaultValue = false)]
        public List<WorkPlanningAttributeValueResponse> AttributeValues { get; set; }
        
    }
}

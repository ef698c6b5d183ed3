/*
 * Pairs an approver identity (ApprovedByUsrId, ApprovedByRoleId, ApprovedByCrwId with
 * ApprovedByCrwIdTp, and ApprovedByRnkId) for VesId with a list of job rows. Every member is an
 * optional string or a list, and a member that is null is left out of the serialized form.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWAwaitingAreaAuthorityApprovalRequest")]
    public class COWAwaitingAreaAuthorityApprovalRequest
    {
        [DataMember(Name = "VesId", IsRequired = false, EmitDefaultValue = false)]
        public string VesId { get; set; }
        
        [DataMember(Name = "ApprovedByUsrId", IsRequired = false, EmitDefaultValue = false)]
        public string ApprovedByUsrId { get; set; }

        [DataMember(Name = "ApprovedByRoleId", IsRequired = false, EmitDefaultValue = false)]
        public string ApprovedByRoleId { get; set; }

        [DataMember(Name = "ApprovedByCrwId", IsRequired = false, EmitDefaultValue = false)]
        public string ApprovedByCrwId { get; set; }
        
        [DataMember(Name = "ApprovedByCrwIdTp", IsRequired = false, EmitDefaultValue = false)]
        public string ApprovedByCrwIdTp { get; set; }

        [DataMember(Name = "ApprovedByRnkId", IsRequired = false, EmitDefaultValue = false)]
        public string ApprovedByRnkId { get; set; }


        /// <summary>
        /// Reuses the response row type as input, so each row here carries every field that type
        /// defines. A null list is omitted, while an empty list is written as an empty element.
        /// </summary>
        [DataMember(Name = "AreaAuthorityApprovalDetail", IsRequired = false, EmitDefaultValue = false)]
        public List<COWAwaitingAreaAuthorityApprovalResponse> AreaAuthorityApprovalDetail { get; set; }


    }

}

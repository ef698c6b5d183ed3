/*
 * Wraps one optional VesselId string, which is omitted when null. It matches
 * COWPendingJsaApprovalDetailRequest member for member under a different contract name.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWPendingPermitApprovalDetailRequest")]
    public class COWPendingPermitApprovalDetailRequest
    {
        #region Datamember

        [DataMember(Name = "VesselId", IsRequired = false, EmitDefaultValue = false)]
        public string VesselId { get; set; }


        #endregion
    }
}

/*
 * Wraps a single optional VesselId string, which is left out of the serialized form when null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWPendingJsaApprovalDetailRequest")]
    public class COWPendingJsaApprovalDetailRequest
    {
        #region Datamember

        [DataMember(Name = "VesselId", IsRequired = false, EmitDefaultValue = false)]
        public string VesselId { get; set; }
        
        #endregion
    }
}

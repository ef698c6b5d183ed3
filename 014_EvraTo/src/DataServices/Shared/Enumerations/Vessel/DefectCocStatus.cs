/*
 * Lists the states of a defect's CoC. The first three members key on prefixed codes 60 to 62, and
 * the last four key on their member names.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectCocStatus
    {
        [EnumValueData(Name = "Pending", KeyValue = "GLAS00000060")]
        Pending,
        
        [EnumValueData(Name = "Approved", KeyValue = "GLAS00000061")]
        Approved,
        
        [EnumValueData(Name = "Not Required", KeyValue = "GLAS00000062")]
        NotRequired,
        [EnumValueData(Name = "Accepted", KeyValue = "Accepted")]
        Accepted,
        [EnumValueData(Name = "Co C Raised", KeyValue = "CoCRaised")]
        CoCRaised,
        /// <summary>
        /// The key keeps the underscore that the member name has, while the Name puts a space in
        /// its place.
        /// </summary>
        [EnumValueData(Name = "AWAITING RM", KeyValue = "AWAITING_RM")]
        AWAITING_RM,
        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval
    }
}

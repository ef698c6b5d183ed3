using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RENTEVIAStatus
    {
        /// <summary>
        /// Values are not in workflow order. Approved is 0, so a default-initialised RENTEVIAStatus
        /// reads as Approved.
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "GLAS00000001")]
        Approved = 0,

        [EnumValueData(Name = "Pending", KeyValue = "GLAS00000002")]
        Pending = 1,

        /// <summary>
        /// Pending (key 00002) and ApprovalPending (key 00012) are separate states with separate
        /// keys.
        /// </summary>
        [EnumValueData(Name = "Approval Pending", KeyValue = "GLAS00000012")]
        ApprovalPending = 2,

        [EnumValueData(Name = "Reject", KeyValue = "GLAS00000013")]
        Reject = 3    
        
    }
}

using System.Linq;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for OB Transaction Status.
    /// Key,Value pair of key as lookup code and value as the description of each OB Transaction Status
    /// These are Lookup Types
    /// </summary>   
    public enum OBTransactionStatus
    {
        /// <summary>
        /// Name holds the display text and KeyValue the lookup code. The integer position of each
        /// member does not follow the code order: Approved is 2 but its code is GLAS00000041.
        /// </summary>
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "GLAS00000039")]
        AwaitingApproval,
        [EnumValueData(Name = "Reject", KeyValue = "GLAS00000040")]
        Rejected,
        [EnumValueData(Name = "Approve", KeyValue = "GLAS00000041")]
        Approved,
        [EnumValueData(Name = "Submitted to Office", KeyValue = "GLAS00000066")]
        SubmittedtoOffice,
        [EnumValueData(Name = "Closed", KeyValue = "GLAS00000067")]
        Closed,
        [EnumValueData(Name = "Paid Onboard", KeyValue = "GLAS00000086")]
        PaidOnboard,
        [EnumValueData(Name = "Paid At Office", KeyValue = "GLAS00000087")]
        PaidAtOffice
    }

}

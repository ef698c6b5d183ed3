/*
 * Lists ten environmental record statuses with spaced display Names and keys matching the member
 * names; implicit values run from 0 for Reopen to 9 for Finished, so Reopen is the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Environmental Status.
    /// </summary>
    public enum EnvironmentalStatus
    {
        [EnumValueData(Name = "Reopen", KeyValue = "Reopen")]
        Reopen,

        [EnumValueData(Name = "In Process", KeyValue = "InProcess")]
        InProcess,

        /// <summary>
        /// Values are plain sequence numbers, not flags: InProcess (1) | Published (2) gives 3,
        /// which is Deleted.
        /// </summary>
        [EnumValueData(Name = "Published", KeyValue = "Published")]
        Published,

        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Verified", KeyValue = "Verified")]
        Verified,

        [EnumValueData(Name = "Finished", KeyValue = "Finished")]
        Finished
    }
}

/*
 * Thirteen fixed-asset states, valued 0 to 12 in declaration order, each with an EnumValueData
 * display Name and a KeyValue repeating the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Fixed Asset Status.
    /// </summary>
    public enum FixedAssetStatus
    {
        /// <summary>
        /// Sold is first, so it is the value 0 that an unset field of this type holds. New is 8.
        /// </summary>
        [EnumValueData(Name = "Sold", KeyValue = "Sold")]
        Sold,

        [EnumValueData(Name = "Dismantled", KeyValue = "Dismantled")]
        Dismantled,

        [EnumValueData(Name = "Transferred", KeyValue = "Transferred")]
        Transferred,

        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "For Disposal", KeyValue = "ForDisposal")]
        ForDisposal,

        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted,

        [EnumValueData(Name = "Fully Depreciated", KeyValue = "FullyDepreciated")]
        FullyDepreciated,

        [EnumValueData(Name = "Disposed", KeyValue = "Disposed")]
        Disposed,

        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        /// <summary>
        /// Fully_Depreciated (9) shows the same Name as FullyDepreciated (6). Only the KeyValue,
        /// which keeps the underscore, and the integer tell them apart.
        /// </summary>
        [EnumValueData(Name = "Fully Depreciated", KeyValue = "Fully_Depreciated")]
        Fully_Depreciated,

        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        Inactive,

        [EnumValueData(Name = "Not Activated", KeyValue = "NotActivated")]
        NotActivated,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending
    }
}

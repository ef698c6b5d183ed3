/*
 * Lists the report type codes, and each member's EnumValueData gives its own name as both Name and
 * KeyValue. Values follow position, from NEARMISS at 0 to UnsafeActAndCondition at 6.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Office HazOcc report type codes.
    /// </summary>
    public enum OfficeHazOccTypeCodes
    {
        [EnumValueData(Name = "NEARMISS", KeyValue = "NEARMISS")]
        NEARMISS,

        /// <summary>
        /// NearMiss is a member apart from NEARMISS: their key strings differ only in case, and
        /// their values are 1 and 0.
        /// </summary>
        [EnumValueData(Name = "NearMiss", KeyValue = "NearMiss")]
        NearMiss,

        [EnumValueData(Name = "OccIllness", KeyValue = "OccIllness")]
        OccIllness,

        [EnumValueData(Name = "RiskRatingAll", KeyValue = "RiskRatingAll")]
        RiskRatingAll,

        [EnumValueData(Name = "SafeActAndCondition", KeyValue = "SafeActAndCondition")]
        SafeActAndCondition,

        [EnumValueData(Name = "ThirdPartyAccident", KeyValue = "ThirdPartyAccident")]
        ThirdPartyAccident,

        [EnumValueData(Name = "UnsafeActAndCondition", KeyValue = "UnsafeActAndCondition")]
        UnsafeActAndCondition
    }
}

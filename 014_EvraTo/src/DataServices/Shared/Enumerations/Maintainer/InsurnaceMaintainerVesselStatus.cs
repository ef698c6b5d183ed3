/*
 * Lists vessel statuses for the insurance maintainer, each keyed by a zero-padded two-digit
 * string.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum InsurnaceMaintainerVesselStatus
    {
        /// <summary>
        /// The keys skip 03 and 07 to 10, so they cannot be worked out from a member's position.
        /// For example, MTSExternal is the sixth member, integer 5, yet its key is 11.
        /// </summary>
        [EnumValueData(Name = "In Management", KeyValue = "01")]
        InManagement,

        [EnumValueData(Name = "Left Management run out period", KeyValue = "02")]
        LeftManagementrunoutperiod,

        [EnumValueData(Name = "New Business", KeyValue = "04")]
        NewBusiness,

        [EnumValueData(Name = "New Building", KeyValue = "05")]
        NewBuilding,

        [EnumValueData(Name = "Entering Management", KeyValue = "06")]
        EnteringManagement,

        [EnumValueData(Name = "MTS - External", KeyValue = "11")]
        MTSExternal
    }

}

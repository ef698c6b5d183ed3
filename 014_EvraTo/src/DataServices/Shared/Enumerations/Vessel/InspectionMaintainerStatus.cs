/*
 * Lists three maintainer statuses in the order Submitted (0), Draft (1), Prepared (2), so an unset
 * field reads as Submitted, not Draft.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Inspection Maintainer Status.
    /// </summary>
    public enum InspectionMaintainerStatus
    {
        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        [EnumValueData(Name = "Prepared", KeyValue = "Prepared")]
        Prepared
    }
}

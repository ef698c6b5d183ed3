/*
 * Drydock attribute lookup codes. VarianceAssignedTo uses identical text for Name and KeyValue,
 * while AssignedTo's Name has a space.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DrydockAttributeLookupCode
    {
        [EnumValueData(Name = "VarianceAssignedTo", KeyValue = "VarianceAssignedTo")]
        VarianceAssignedTo = 0,
        [EnumValueData(Name = "Assigned To", KeyValue = "AssignedTo")]
        AssignedTo = 1
    }
}

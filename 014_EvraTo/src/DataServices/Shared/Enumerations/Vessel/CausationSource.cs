/*
 * Tells whether a causation record comes from a defect or an inspection finding, each keyed by an
 * opaque code.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum CausationSource
    {
        [EnumValueData(Name = "Defect", KeyValue = "GLAS00000546")]
        Defect,

        [EnumValueData(Name = "Inspection Finding", KeyValue = "GLAS00000567")]
        InspectionFinding
    }
}

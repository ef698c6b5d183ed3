/*
 * Lists inspection finding kinds with display Names and keys; All is value 0 and so the default of
 * an unset field, while Deficiencies to NCR take 1 to 4.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Inspection Finding Type.
    /// </summary>
    public enum InspectionFindingType
    {
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Deficiencies", KeyValue = "Deficiencies")]
        Deficiencies,

        [EnumValueData(Name = "Recommendations", KeyValue = "Recommendations")]
        Recommendations,

        [EnumValueData(Name = "Observations", KeyValue = "Observations")]
        Observations,

        [EnumValueData(Name = "NCR", KeyValue = "NCR")]
        NCR
    }
}

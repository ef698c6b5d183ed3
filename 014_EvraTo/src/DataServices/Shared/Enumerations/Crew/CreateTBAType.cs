/*
 * Ways a TBA entry can be created: by rotation, by a plan-until date, or by start and end dates.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Create TBA Type.
    /// </summary>
    public enum CreateTBAType
    {
        /// <summary>
        /// ByRotation is value 0 and the default of an unset field.
        /// </summary>
        [EnumValueData(Name = "By Rotation", KeyValue = "ByRotation")]
        ByRotation,

        [EnumValueData(Name = "By Plan Until Date", KeyValue = "ByPlanUntilDate")]
        ByPlanUntilDate,

        [EnumValueData(Name = "Start And End Date", KeyValue = "StartAndEndDate")]
        StartAndEndDate
    }
}

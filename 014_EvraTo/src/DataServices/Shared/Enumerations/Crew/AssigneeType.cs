/*
 * Lists the assignee choices, from a seafarer to a team, pool, user or office, each with a display
 * name and a text key equal to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Assignee Type.
    /// </summary>
    public enum AssigneeType
    {
        /// <summary>
        /// Seafarer is value 0 and the default of an unset field.
        /// </summary>
        [EnumValueData(Name = "Seafarer", KeyValue = "Seafarer")]
        Seafarer,

        [EnumValueData(Name = "Add To Seafarer", KeyValue = "AddToSeafarer")]
        AddToSeafarer,

        [EnumValueData(Name = "Add To Me", KeyValue = "AddToMe")]
        AddToMe,

        [EnumValueData(Name = "Add To Team", KeyValue = "AddToTeam")]
        AddToTeam,

        [EnumValueData(Name = "Add To Pool", KeyValue = "AddToPool")]
        AddToPool,

        [EnumValueData(Name = "Add To User", KeyValue = "AddToUser")]
        AddToUser,

        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office
    }
}

/*
 * Declares an empty class with no members, so instances hold no data.
 */
namespace EvraTo.Contracts.DtoClasses.WorkOrderMainTypes.ScheduleTaskTypes
{
    public class ScheduleTaskHserisks
    {
    }
}

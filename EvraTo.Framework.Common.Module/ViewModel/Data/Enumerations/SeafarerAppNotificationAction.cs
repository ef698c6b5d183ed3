/*
 * Lists seafarer app notification actions valued by position; an unset value is Runway (0), not
 * Default, which is 9.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Seafarer app notification action.
    /// </summary>
    public enum SeafarerAppNotificationAction
    {
        Runway,
        DocumentInsert,
        PayslipInsert,
        Lineup,
        LineupOffsigner,
        Task,
        CrewTask,
        DocumentCheck,
        GetTaskDetails,
        Default,
        TasksAssigned
    }
}

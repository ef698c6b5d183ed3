/*
 * Lists seafarer notification template types with implicit positional values, Runway 0 through
 * CICTask 11; inserting or reordering members shifts every later value.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Seafarer notification template type.
    /// </summary>
    public enum SeafarerNotificationTemplateType
    {
        Runway,
        MobileDocumentAdd_Insert,
        MobileDocumentUpdate_Update,
        CrewMobilePaySlip,
        Lineup,
        TasksAssigned,
        GANGWAY,
        AddTasks,
        TaskDetail,
        ShowAssignmentDetail,
        UnassignTask,
        CICTask
    }
}

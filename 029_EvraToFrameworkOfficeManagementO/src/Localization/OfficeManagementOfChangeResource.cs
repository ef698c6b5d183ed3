
namespace EvraTo.Framework.OfficeManagementOfChange.Localization
{
    /// <summary>
    /// Texts the module's views show (after a red "Note: " label).
    /// </summary>
    public static class OfficeManagementOfChangeResource
    {
        /// <summary>
        /// The escalation dialog's note above the role and responder.
        /// </summary>
        public static string MessageTaskDialogReview => "Review the tasks and the risk assessment before the escalation is sent.";

        /// <summary>
        /// The note above the task escalation list.
        /// </summary>
        public static string MessageRestoreTask => "A deleted task can be restored until the escalation is saved.";
    }
}

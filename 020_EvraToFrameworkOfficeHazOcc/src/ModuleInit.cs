/*
 * Describes the office HazOcc module to the framework. GetModuleInfo gives its name and icon
 * resource, and RegisterViews pairs each view type with its view model under a string key in the
 * "OfficeHazOcc" module. Navigation opens a screen by key, so each key here must match the
 * caller's string exactly, misspellings included. Renaming a key without changing its caller
 * leaves that screen unreachable by that key.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc
{
    /// <summary>
    /// Defines the parameters of the office HazOcc module: its name and the views that
    /// OfficeHazOccNavigation opens by key.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// <see cref="BaseModuleInit.GetModuleInfo"/>
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name is the same string that every RegisterView call below passes as its module,
            // so change them together.
            return new ModuleInfo("OfficeHazOcc", new ResourceIcon("OfficeHazOccGeometry"), false);
        }

        /// <summary>
        /// <see cref="BaseModuleInit.RegisterViews"/>
        /// </summary>
        /// <param name="moduleService">Interface for module-related services</param>
        public override void RegisterViews(IModuleService moduleService)
        {
            // The start view is opened under two keys ("OfficeHazOcsStartView" by NavigateToOfficeStartExisting).
            moduleService.RegisterView<View.OfficeHazOccStartView, ViewModel.OfficeHazOccStartViewModel>("OfficeHazOcc", "OfficeHazOccStartView");
            // Both keys register the same view and view-model pair, so either key opens the same
            // start screen.
            moduleService.RegisterView<View.OfficeHazOccStartView, ViewModel.OfficeHazOccStartViewModel>("OfficeHazOcc", "OfficeHazOcsStartView");
            // The dashboard, under the key its navigation constant names (OfficeHazoccDashboardView).
            moduleService.RegisterView<View.OfficeHazoccDashboardView, ViewModel.OfficeHazoccDashboardViewModel>("OfficeHazOcc", "OfficeHazoccDashboardView");

            //add reports
            moduleService.RegisterView<View.AddHazOcc.AddOfficeHazOccView, ViewModel.AddHazOcc.AddOfficeHazOccViewModel>("OfficeHazOcc", "AddOfficeHazOccView");
            // Report-creation dialogs follow, one key per report type. The start list's
            // AddHazOccReport chooses among them through the navigation service.
            moduleService.RegisterView<View.AddHazOcc.UnsafeAct.AddOfficeUnsafeActView, ViewModel.AddHazOcc.UnsafeAct.AddOfficeUnsafeActViewModel>("OfficeHazOcc", "AddOfficeUnsafeActView");
            moduleService.RegisterView<View.AddHazOcc.SafeAct.AddOfficeSafeActView, ViewModel.AddHazOcc.SafeAct.AddOfficeSafeActViewModel>("OfficeHazOcc", "AddOfficeSafeActView");
            // The view-model type is spelt AddOfficeUnsafeCoditionViewModel while the key says
            // Condition. Lookups match only the key string, not the type name.
            moduleService.RegisterView<View.AddHazOcc.UnsafeCondition.AddOfficeUnsafeConditionView, ViewModel.AddHazOcc.UnsafeCondition.AddOfficeUnsafeCoditionViewModel>("OfficeHazOcc", "AddOfficeUnsafeConditionView");
            moduleService.RegisterView<View.AddHazOcc.NearMiss.AddOfficeNearMissView, ViewModel.AddHazOcc.NearMiss.AddOfficeNearMissViewModel>("OfficeHazOcc", "AddOfficeNearMissView");
            moduleService.RegisterView<View.AddHazOcc.Incident.AddOfficeIncidentView, ViewModel.AddHazOcc.Incident.AddOfficeIncidentViewModel>("OfficeHazOcc", "AddOfficeIncidentView");
            // The accident key is the only report key here that includes "HazOcc", so callers must
            // use it exactly as written.
            moduleService.RegisterView<View.AddHazOcc.Accident.AddOfficeHazOccAccidentView, ViewModel.AddHazOcc.Accident.AddOfficeHazOccAccidentViewModel>("OfficeHazOcc", "AddOfficeHazOccAccidentView");

            //dialogs
            moduleService.RegisterView<View.Summary.OfficeHazOccViewDescriptionAndCommentView, ViewModel.Summary.OfficeHazOccViewDescriptionAndCommentViewModel>("OfficeHazOcc", "OfficeHazOccViewDescriptionAndCommentView");
            // Edits one witness's details and belongs with the statement dialog registered below.
            moduleService.RegisterView<View.Accident.OfficeHazOccWitnessDetailEditView, ViewModel.Accident.OfficeHazOccWitnessDetailEditViewModel>("OfficeHazOcc", "OfficeHazOccWitnessDetailEditView");
            // The navigation opens the statement dialog under the key spelt "Detials".
            moduleService.RegisterView<View.Accident.OfficeHazOccStatementDetailsDialogView, ViewModel.Accident.OfficeHazOccStatementDetailsDialogViewModel>("OfficeHazOcc", "OfficeHazOccStatementDetialsDialogView");
            // CloseReportAsync reaches this dialog through NavigateToOfficeHazOccCloseReport once
            // validation and the sign-off checks pass.
            moduleService.RegisterView<View.Manage.CloseOfficeHazOccReportView, ViewModel.Manage.CloseOfficeHazOccReportViewModel>("OfficeHazOcc", "CloseOfficeHazOccReportView");
            // Used for closed reports. The start list offers Reopen only when the report's
            // IsClosed is true.
            moduleService.RegisterView<View.Manage.ReOpenOfficeHazOccReportView, ViewModel.Manage.ReOpenOfficeHazOccReportViewModel>("OfficeHazOcc", "ReOpenOfficeHazOccReportView");
            // Shows the comment entered when a report was reopened.
            moduleService.RegisterView<View.Manage.ShowOfficeReportReopenCommentView, ViewModel.Manage.ShowOfficeReportReopenCommentViewModel>("OfficeHazOcc", "ShowOfficeReportReopenCommentView");
            moduleService.RegisterView<View.Recommendations.OfficeHazOccCorrectionsEditView, ViewModel.Recommendations.OfficeHazOccCorrectionsEditViewModel>("OfficeHazOcc", "OfficeHazOccCorrectionsEditView");
            // The key follows the view-model name, OfficeHazOccCloseActionViewModel, not the view
            // class OfficeHazOccCorrectionsCloseView, so search by the key when tracing callers.
            moduleService.RegisterView<View.Recommendations.OfficeHazOccCorrectionsCloseView, ViewModel.Recommendations.OfficeHazOccCloseActionViewModel>("OfficeHazOcc", "OfficeHazOccCloseActionView");
            // Edits a report's notification entries.
            moduleService.RegisterView<View.Notification.OfficeHazOccNotificationEditView, ViewModel.Notification.OfficeHazOccNotificationEditViewModel>("OfficeHazOcc", "OfficeHazOccNotificationEditView");
            // Lists pending actions and is opened under its own key like the other dialogs.
            moduleService.RegisterView<View.PendingActions.ViewOfficePendingActionsView, ViewModel.PendingActions.ViewOfficePendingActionsViewModel>("OfficeHazOcc", "ViewOfficePendingActionsView");
        }
    }
}

/*
 * Opens the OfficeHazOcc module's screens by passing a module name and a view name to the injected
 * navigation service from the base class. Most methods open a modal dialog with the caller's
 * navigation context and pass the parameter through untouched. Two methods return to an already
 * open start view instead. The corrections and close-action methods build a string-keyed
 * dictionary from separate arguments, so the key spellings are the contract with the receiving
 * view. No state is kept beyond the navigation service.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc
{
    using System;
    using System.Collections.Generic;

    using EvraTo.Framework.Common.Services;

    public class OfficeHazOccNavigation : BaseModuleNavigationService, IOfficeHazOccNavigation
    {
        #region Constructors

        /// <summary>
        /// The navigation service is only stored by the base class. Every method here reads it back
        /// through the inherited NavigationService property.
        /// </summary>
        public OfficeHazOccNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }

        #endregion

        #region IOfficeHazOccNavigation Members

        /// <summary>
        /// Unlike most dialogs here, this one takes the typed OfficeHazOccNavigationParameter
        /// rather than a plain object.
        /// </summary>
        public void NavigateAddOfficeHazOccDialog(INavigationContext context, OfficeHazOccNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "AddOfficeHazOccView",
                context,
                parameter);
        }

        public void NavigateAddOfficeUnsafeActDialog(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "AddOfficeUnsafeActView",
                context,
                parameter);
        }
        public void NavigateToOfficeHazOccSafeActDialog(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeHazOcc", 
                "AddOfficeSafeActView", 
                context, 
                parameter);
        }
        public void NavigateToOfficeHazOccUnsafeConditionDialog(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc", 
                "AddOfficeUnsafeConditionView", 
                context, 
                parameter);
        }

        /// <summary>
        /// Uses NavigateExisting, which takes no navigation context, to go back to
        /// "OfficeHazOccStartView" with the given parameter rather than opening a dialog.
        /// </summary>
        public void NavigateToOfficeHazOccSafeActNaivigationView(object paramter)
        {
            NavigationService.NavigateExisting(
                "OfficeHazOcc",
                "OfficeHazOccStartView",
                paramter);
        }
        public void NavigateToOfficeHazOccNearMissDialog(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "AddOfficeNearMissView",
                context,
                parameter);
        }
        public void NavigateToOfficeAddIncidentDialog(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "AddOfficeIncidentView",
                context,
                parameter);
        }

        /// <summary>
        /// Takes the typed OfficeHazOccNavigationParameter rather than a plain object.
        /// </summary>
        public void NavigateToOfficeHazOccViewDescriptionAndCommentView(INavigationContext context, OfficeHazOccNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "OfficeHazOccViewDescriptionAndCommentView",
                context,
                parameter);
        }

        public void NavigateToOfficeHazOccWitnessDetails(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "OfficeHazOccWitnessDetailEditView",
                context,
                parameter);
        }

        public void NavigateToOfficeHazOccCloseReport(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "CloseOfficeHazOccReportView",
                context,
                parameter);
        }

        public void NavigateToReopenOfficeHazOccReport(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "ReOpenOfficeHazOccReportView",
                context,
                parameter);
        }

        public void NavigateAddOfficeHazOccAccidentReportDialog(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "AddOfficeHazOccAccidentView",
                context,
                parameter);
        }
        /// <summary>
        /// Opens the corrections editor in edit mode. The arguments are packed into a dictionary so
        /// the view can read them by key. IncidentDate may be null, and the null is stored as the
        /// entry's value.
        /// </summary>
        public void NavigateToOfficeCorrectionsEdit(INavigationContext context, string reportId, string vesselId, object selectedAction, string parentId, DateTime? incidentDate)
        {
            var dictionary = new Dictionary<string, object>
                                 {
                                    {"ReportId", reportId},
                                     {"VesselId", vesselId},
                                     {"SelectedAction", selectedAction},
                                     {"ParentId", parentId},
                                     {"IncidentDate",incidentDate}
                                 };
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "OfficeHazOccCorrectionsEditView",
                context,
                dictionary);
        }

        /// <summary>
        /// Opens the same "OfficeHazOccCorrectionsEditView" as NavigateToOfficeCorrectionsEdit. The
        /// difference is the fixed "IsInViewMode" entry set to true, and this call passes no
        /// IncidentDate. The view itself has to tell the two modes apart from the keys it receives.
        /// </summary>
        public void NavigateToOfficeHazOccCorrectionsView(INavigationContext context, string reportId, string vesselId, object selectedAction, string parentId)
        {
            var navigationParameter = new Dictionary<string, object>
                                          {
                                              {"ReportId", reportId},
                                              {"VesselId", vesselId},
                                              {"SelectedAction", selectedAction},
                                              {"ParentId", parentId},
                                              {"IsInViewMode", true}
                                          };
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "OfficeHazOccCorrectionsEditView",
                context,
                navigationParameter);
        }

        public void OfficeHazOccNavigateCloseAction(INavigationContext navigationContext, string parentId, string vesselId, object selectedActions)
        {
            // The selectedActions argument goes in under the key "HazOccActions", not
            // "SelectedAction" as in the corrections methods.
            var dictionary = new Dictionary<string, object>
                                 {
                                     {"VesselId", vesselId},
                                     {"HazOccActions", selectedActions},
                                     {"ParentId", parentId}
                                 };
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "OfficeHazOccCloseActionView",
                navigationContext,
                dictionary);
        }

        /// <summary>
        /// Like the method that goes back to the start view, this uses NavigateExisting and takes
        /// no context. Here the view name is "OfficeHazOcsStartView" and the parameter is typed.
        /// </summary>
        public void NavigateToOfficeStartExisting(OfficeHazOccNavigationParameter param)
        {
            NavigationService.NavigateExisting(
                "OfficeHazOcc",
                "OfficeHazOcsStartView",
                param);
        }

        public void NavigateToShowOfficeReopenComment(INavigationContext navigationContext, object reopenCommentParameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "ShowOfficeReportReopenCommentView",
                navigationContext,
                reopenCommentParameter);
        }

        public void NavigateToOfficeStatementDetails(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "OfficeHazOccStatementDetialsDialogView",
                context,
                parameter);
        }

        public void NavigateToNotificationEdit(INavigationContext context, object parameter) 
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "OfficeHazOccNotificationEditView",
                context,
                parameter);
        }

        /// <summary>
        /// Passes the typed parameter object as is. Nothing is copied into a dictionary.
        /// </summary>
        public void NavigateViewOfficePendingActionsView(INavigationContext context, OfficeHazOccNavigationParameter parameters)
        {
            NavigationService.NavigateDialog(
                "OfficeHazOcc",
                "ViewOfficePendingActionsView",
                context,
                parameters);
        }
        #endregion
    }
}

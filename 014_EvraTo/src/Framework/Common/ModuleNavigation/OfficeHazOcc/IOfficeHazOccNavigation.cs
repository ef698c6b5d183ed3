using System;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc
{
    /// <summary>
    /// Navigation contract for the office hazard and incident reporting module. Most methods take
    /// the caller's navigation context so the dialog opens relative to it. The parameter is typed
    /// as object, so the receiving view model must cast it to the shape it expects.
    /// </summary>
    public interface IOfficeHazOccNavigation
    {
        /// <summary>
        /// Method to navigate to add office incident dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateAddOfficeHazOccDialog(INavigationContext context, OfficeHazOccNavigationParameter parameter);
        /// <summary>
        /// Method to navigation to open office unsafeact dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateAddOfficeUnsafeActDialog(INavigationContext context, object parameter);
        /// <summary>
        /// Method to navigate to office safe act dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeHazOccSafeActDialog(INavigationContext context, object parameter);
        /// <summary>
        /// Method to navigate to office unsafe condition dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeHazOccUnsafeConditionDialog(INavigationContext context, object parameter);
        /// <summary>
        /// Method to navigate to office safe act naivigation view
        /// </summary>
        /// <param name="parameter"></param>
        void NavigateToOfficeHazOccSafeActNaivigationView(object parameter);
        /// <summary>
        /// Method to navigate to office near miss dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeHazOccNearMissDialog(INavigationContext context, object parameter);
        /// <summary>
        /// Method to navigate to office accident add incident dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeAddIncidentDialog(INavigationContext context, object parameter);
        /// <summary>
        /// Method to navigate to office hazocc view description and comment navigation
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeHazOccViewDescriptionAndCommentView(INavigationContext context, OfficeHazOccNavigationParameter parameter);
        /// <summary>
        /// Method to navigate to office hazocc witness details
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeHazOccWitnessDetails(INavigationContext context, object parameter);
        /// <summary>
        /// Method to navigate to office hazocc close report
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeHazOccCloseReport(INavigationContext context, object parameter);
        /// <summary>
        /// Method to navigate to office hazocc reopen report
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToReopenOfficeHazOccReport(INavigationContext context, object parameter);
        /// <summary>
        /// Method to navigate to office accident report dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateAddOfficeHazOccAccidentReportDialog(INavigationContext context, object parameter);
        /// <summary>
        /// Method to open office hazocc corrective action edit window
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reportId"></param>
        /// <param name="vesselId"></param>
        /// <param name="selectedAction"></param>
        void NavigateToOfficeCorrectionsEdit(INavigationContext context, string reportId, string vesselId, object selectedAction, string parentId,DateTime? _incidentDate);
        /// <summary>
        /// Method to open office corrective action view window
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reportId"></param>
        /// <param name="vesselId"></param>
        /// <param name="selectedAction"></param>
        void NavigateToOfficeHazOccCorrectionsView(INavigationContext context, string reportId, string vesselId, object selectedAction, string parentId);
        /// <summary>
        /// Method to open close navigation action view in office
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parentId"></param>
        /// <param name="vesselId"></param>
        /// <param name="selectedActions"></param>
        void OfficeHazOccNavigateCloseAction(INavigationContext navigationContext, string parentId, string vesselId, object selectedActions);
        /// <summary>
        /// Method to  redirect start existing page in office
        /// </summary>
        /// <param name="param"></param>
        void NavigateToOfficeStartExisting(OfficeHazOccNavigationParameter param);
        /// <summary>
        /// Method to show office reopen comment
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="reopenCommentParameter"></param>
        void NavigateToShowOfficeReopenComment(INavigationContext navigationContext, object reopenCommentParameter);
        /// <summary>
        /// Method to navigate to office statement details dialog
        /// </summary>
        /// <param name="parameter"></param>
        void NavigateToOfficeStatementDetails(INavigationContext context,object parameter);
       
        /// <summary>
        /// Method to navigate to office hazocc edit notification dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToNotificationEdit(INavigationContext context, object parameter);
        /// <summary>
        /// Unlike most members here, this takes a typed OfficeHazOccNavigationParameter rather than
        /// object. Callers must build that type, and a mismatch is caught at compile time instead
        /// of in the receiving view.
        /// </summary>
        void NavigateViewOfficePendingActionsView(INavigationContext context, OfficeHazOccNavigationParameter parameters);
    }
}

using EvraTo.Framework.Common.Services;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeInspection
{
    /// <summary>
    /// Navigation contract for the office inspection module. The two NavigateInspectionDashboard
    /// overloads differ only in whether start parameters are passed. Callers that need to land on a
    /// specific claim, owner or back-navigation target must use the overload with parameters.
    /// </summary>
    public interface IOfficeInspectionNavigation
    {
        /// <summary>
        /// Method to Navigate to Inspection Dashboard
        /// </summary>
        void NavigateInspectionDashboard();

        /// <summary>
        /// Method to Navigate to Inspection Dashboard
        /// </summary>
        /// <param name="parameters">Parameters: vsl_pk, claimId (if required to navigate to AddEditClaim), 
        /// ownerId (if required to navigate to AddEditOwner) and IsCalledFromLastVisitedView (to identify the view to navigate back)</param>
        void NavigateInspectionDashboard(OfficeInspectionsStartParameters parameters);

        /// <summary>
        /// Method to Navigate to Start Existing Claim
        /// </summary>
        /// <param name="parameters">On parameters: Name (MOC Name), VesselPK, and VesselId</param>
        void InspectionNavigateStartExisting(OfficeInspectionsStartParameters parameters);

        /// <summary>
        /// Method to navigate to the PSC INSPECTION RISK ASSESSMENT view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        void InspectionPSCRiskNavigateAnalysis(INavigationContext navigationContext);

        /// <summary>
        /// Method to navigate to the SIRE INSPECTION RISK ASSESSMENT view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        void InspectionSIRENatNavigateAnalysis(INavigationContext navigationContext, int quarter, int year, List<string> versions);

        /// <summary>
        /// Method to navigate to the SIRE INSPECTION REPORT ANALYSIS PERFORMANCE view.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        void InspectionSIREPerfNavigateAnalysis(INavigationContext navigationContext, int quarter, int year, List<string> versions);

        /// <summary>
        /// Opens the summary dialog relative to the given context. The parameters type is the same
        /// one used for the dashboard and start-existing navigation, so one object can be passed
        /// through the whole flow.
        /// </summary>
        void NavigateOfficeInspectionSummaryDialog(INavigationContext navigationContext, OfficeInspectionsStartParameters parameters);
    }
}

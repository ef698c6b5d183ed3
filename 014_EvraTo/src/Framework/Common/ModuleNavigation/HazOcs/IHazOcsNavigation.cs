/*
 * Declares the entry points HazOcsNavigation implements. Most take the caller's navigation context
 * plus a HazOcsParameter, so a caller fills one parameter object and picks the dialog to open.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.HazOcs
{
    /// <summary>
    /// Opens the hazardous occurrence screens: the vessel list and analysis, the dialogs that add each kind of report, and the views of a report's related events, comments and copies.
    /// </summary>
    public interface IHazOcsNavigation
    {
        void NavigateAddAccidentReportDialog(INavigationContext navigationContext, HazOcsParameter param);
        void NavigateAddHazOccDialog(INavigationContext navigationContext, HazOcsParameter parameter);
        /// <summary>
        /// The ids are typed object; the implementation puts them under "ParentId" and "VesselId"
        /// in a dictionary for the dialog.
        /// </summary>
        void NavigateAddIllnessDialog(INavigationContext navigationContext, object parentId, object vesselId);
        /// <summary>
        /// Takes any object, which reaches the dialog unchanged.
        /// </summary>
        void NavigateAddIncidentReportDialog(INavigationContext navigationContext, object param);
        void NavigateAddNearMissDialog(INavigationContext navigationContext, HazOcsParameter param);
        void NavigateAddSafeActDialog(INavigationContext navigationContext, HazOcsParameter param);
        void NavigateAddSafeConditionDialog(INavigationContext navigationContext, object parentId, object vesselId);
        void NavigateAddUnsafeActDialog(INavigationContext navigationContext, HazOcsParameter param);
        void NavigateAddUnsafeConditionDialog(INavigationContext navigationContext, HazOcsParameter param);
        void NavigateAnalysis(INavigationContext navigationContext, HazOcsParameter parameters);
        void NavigateCopyToChildView(INavigationContext navigationContext, HazOcsParameter parameter);
        /// <summary>
        /// The landing page and the start view take no context, because the implementation opens
        /// them through NavigateNew and NavigateExisting rather than as dialogs.
        /// </summary>
        void NavigateLandingPage();
        void NavigateStart();
        /// <summary>
        /// The link defect view takes a dictionary instead of a HazOcsParameter.
        /// </summary>
        void NavigateToLinkDefectView(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateVesselStartExisting(HazOcsParameter param);
        void NavigateViewDescriptionAndCommentView(INavigationContext navigationContext, HazOcsParameter parameter1);
        void NavigateViewRelatedEventsView(INavigationContext navigationContext, HazOcsParameter parameter);
    }
}

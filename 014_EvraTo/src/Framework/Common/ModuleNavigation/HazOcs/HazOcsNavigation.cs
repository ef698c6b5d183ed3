/*
 * Opens the hazardous occurrence views under "HazOcs". Most go through NavigateDialog over the
 * caller's navigation context, the start view goes through NavigateExisting, and the landing page
 * goes through NavigateNew. Each method picks a fixed view name and forwards its argument. Only
 * the illness and safe condition dialogs build a dictionary from separate ids. No state is held
 * beyond the base class's service, so the methods can be called in any order.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.HazOcs
{
    /// <summary>
    /// Opens the views registered under "HazOcs". Several values go to a view in a dictionary under
    /// the keys its view model reads; a single value or parameter object is handed on as it is.
    /// </summary>
    public class HazOcsNavigation : BaseModuleNavigationService, IHazOcsNavigation
    {
        /// <summary>
        /// Passed as the module with every view name below, so it has to match the name the HazOcs
        /// module registers its views under.
        /// </summary>
        private const string ModuleName = "HazOcs";

        public HazOcsNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void NavigateAddAccidentReportDialog(INavigationContext navigationContext, HazOcsParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "AddAccidentReportDialogView", navigationContext, param);
        }

        public void NavigateAddHazOccDialog(INavigationContext navigationContext, HazOcsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddHazOccDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Builds the dictionary the dialog reads: for parentId "P1" and vesselId "V9" it holds
        /// ParentId → "P1" and VesselId → "V9". The keys are literals, and "VesselId" is the same
        /// string as NavigationParameterNames.VesselId. Either id may be null, since Dictionary
        /// accepts null values.
        /// </summary>
        public void NavigateAddIllnessDialog(INavigationContext navigationContext, object parentId, object vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "VesselId", vesselId },
            };
            NavigationService.NavigateDialog(ModuleName, "AddIllnessDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Unlike the other add dialogs, the argument is typed object, so whatever the caller
        /// passes reaches the dialog as it is, and the dialog's view model has to know which shape
        /// it gets.
        /// </summary>
        public void NavigateAddIncidentReportDialog(INavigationContext navigationContext, object param)
        {
            NavigationService.NavigateDialog(ModuleName, "AddIncidentReportDialogView", navigationContext, param);
        }

        public void NavigateAddNearMissDialog(INavigationContext navigationContext, HazOcsParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "AddNearMissDialogView", navigationContext, param);
        }

        public void NavigateAddSafeActDialog(INavigationContext navigationContext, HazOcsParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "AddSafeActDialogView", navigationContext, param);
        }

        /// <summary>
        /// Same two keys and dictionary shape as the illness dialog; renaming either key means
        /// changing the reading view model too.
        /// </summary>
        public void NavigateAddSafeConditionDialog(INavigationContext navigationContext, object parentId, object vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "VesselId", vesselId },
            };
            NavigationService.NavigateDialog(ModuleName, "AddSafeConditionDialogView", navigationContext, parameters);
        }

        public void NavigateAddUnsafeActDialog(INavigationContext navigationContext, HazOcsParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "AddUnsafeActDialogView", navigationContext, param);
        }

        public void NavigateAddUnsafeConditionDialog(INavigationContext navigationContext, HazOcsParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "AddUnsafeConditionDialogView", navigationContext, param);
        }

        public void NavigateAnalysis(INavigationContext navigationContext, HazOcsParameter parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AnalysisView", navigationContext, parameters);
        }

        public void NavigateCopyToChildView(INavigationContext navigationContext, HazOcsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CopyToChildView", navigationContext, parameter);
        }

        /// <summary>
        /// No context or parameter is passed: the landing page gets only the module and view name.
        /// </summary>
        public void NavigateLandingPage()
        {
            NavigationService.NavigateNew(ModuleName, "HazOcsLandingPageView");
        }

        /// <summary>
        /// Opens the same start view as NavigateVesselStartExisting, but with no parameter.
        /// </summary>
        public void NavigateStart()
        {
            NavigationService.NavigateExisting(ModuleName, "HazOcsStartView");
        }

        /// <summary>
        /// Takes a dictionary rather than a HazOcsParameter, and forwards it as it is.
        /// </summary>
        public void NavigateToLinkDefectView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkDefectView", navigationContext, parameter);
        }

        /// <summary>
        /// Same view and call as NavigateStart, with the HazOcsParameter handed to the start view.
        /// </summary>
        public void NavigateVesselStartExisting(HazOcsParameter param)
        {
            NavigationService.NavigateExisting(ModuleName, "HazOcsStartView", param);
        }

        public void NavigateViewDescriptionAndCommentView(INavigationContext navigationContext, HazOcsParameter parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewDescriptionAndCommentView", navigationContext, parameter1);
        }

        public void NavigateViewRelatedEventsView(INavigationContext navigationContext, HazOcsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewRelatedEventsView", navigationContext, parameter);
        }
    }
}

/*
 * Turns each defect-manager request into one NavigationService call under ModuleName, naming the
 * target view by a string. Methods with several inputs first pack them into a Dictionary<string,
 * object>, and the opened view must look up those keys by their exact spelling. Dialogs open over
 * the caller's navigation context. The start view goes through NavigateExisting and the landing
 * page through NavigateNew, and neither of those takes a context.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DefectManager
{
    /// <summary>
    /// Opens the views registered under "DefectManager". Several values go to a view in a dictionary under
    /// the keys its view model reads; a single value or parameter object is handed on as it is.
    /// </summary>
    public class DefectManagerNavigation : BaseModuleNavigationService, IDefectManagerNavigation
    {
        private const string ModuleName = "DefectManager";

        public DefectManagerNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void NavigateAddDefectAttachments(INavigationContext navigationContext, string vesselId, string defectId, DefectWorkOrderDocumentType documentType, IEnumerable<string> files, object parentId)
        {
            // The dictionary keeps the files sequence itself rather than a copy, so a deferred
            // query passed in is evaluated only when something enumerates it.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "DefectId", defectId },
                { "DocumentType", documentType },
                { "Files", files },
                { "ParentId", parentId },
            };
            NavigationService.NavigateDialog(ModuleName, "AddDefectAttachmentsView", navigationContext, parameters);
        }

        /// <summary>
        /// Every optional argument still reaches the dictionary. A call that gives only the context
        /// and parentId yields fifteen entries, and the fourteen left out hold null or false rather
        /// than being absent.
        /// </summary>
        public void NavigateAddEditDefect(INavigationContext navigationContext, object parentId, object systemAreaId = null, object componentId = null, object VesselId = null, object vesselName = null, object defectId = null, object formTitle = null, object parentComponentId = null, bool isComponentSelectionMandatory = false, bool isEdit = false, object hazoccId = null, object additionalParameter = null, bool flag13 = false, bool flag14 = false, bool flag15 = false)
        {
            // The collection initializer calls Add for each pair, so a repeated key would throw
            // ArgumentException when this method runs. The bool values are stored boxed.
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "SystemAreaId", systemAreaId },
                { "ComponentId", componentId },
                { "VesselId", VesselId },
                { "VesselName", vesselName },
                { "DefectId", defectId },
                { "FormTitle", formTitle },
                { "ParentComponentId", parentComponentId },
                { "IsComponentSelectionMandatory", isComponentSelectionMandatory },
                { "IsEdit", isEdit },
                { "HazoccId", hazoccId },
                { "AdditionalParameter", additionalParameter },
                { "Flag13", flag13 },
                { "Flag14", flag14 },
                { "Flag15", flag15 },
            };
            NavigationService.NavigateDialog(ModuleName, "AddEditDefectView", navigationContext, parameters);
        }

        /// <summary>
        /// Unlike NavigateAddEditDefect, this method requires every inspection value except
        /// hazoccId, and it opens a separate view, AddEditDefectFromInspectionView.
        /// </summary>
        public void NavigateAddEditDefectFromInspection(INavigationContext navigationContext, object systemAreaId, object componentId, object vesselId, object vesselName, object defectId, object formTitle, object parentComponentId, bool isComponentSelectionMandatory, object description, object rank, object rankId, object assignedTo, object dateIssued, object dateDue, object findingsId, object parentId, object hazoccId = null)
        {
            // The formTitle and parentComponentId arguments are stored under "FormTitle" and
            // "ParentComponentId", the same keys that NavigateAddEditDefect uses.
            var parameters = new Dictionary<string, object>
            {
                { "SystemAreaId", systemAreaId },
                { "ComponentId", componentId },
                { "VesselId", vesselId },
                { "VesselName", vesselName },
                { "DefectId", defectId },
                { "FormTitle", formTitle },
                { "ParentComponentId", parentComponentId },
                { "IsComponentSelectionMandatory", isComponentSelectionMandatory },
                { "Description", description },
                { "Rank", rank },
                { "RankId", rankId },
                { "AssignedTo", assignedTo },
                { "DateIssued", dateIssued },
                { "DateDue", dateDue },
                { "FindingsId", findingsId },
                { "ParentId", parentId },
                { "HazoccId", hazoccId },
            };
            NavigationService.NavigateDialog(ModuleName, "AddEditDefectFromInspectionView", navigationContext, parameters);
        }

        /// <summary>
        /// Leaving vesselId out still stores a "VesselId" entry, with null as its value.
        /// </summary>
        public void NavigateRequisition(INavigationContext navigationContext, DefectWorkBasketResponse defectItem, object vesselId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "DefectItem", defectItem },
                { "VesselId", vesselId },
            };
            NavigationService.NavigateDialog(ModuleName, "RequisitionView", navigationContext, parameters);
        }

        /// <summary>
        /// The parameter object goes to the dialog unchanged, with no dictionary around it, so its
        /// contents are whatever the caller built.
        /// </summary>
        public void NavigateToAddEditDefectDialog(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditDefectDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// No navigation context is taken. The start view gets six keyed entries, and the three
        /// bools default to false.
        /// </summary>
        public void NavigateToDefectManager(object selectedVessel, object defectRequest = null, object defectWorkOrderId = null, bool isFromVesselDashboard = false, bool flag4 = false, bool flag5 = false)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedVessel", selectedVessel },
                { "DefectRequest", defectRequest },
                { "DefectWorkOrderId", defectWorkOrderId },
                { "IsFromVesselDashboard", isFromVesselDashboard },
                { "Flag4", flag4 },
                { "Flag5", flag5 },
            };
            NavigationService.NavigateExisting(ModuleName, "DefectManagerStartView", parameters);
        }

        public void NavigateToLandingPage()
        {
            // The landing page gets no parameters at all, only the module and view names.
            NavigationService.NavigateNew(ModuleName, "DefectManagerLandingPageView");
        }
    }
}

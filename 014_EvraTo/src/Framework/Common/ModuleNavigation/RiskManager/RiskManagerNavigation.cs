/*
 * Opens the Risk Manager module's views by turning each request into a call on the shared
 * INavigationService held by the base class. Most dialog methods pack their arguments into a
 * dictionary keyed by NavigationParameterNames. They hand that dictionary, with the caller's
 * navigation context, to NavigateDialog under the RiskManager page name.
 * NavigateVesselRiskAssessmentDetail instead uses NavigateExisting with whatever object it is
 * given. The shipboard emergency plan method passes a bare id string rather than a dictionary. The
 * class keeps no state of its own, so its methods can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.RiskManager
{
    public class RiskManagerNavigation : BaseModuleNavigationService, IRiskManagerNavigation
    {
        public RiskManagerNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }

        public void RiskManagerAddRisk(INavigationContext context, string vesselId, string vesselName)
        {
            // The collection initializer calls Add, so two keys with equal values would throw
            // ArgumentException before any navigation happens; a null vesselId or vesselName is
            // simply stored as a null value.
            var parameter = new Dictionary<string, object>()
            {
                { NavigationParameterNames.VesselId, vesselId },
                { NavigationParameterNames.VesselName, vesselName }
            };
            NavigationService.NavigateDialog(PageNames.PageName.RiskManager, NavigationPath.Path.AddRiskAssessment, context, parameter);
        }

        public void NavigateRiskAssessmentAddAttachment(INavigationContext navigationContext, string coyId, IEnumerable<string> fileNames, string riskAssessmentVesselId, string vesselId)
        {
            // ToList builds the list at call time, so later changes to the source sequence do not
            // reach the dialog, and a null fileNames throws ArgumentNullException here before
            // NavigateDialog is reached.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.AccountingCompanyId, coyId },
                { NavigationParameterNames.FilesToUpload, fileNames.ToList() },
                { NavigationParameterNames.RiskAssesssmentVesselId, riskAssessmentVesselId },
                { NavigationParameterNames.VesselId, vesselId }
            };

            NavigationService.NavigateDialog(PageNames.PageName.RiskManager, NavigationPath.Path.RiskAssessmentDocumentAddView, navigationContext, parameters);
        }

        public void NavigateViewGenericRiskAssessment(INavigationContext navigationContext, string vesselId, object SelectedRiskAssessment)
        {
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.SelectedRiskAssessment, SelectedRiskAssessment },
                { NavigationParameterNames.VesselId, vesselId }
            };

            NavigationService.NavigateDialog(PageNames.PageName.RiskManager, NavigationPath.Path.VesselRiskAssessmentDialogView, navigationContext, parameters);
        }

        public void NavigateVesselRiskAssessmentDetail(object paramters)
        {
            // No context and no dictionary are involved: the caller's object is forwarded as is,
            // so whatever the caller built reaches the start view unchanged.
            NavigationService.NavigateExisting(PageNames.PageName.RiskManager, NavigationPath.Path.RiskAssessmentStartView, paramters);
        }

        public void NavigationRiskManagerBrowseAddEditHazard(INavigationContext context, string vesselId, string riskAssesssmentVesselId, HazardsDetail selectedHazard, int? maxHazardNumber, string popUpOrigin)
        {
            // maxHazardNumber is nullable; a null is stored as a null entry rather than left out,
            // so the MaxHazardNumber key is always present, as is PopUpOrigin.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
                { NavigationParameterNames.RiskAssesssmentVesselId, riskAssesssmentVesselId },
                { NavigationParameterNames.SelectedHazard, selectedHazard },
                { NavigationParameterNames.MaxHazardNumber, maxHazardNumber },
                { NavigationParameterNames.PopUpOrigin, popUpOrigin }
            };
            NavigationService.NavigateDialog(PageNames.PageName.RiskManager, NavigationPath.Path.RiskAssessmentBrowseAddEditHazardDialogView, context, parameters);
        }

        public void NavigationRiskManagerAddEditOfficeReview(INavigationContext context, RiskAssessmentOfficeReview selectedOfficeReview, string vesselId, string riskAssessmentVesselId)
        {
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.SelectedOfficeReview, selectedOfficeReview },
                { NavigationParameterNames.VesselId, vesselId },
                { NavigationParameterNames.RiskAssesssmentVesselId, riskAssessmentVesselId }
            };
            NavigationService.NavigateDialog(PageNames.PageName.RiskManager, NavigationPath.Path.RiskAssessmentOfficeReviewDialogView, context, parameters);
        }

        public void NavigateRiskAssessmentEditGeneralView(INavigationContext context, string riskAssessmentVesselId, string vesselId, string vesselName)
        {
            var parameter = new Dictionary<string, object>()
            {
                { NavigationParameterNames.RiskAssesssmentVesselId, riskAssessmentVesselId },
                { NavigationParameterNames.VesselId, vesselId },
                { NavigationParameterNames.VesselName, vesselName }
            };

            NavigationService.NavigateDialog(PageNames.PageName.RiskManager, NavigationPath.Path.RiskAssessmentEditGeneralView, context, parameter);
        }

        public void NavigateRiskAssessmentEditShipboardEmergencyPlan(INavigationContext context, string riskAssessmentVesselId)
        {
            // Unlike the other dialog methods here, the id goes across as a plain string, not a
            // dictionary, so the receiver gets no keyed entries.
            NavigationService.NavigateDialog(PageNames.PageName.RiskManager, NavigationPath.Path.RiskAssessmentEditShipboardEmergencyPlanView, context, riskAssessmentVesselId);
        }
    }

    internal class NamespaceDoc
    {
    }
}

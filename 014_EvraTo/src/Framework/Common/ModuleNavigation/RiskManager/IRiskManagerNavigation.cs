using System.Collections.Generic;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
namespace EvraTo.Framework.Common.ModuleNavigation.RiskManager
{
    /// <summary>
    /// Interface of Risk Manager Module
    /// </summary>
    public interface IRiskManagerNavigation
    {
        /// <summary>
        /// Used to Add Risk
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="vesselName"></param>
        void RiskManagerAddRisk(INavigationContext context, string vesselId, string vesselName);

        /// <summary>
        /// Used to Add Risk Assessment Attachment
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="accountingCompanyId"></param>
        /// <param name="fileNames"></param>
        /// <param name="riskAssessmentVesselId"></param>
        /// <param name="vesselId"></param>
        void NavigateRiskAssessmentAddAttachment(INavigationContext navigationContext, string accountingCompanyId, IEnumerable<string> fileNames, string riskAssessmentVesselId,string vesselId);
        /// <summary>
        /// View Generic  Risk Assessment
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="vesselId"></param>
        /// <param name="SelectedRiskAssessment"></param>
        void NavigateViewGenericRiskAssessment(INavigationContext navigationContext,string vesselId,object SelectedRiskAssessment);

        /// <summary>
        /// Takes an untyped parameter, so the caller and the receiving view must agree on its
        /// runtime type.
        /// </summary>
        void NavigateVesselRiskAssessmentDetail(object paramter);

        /// <summary>
        /// maxHazardNumber is nullable, so a new hazard may be numbered with no existing maximum;
        /// popUpOrigin tells the dialog which screen opened it.
        /// </summary>
        void NavigationRiskManagerBrowseAddEditHazard(INavigationContext context, string vesselId,string riskAssesssmentVesselId,HazardsDetail selectedHazard,int? maxHazardNumber,string popUpOrigin);
        /// <summary>
        /// The office review and both ids are passed together, so the review stays tied to its
        /// vessel assessment.
        /// </summary>
        void NavigationRiskManagerAddEditOfficeReview(INavigationContext context, RiskAssessmentOfficeReview selectedOfficeReview, string vesselId, string riskAssessmentVesselId);
        void NavigateRiskAssessmentEditGeneralView(INavigationContext context,string riskAssessmentVesselId,string vesselId,string vesselName);
        /// <summary>
        /// Takes only the assessment id, unlike the general edit view, which also needs vessel id
        /// and name.
        /// </summary>
        void NavigateRiskAssessmentEditShipboardEmergencyPlan(INavigationContext context, string riskAssessmentVesselId);
    }
}

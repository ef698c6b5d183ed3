/*
 * Maps the risk assessment list, details and add/edit screens, their tabs, the office review
 * dialog and the hazard add/edit tabs to string keys in the static _container field, so that
 * navigation can resolve each view by name. The three methods only register types and share
 * nothing except _container. Every key equals its class name except the office review dialog,
 * which is registered under "AddEditRiskAssessmentOfficeReviewDialogView", so navigation to that
 * dialog must use that key.
 */
using EvraTo.Framework.RiskManager.View.Start.RiskAssessment;
using EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails;
using EvraTo.Framework.RiskManager.View.Start.RiskAssessment.HazardDetails;

namespace EvraTo.Framework.RiskManager.Register
{
    public partial class ModuleRegisterAuthenticatedViews
    {
        //Register Header Views.
        public static void RegisterRiskAssessmentHeaderView()
        {
            // Navigation looks up the string key, not the type, so changing a key here breaks any
            // request that still uses the old string.
            _container.RegisterTypeForNavigation<RiskAssessmentListHeaderView>("RiskAssessmentListHeaderView");
            _container.RegisterTypeForNavigation<RiskAssessmentDetailsHeaderView>("RiskAssessmentDetailsHeaderView");
            _container.RegisterTypeForNavigation<AddEditRiskAssessmentHeaderView>("AddEditRiskAssessmentHeaderView");
        }

        //Register Details Views.
        public static void RegisterRiskAssessmentDetailsView()
        {
            // Body views for the details and add/edit screens, kept apart from their header views,
            // which RegisterRiskAssessmentHeaderView registers under their own keys.
            _container.RegisterTypeForNavigation<RiskAssessmentDetailsView>("RiskAssessmentDetailsView");
            _container.RegisterTypeForNavigation<AddEditRiskAssessmentView>("AddEditRiskAssessmentView");
        }

        //Register remaining views.
        public static void RegisterRiskAssessmentRelatedServices()
        {
            //Register Details View Tabs.
            _container.RegisterTypeForNavigation<HazardsTabView>("HazardsTabView");
            _container.RegisterTypeForNavigation<RiskAssessmentOfficeReviewTabView>("RiskAssessmentOfficeReviewTabView");
            _container.RegisterTypeForNavigation<RiskAssessmentLogsTabView>("RiskAssessmentLogsTabView");

            //Register Add Edit Tabs.
            _container.RegisterTypeForNavigation<AddEditRiskAssessmentGeneralTabView>("AddEditRiskAssessmentGeneralTabView");
            _container.RegisterTypeForNavigation<AddEditRiskAssessmentHazardsTabView>("AddEditRiskAssessmentHazardsTabView");

            //Register Office Review DialogView.
            _container.RegisterTypeForNavigation<RiskAssessmentOfficeReviewDialogView>("AddEditRiskAssessmentOfficeReviewDialogView");
            //Add Edit Hazards Tab Service
            _container.RegisterTypeForNavigation<AddEditHazardGeneralTabView> ("AddEditHazardGeneralTabView");
            // Registered like the general hazard tab above, under its own class name.
            _container.RegisterTypeForNavigation<AddEditHazardFurtherControlMeasureTabView> ("AddEditHazardFurtherControlMeasureTabView");
          
         }
    }
}

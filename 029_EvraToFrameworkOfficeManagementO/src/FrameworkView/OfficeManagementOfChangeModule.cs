/*
 * Registers the module's dialog, tab and wizard views with the Unity container under named keys,
 * then registers window entries for the dialogs and the wizard under those same keys. Each view
 * registration maps object to a view type, so the key alone decides which view is built. The
 * window registrations pair five of those keys with display titles. The three tab views get no
 * window entry.
 */
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.Logs;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.Reopen;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.ReviewAndApprove;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.RiskAssessment;

namespace EvraTo.Framework.OfficeManagementOfChange.FrameworkView
{
    public partial class OfficeManagementOfChangeModule
    {
        #region Office MOC Register

        private void RegisterOfficeManagementOfChangeViews()
        {
            // Mapping object to the view under a name lets callers resolve a view by key without
            // knowing its type. Unity's default transient lifetime builds a new instance on each
            // resolve.
            _container.RegisterType(typeof(object), typeof(CommentDetailsDialogView),
                                    OfficeManagementOfChangeFramework.CommentDetailsDialogView);

            _container.RegisterType(typeof(object), typeof(OfficeSynopsisTabView),
                                    OfficeManagementOfChangeFramework.OfficeSynopsisTab);

            _container.RegisterType(typeof(object), typeof(OfficeLogsTabView),
                                    OfficeManagementOfChangeFramework.OfficeLogsTab);

            _container.RegisterType(typeof(object), typeof(OfficeSectionDistributionTabView),
                                     OfficeManagementOfChangeFramework.OfficeSectionDistributionTab);

            _container.RegisterType(typeof(object), typeof(ReviewAndApproveOfficeMOCDialogView),
                                    OfficeManagementOfChangeFramework.ReviewAndApproveDialogView);

            _container.RegisterType(typeof(object), typeof(ReopenOfficeMOCCommentDetailsDialogView),
                                    OfficeManagementOfChangeFramework.ReopenOfficeMOCCommentDetailsDialogView);

            _container.RegisterType(typeof(object), typeof(CreateChangeOfficeWizardView),
                                    OfficeManagementOfChangeFramework.CreateChangeOfficeWizardView);

            _container.RegisterType(typeof(object), typeof(OfficeRiskAssessmentTabView),
                                    OfficeManagementOfChangeFramework.OfficeRiskAssessmentTab);

            _container.RegisterType(typeof(object), typeof(MapRiskAssessmentToMOCDialogView),
                                    OfficeManagementOfChangeFramework.MapRiskAssessmentToMOCDialogView);

        }

        #endregion

        #region Windows To Register

        private void RegisterWindows()
        {
            // Keys are the names used for the dialog view registrations. Adding the same key twice
            // makes the initializer throw, so each dialog needs a distinct constant.
            var windows = new Dictionary<string, string>
            {
                { OfficeManagementOfChangeFramework.CommentDetailsDialogView, "Comment Details" },
                { OfficeManagementOfChangeFramework.ReviewAndApproveDialogView, "Review And Approve" },
                { OfficeManagementOfChangeFramework.ReopenOfficeMOCCommentDetailsDialogView, "Reopen MOC Comment Details" },
                { OfficeManagementOfChangeFramework.MapRiskAssessmentToMOCDialogView, "Map Risk Assessments" }
            };

            foreach (var window in windows)
            {
                // Every dialog is registered with the same values, 400 and 350, alongside its
                // title.
                RegisterFloatingWindowType(window.Key, window.Value, 400, 350);
            }

            // The wizard is registered on its own through the modal call, with the values 800 and
            // 600.
            RegisterModalWindowType(OfficeManagementOfChangeFramework.CreateChangeOfficeWizardView, "Create Change", 800, 600);
        }

        #endregion
    }
}

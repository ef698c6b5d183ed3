using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DrillsAndCampaigns.View;
using EvraTo.Framework.DrillsAndCampaigns.View.Start;
using EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView;
using EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.AddEdit;
using EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillHistory;
using EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillMaintainerView;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.AddEdit;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillHistory;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillMaintainerView;

namespace EvraTo.Framework.DrillsAndCampaigns
{
    /// <summary>
    /// Module initializer for Drills and Campaigns module
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Module Info major
        /// </summary>
        /// <returns>Module Info</returns>
        protected override ModuleInfo GetModuleInfo()
        {
            // The first argument is the module key, and it must match the "DrillsAndCampaigns"
            // string that every RegisterView call in this class passes, or the module's screens
            // would be registered under a different key from the module itself. The icon is looked
            // up by the resource key "DrillGeometry". The closing false is passed through to
            // ModuleInfo unchanged; its meaning is defined by ModuleInfo and not by this class.
            // Changing the module name here means changing it in each registration below as well.
            return new ModuleInfo(
                "DrillsAndCampaigns",
                new ResourceIcon("DrillGeometry"), false);
        }

        /// <summary>
        /// Register views 
        /// </summary>
        /// <param name="moduleService">The module service.</param>
        public override void RegisterViews(IModuleService moduleService)
        {
            // Register Drill Campaign View
            moduleService.RegisterView<DrillsAndCampaignsStartView>("DrillsAndCampaigns", nameof(DrillsAndCampaignsStartView)); 
              
            // Drill and Campaign browse view.
            moduleService.RegisterView<DrillsAndCampaignsBrowseView, DrillsAndCampaignsBrowseViewModel>("DrillsAndCampaigns", nameof(DrillsAndCampaignsBrowseView));

            // Drill and Campaign history browse view. 
            moduleService.RegisterView<DrillHistoryBrowseView, DrillHistoryBrowseViewModel>("DrillsAndCampaigns", nameof(DrillHistoryBrowseView));

            // Add drills navigation view.
            moduleService.RegisterView<AddDrillsNavigationView, AddDrillsNavigationViewModel>("DrillsAndCampaigns", nameof(AddDrillsNavigationView));

            // Map drills and campaigns view.
            moduleService.RegisterView<MapDrillsAndCampaignsView, MapDrillsAndCampaignsViewModel>("DrillsAndCampaigns", nameof(MapDrillsAndCampaignsView));

            // Drills Report Work Done Navigation View.
            moduleService.RegisterView<DrillReportWorkDoneNavigationView, DrillReportWorkDoneNavigationViewModel>("DrillsAndCampaigns", nameof(DrillReportWorkDoneNavigationView));

            // Add/ Edit drill participants View.
            moduleService.RegisterView<AddEditDrillParticipantsView, AddEditDrillParticipantsViewModel>("DrillsAndCampaigns", nameof(AddEditDrillParticipantsView));

            // Reschedule Drill Dialog View.
            moduleService.RegisterView<RescheduleDrillDialogView, RescheduleDrillDialogViewModel>("DrillsAndCampaigns", nameof(RescheduleDrillDialogView));

            // Approver Reschedule Pending Dialog View
            moduleService.RegisterView<ApproverReschedulePendingDialogView, ApproverReschedulePendingDialogViewModel>("DrillsAndCampaigns", nameof(ApproverReschedulePendingDialogView));

            // Drills Reschedule History Navigation View.
            moduleService.RegisterView<RescheduleHistoryDrillDialogView, RescheduleHistoryDrillDialogViewModel>("DrillsAndCampaigns", nameof(RescheduleHistoryDrillDialogView));
            
            // Drills history Navigation and all the tabs related to drills history.
            moduleService.RegisterView<DrillHistoryDialogueView, DrillHistoryDialogueViewModel>("DrillsAndCampaigns", nameof(DrillHistoryDialogueView));

            // Change Responsiblitiy Dialog
            moduleService.RegisterView<ChangeDrillResponsibilityView, ChangeDrillResponsibilityViewModel>("DrillsAndCampaigns", nameof(ChangeDrillResponsibilityView));
            
            // Add Crew Popup view
            moduleService.RegisterView<DrillsAddCrewView, DrillsAddCrewViewModel>("DrillsAndCampaigns", nameof(DrillsAddCrewView));
            
            // Confirm Dialog
            moduleService.RegisterView<DrillRWDConfirmView, DrillRWDConfirmViewModel>("DrillsAndCampaigns", nameof(DrillRWDConfirmView));
            
            // Drill Maintainer Navigation 
            moduleService.RegisterView<DrillMaintainerNavigationView, DrillMaintainerNavigationViewModel>("DrillsAndCampaigns", nameof(DrillMaintainerNavigationView));
            
            // Show audit log for drill and campaign
            moduleService.RegisterView<ViewDrillCampaignAuditLogNavigationView, ViewDrillCampaignAuditLogNavigationViewModel>("DrillsAndCampaigns", nameof(ViewDrillCampaignAuditLogNavigationView));
            // Drill and Campaign to be deleted list view
            moduleService.RegisterView<DrillCampaignToBeDeletedListView, DrillCampaignToBeDeletedListViewModel>("DrillsAndCampaigns", nameof(DrillCampaignToBeDeletedListView));
        }
    }
}

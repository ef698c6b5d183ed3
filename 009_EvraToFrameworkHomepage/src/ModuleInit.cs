/*
 * Declares the Homepage module to the framework by giving its name and icon, then registering each
 * homepage view or widget type with the module service. Every registration uses the same
 * "Homepage" module string and a string key. Some keys are readable names, some are
 * RoleRightsBasedAction constants, and two are literal GUID-form strings. OfficeHomePageView later
 * walks the Homepage security keys and asks the module service for a view under each upper-cased
 * ControlId. A widget therefore appears on that page only when its registered key equals one of
 * those ids.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

using EvraTo.Framework.Homepage.View.Purchasing.Shared;

namespace EvraTo.Framework.Homepage
{
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// The "Homepage" name given here is the same string that every registration below and the
        /// lookups in OfficeHomePageView pass.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            return new ModuleInfo("Homepage", new EvraTo.Framework.Common.Model.Icons.ResourceIcon("HomepageGeometry"), false);
        }

        /// <summary>
        /// Registrations with two type arguments pair a view with its view model type, while the
        /// single-type calls pass only the view.
        /// </summary>
        public override void RegisterViews(Common.Services.IModuleService moduleService)
        {
            // Register views
            moduleService.RegisterView<Framework.Homepage.View.Inspection.Manager.InspectionManagerHome>("Homepage", "InspectionManagerHomeView");
            moduleService.RegisterView<Framework.Homepage.View.HomeView>("Homepage", "HomeView");
            // Role-rights constants are written in upper case, which matches the ToUpper applied
            // to ControlId in OfficeHomePageView before HasView is called.
            moduleService.RegisterView<Framework.Homepage.View.Purchasing.Buyer.BuyerOutstandingOrdersView>("Homepage", RoleRightsBasedAction.OrderOutstandingBuyer);
            moduleService.RegisterView<Framework.Homepage.View.Purchasing.Buyer.BuyerOrderInProgressView>("Homepage", RoleRightsBasedAction.OrderProgressBuyer);
            moduleService.RegisterView<Framework.Homepage.View.Purchasing.PurchasingManager.ManagerOutstandingOrdersView>("Homepage", RoleRightsBasedAction.OrderOutstandingManager);
            moduleService.RegisterView<Framework.Homepage.View.Purchasing.PurchasingManager.ManagerOrderInProgressView>("Homepage", RoleRightsBasedAction.OrderProgressManager);
            moduleService.RegisterView<Framework.Homepage.View.Purchasing.Shared.InvoicesWidgetView>("Homepage", RoleRightsBasedAction.InvoicesWidget);
            moduleService.RegisterView<Framework.Homepage.View.Purchasing.Shared.TrackedOrdersWidget>("Homepage", RoleRightsBasedAction.TrackedOrders);
            moduleService.RegisterView<AuthorisationPendingWidgetView>("Homepage", RoleRightsBasedAction.AuthorisationPendingWidgetView);
            moduleService.RegisterView<Framework.Homepage.View.Purchasing.Shared.MemosWidgetView>("Homepage", RoleRightsBasedAction.Memos);
            moduleService.RegisterView<PositionListWidgetView>("Homepage", RoleRightsBasedAction.PositionList);
            moduleService.RegisterView<WorldClockWidgetView>("Homepage", RoleRightsBasedAction.WorldClock);
            moduleService.RegisterView<Framework.Homepage.View.Purchasing.Superintendent.SuperintendentProcurementWidget>("Homepage", RoleRightsBasedAction.SuperintendentProcurementWidget);

            // Literal keys are written in upper case like the constants, so they can equal an
            // upper-cased ControlId.
            moduleService.RegisterView<Framework.Homepage.View.HazOcs.HazOcsTasksView>("Homepage", "B0669979-4A98-4C55-ABC0-E15B85F16ED3");

            moduleService.RegisterView<Framework.Homepage.View.Finance.ExchangeRateView>("Homepage", "D8A8C4C2-3633-49C9-B950-43230A0E2C6F");

            moduleService.RegisterView<Framework.Homepage.View.Purchasing.Buyer.VesselMemosView, Framework.Homepage.ViewModel.Purchasing.Buyer.VesselMemosViewModel>("Homepage", "VesselMemosView");

            moduleService.RegisterView<Framework.Homepage.View.Purchasing.Shared.OnHoldOrdersWidgetView>("Homepage", RoleRightsBasedAction.OnHoldOrders);

            moduleService.RegisterView<Homepage.View.Purchasing.ManifestReport.ManifestReportView, Homepage.ViewModel.Purchasing.ManifestReport.ManifestReportViewModel>("Homepage", "ManifestReportView");

            moduleService.RegisterView<Homepage.View.UserFavourites.UserFavouritesView, Homepage.ViewModel.UserFavourites.UserFavouritesViewModel>("Homepage", "UserFavouritesView");

            moduleService.RegisterView<Homepage.View.Vessel.VesselOverviewView, Homepage.ViewModel.Vessel.VesselOverviewViewModel>("Homepage", "VesselOverviewView");

            moduleService.RegisterView<Homepage.View.Vessel.VesselAdditionalStatsDialogView, Homepage.ViewModel.Vessel.VesselAdditionalStatsDialogViewModel>("Homepage", "VesselAdditionalStatsDialogView");
        }
    }
}

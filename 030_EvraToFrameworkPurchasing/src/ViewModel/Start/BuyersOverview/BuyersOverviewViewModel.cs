/*
 * Builds the menus of the buyer's overview start page and sends each entry's command to a
 * navigation call. Initialise runs two loads in parallel. The first reads the user's module list
 * to build ShortcutActions, the only menu built eagerly, which is announced with a property
 * change. The second fetches the pending certificate count into the Other Actions menu. The
 * search, action and fleet menus are built lazily on first read, each entry shown only when its
 * security key grants permission. Cleanup disposes every cached menu and nulls it, so the lazy
 * ones are rebuilt on the next read.
 */
#region Using References

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview
{

    /// <summary>
    /// View model for the buyer's overview start page.
    /// </summary>
    public class BuyersOverviewViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Cached menus; null means not built yet or cleared by Cleanup.
        /// </summary>
        private MenuItem _shortcutActions;
        private MenuItem _searchActions;
        private MenuItem _actions;
        private MenuItem _fleets;
        private AvailableDashboardsMenuViewModel _dashboard;
        private MenuItem _otherActions;

        #endregion

        #region Properties

        /// <summary>
        /// Unlike the other menus this has no lazy fallback, so it reads null until GetModuleRights
        /// has run, and again after Cleanup until the next Initialise.
        /// </summary>
        public MenuItem ShortcutActions
        {
            get
            {
                 return _shortcutActions;
            }
        }
        public MenuItem SearchActions
        {
            get { return _searchActions ?? (_searchActions = GetSearchActions()); }
        }
        public MenuItem Actions
        {
            get { return _actions ?? (_actions = GetActions()); }
        }

        public MenuItem Fleets
        {
            get { return _fleets ?? (_fleets = GetFleets()); }
        }

        /// <summary>
        /// Replaced on each Initialise after the two loads finish; the setter routes through Set so
        /// bound views are notified.
        /// </summary>
        public AvailableDashboardsMenuViewModel Dashboard
        {
            get
            {
                return _dashboard;
            }

            set
            {
                Set(() => Dashboard, ref _dashboard, value);
            }
        }

        public MenuItem OtherActions
        {
            get { return _otherActions ?? (_otherActions = GetOtherActions()); }
        }

        #endregion

        #region Constructor

        public BuyersOverviewViewModel()
            : base("Buyer's Overview", "Buyer's Overview", new ResourceIcon("PurchasingGeometry"))
        {


        }
        #endregion

        #region Methods

        protected override async void Initialise()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Both loads run in parallel and share one token, so a new Initialise cancels any
            // earlier run still in flight. Each load catches only cancellation, so another fault
            // reaches this await, where it is caught so the rest of initialisation still runs.
            try
            {
                // If GetModuleRights faults with anything but cancellation, its closing lines are
                // skipped, so ShortcutActions keeps its previous value (null on first load).
                await Task.WhenAll(GetModuleRights(token), GetPendingCertOrderLineCount(token));
            }
            catch (Exception)
            {
            }
        
            // Created only after both loads have settled, so a slow load delays the dashboard too.
            Dashboard = new AvailableDashboardsMenuViewModel();
           
            base.Initialise();
        }
        private void ProcurementLogistics()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateProcurementLogistics(null);
        }

        private void InvoiceSearch()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        private void CompanySearch()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
        }

        private void RemainingOnBoardPartSearch()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigationVesselOwnerPartSearch(NavigationContext, null);
        }

        private void OrderSearch()
        {
            VMService.ModuleNavigationService.Common.NavigateOrderSearch(NavigationContext, null);
        }

        private void OpenInvoiceComparator()
        {
            VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(null);
        }

        private MenuItem GetOtherActions()
        {

            MenuItem menuItems = new MenuItem();

                // The label here must stay identical to the one GetPendingCertOrderLineCount
                // searches for, or the count is never shown on this item.
                menuItems.Items.Add(new MenuItem("Pending Certificates", "Pending Certificates", "UpdateCertificateGeometry", new RelayCommand(ExecuteViewPendingCertificate))
                { DisplaySize = DisplaySize.Increment });

            return menuItems;
        }

        private void ExecuteViewPendingCertificate()
        {
            // Uses the same WaitingCertOrderLines type as the count query, so the dialog lists the
            // lines that were counted.
            VMService.ModuleNavigationService.Common.NavigatePendingCertificateDialogView(
                NavigationContext,
                      new UserMenuItem
                      {
                          UserMenuItemType = UserMenuItemType.WaitingCertOrderLines,
                          DisplayText = EnumsHelper.GetDescription<UserMenuItemType>(UserMenuItemType.WaitingCertOrderLines),                       

                      });
        }

        private async Task GetPendingCertOrderLineCount(CancellationToken token)
        {

            // Stays 0 when the query is cancelled, which then hides the badge below.
            int _count = 0;
            // Paired with RemoveIsBusy in finally so the busy counter is released even when the
            // query throws.
            AddIsBusy();
            try
            {
                _count = await VMService.DataService.PurchasingDataserviceAPI.GetPendingCertCountForUserMenuItem(new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.WaitingCertOrderLines,

                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The count is only written into an Other Actions menu that already exists because
            // OtherActions was read before the query returned; no copy is kept, so a menu built
            // later shows no count.
            if (_otherActions != null && _otherActions.Items != null && _otherActions.Items.Any(x => x.Label == "Pending Certificates"))
            {
                var _menu = _otherActions.Items.Where(x => x.Label == "Pending Certificates").FirstOrDefault();
                if (_menu != null)
                {
                    // For example, a count of 3 sets Count to 3 and shows the badge; 0 stores 0
                    // and hides it.
                    _menu.Count = _count;
                    _menu.ShowCount = _count > 0;
                }

            }
        }
        /// <summary>
        /// Every permitted create entry is gathered first and wrapped in one "Add" drop-down; with
        /// no permission at all the returned menu is empty rather than holding an empty drop-down.
        /// </summary>
        private MenuItem GetActions()
        {
            MenuItem menuItems = new MenuItem();
            var list = new List<MenuItem>();
           
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "DD7E4F91-128E-44C7-878C-1B592EB95C21").Permission)
            {
                // Each entry is gated by its own security key, so a user holding only the
                // requisition key gets a drop-down with that single entry.
                list.Add(new MenuItem("Freight Order", "Freight Order", new ResourceIcon(@"FOGeometry"), new RelayCommand(CreateFreightOrder)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "89B23262-1D35-4670-8852-B0316D5BBE5D").Permission)
            {
                list.Add(new MenuItem("Requisition", "Requisition", new ResourceIcon(@"RequisitionGeometry"), new RelayCommand(CreateRequisition)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "FDF143D2-EB26-4B54-AAC2-0EDF90FC013F").Permission)
            {
                list.Add(new MenuItem("Service", "Service", "RequisitionGeometry", new RelayCommand(CreateService)));
            }

            if (list.Any())
            {
                menuItems.Items.Add(new MenuItemDropDownButton("Add", "PlusGeometry", list.ToArray()) { DisplaySize = DisplaySize.Increment });
            }
            return menuItems;
        }

        /// <summary>
        /// Entries are added in this order, each behind its own key; two of them are checked
        /// against the "Homepage" module rather than "Purchasing".
        /// </summary>
        private MenuItem GetSearchActions()
        {
            MenuItem menuItems = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "749A2904-8123-4DE9-9A64-A0BBC451A549").Permission)
            {
                menuItems.Items.Add(new MenuItem("Invoice Search", "Invoice Search", new ResourceIcon(@"SearchGeometry"), new RelayCommand(InvoiceSearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "DFC202BA-17C8-43BB-B3C9-062EE20E79B5").Permission)
            {
                menuItems.Items.Add(new MenuItem("Order Search", "Order Search", new ResourceIcon(@"SearchGeometry"), new RelayCommand(OrderSearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "10334EE3-2C25-4DB7-9452-40103C31D109").Permission)
            {
                menuItems.Items.Add(new MenuItem("Company Search", "Company Search", new ResourceIcon(@"SearchGeometry"), new RelayCommand(CompanySearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Homepage", "2E0FBF93-812B-468C-BAA9-67F2226C317E").Permission)
            {
                menuItems.Items.Add(new MenuItem("Part Search", "Remaining On Board Part Search", new ResourceIcon(@"SearchGeometry"), new RelayCommand(RemainingOnBoardPartSearch)));
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "DE138D42-DBF0-4FD8-A0BC-6ED40AB810AD").Permission)
            {
                menuItems.Items.Add(new MenuItem("Comparator", "Invoice Comparator", "InvoiceComparatorGeometry", new RelayCommand(OpenInvoiceComparator)));
            }

            if (VMService.ModuleService.GetSecurityKey("Homepage", "F6EEF086-EABB-4CAD-A553-0898020AEA16").Permission)
            {
                menuItems.Items.Add(new MenuItem("Logistics", "Logistics", new ResourceIcon(@"WarehouseGeometry"), new RelayCommand(ProcurementLogistics)));
            }

            return menuItems;
        }

        /// <summary>
        /// Holds at most one entry, and is empty when the key denies it.
        /// </summary>
        private MenuItem GetFleets()
        {
            MenuItem menuItems = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "C06F54C5-F80D-461D-BC21-143C7EFDD006").Permission)
            {
                menuItems.Items.Add(new MenuItem("User Fleet", "User Fleet", new ResourceIcon(@"MyGroupGeometry"), new RelayCommand(UserFleet)));
            }
            
            return menuItems;
        }

        private void CreateRequisition()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(null);
        }
        private void CreateService()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateService(null);
        }
        private void CreateFreightOrder()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(null);
        }
        private void UserFleet()
        {
            VMService.ModuleNavigationService.Home.HomeNavigateUserFavourites(NavigationContext);
        }
        /// <summary>
        /// Both flags start false, so a cancelled or empty lookup leaves both rights off.
        /// </summary>
        private async Task GetModuleRights(CancellationToken token)
        {
            var _hasPortPlanningRights = false;
            var _hasPurchasingRights = false;
            AddIsBusy();
            try
            {
                // The load's token is not passed to this call; it only affects what is caught
                // here.
                List<Module> moduleList = await VMService.ModuleService.GetModules();
                // Module names must match exactly; a null list counts as no rights.
                _hasPortPlanningRights = moduleList != null && moduleList.Any(x => x.ModuleName == "PortPlanning");
                _hasPurchasingRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Purchasing");
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after cancellation as well, since only OperationCanceledException is caught
            // above; the menu is then rebuilt with both rights off.
            _shortcutActions = GetShortcutActions(_hasPortPlanningRights, _hasPurchasingRights);
            // Needed because the field is assigned directly and ShortcutActions has no lazy getter
            // to build it on read.
            RaisePropertyChanged(() => ShortcutActions);
        }


        /// <summary>
        /// Material Planning is added regardless of rights, so with neither module present the menu
        /// holds just that one entry; with both present the order is Overview, Port Planning,
        /// Material Planning.
        /// </summary>
        private MenuItem GetShortcutActions(bool hasPortPlanningRights, bool hasPurchasingRights)
        {
            MenuItem menuItems = new MenuItem();

            if (hasPurchasingRights)
            {
                menuItems.Items.Add(new MenuItem("Overview", "Procurement Overview", new ResourceIcon(@"PurchasingGeometry"), new RelayCommand(NavigatePurchasingOverview))
                { DisplaySize = DisplaySize.Increment });
            }

            if (hasPortPlanningRights)
            {
                menuItems.Items.Add(new MenuItem("Port Planning", "Port Planning", new ResourceIcon(@"HubPortGeometry"), new RelayCommand(NavigatePortPlanning))
                { DisplaySize = DisplaySize.Increment });
            }

            var materialPlanning = new MenuItem("Material Planning", "Material Planning", "PartsGeometry", new RelayCommand(NavigateMaterialPlanning))
            {
                DisplaySize = DisplaySize.Increment
            };
            menuItems.Items.Add(materialPlanning);

            return menuItems;
        }

        private void NavigateMaterialPlanning()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateMaterialPlanningSpareView(NavigationContext);
        }

        private void NavigatePurchasingOverview()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingProcurementOverviewView();
        }
        private void NavigatePortPlanning()
        {
            // -- open only port planning overview
            VMService.ModuleNavigationService.PortPlanning.NavigatePortPlanningOverview(this.NavigationContext);
        }

        /// <summary>
        /// Every cached menu and the dashboard are cleaned and nulled before the base cleanup; the
        /// dashboard is cleared through its field, so no property change is raised for it.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchActions != null)
            {
                _searchActions.Cleanup();
                _searchActions = null;
            }

            if (_shortcutActions != null)
            {
                _shortcutActions.Cleanup();
                _shortcutActions = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }
            
            if (_fleets != null)
            {
                _fleets.Cleanup();
                _fleets = null;
            }

            if (_dashboard != null)
            {
                _dashboard.Cleanup();
                _dashboard = null;
            }

            if (_otherActions !=null)
            {
                _otherActions.Cleanup();
                _otherActions = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Acts as a view model holding the Sentinel start view's selected menu item and a filter-changed
 * callback. When it is constructed in a vessel view, it seeds the menu item from the module's
 * current vessel. SetVesselName then loads that vessel's header to fill in the item's display
 * text, and Cleanup drops the callback before base cleanup.
 */
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public class SentinelDashboardStartParameter : BaseViewModel
    {
        public Action FilterChanged;

        private UserMenuItem _menuItem;
        public UserMenuItem MenuItem
        {
            get { return _menuItem; }
            set
            {
                if (Set(() => MenuItem, ref _menuItem, value))
                {
                    OnMenuItemChanged();
                }
            }
        }

        public SentinelDashboardStartParameter(INavigationContext context)
            : base(context)
        {
            // Runs in the constructor, so MenuItem already holds the vessel item when the object
            // is first used.
            SetVesselIfVesselView();
        }
        private void SetVesselIfVesselView()
        {
            if (IsVesselView && VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
            {
                // Assigned to the backing field, not the property, so no change notification is
                // raised and OnMenuItemChanged is not called.
                _menuItem = new UserMenuItem()
                {   
                    Identifier = VMService.ModuleService.VesselDetails.VesselId,
                    UserMenuItemType = EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel
                };
            }
        }

        public async Task SetVesselName()
        {
            this.AddIsBusy();
            VesselPreview vesselDetail = null;
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                vesselDetail = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(this.VMService.ModuleService.VesselDetails.VesselId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            { this.RemoveIsBusy(); }

            if (vesselDetail != null&&_menuItem!=null)
            {
                // Changes the existing item in place, so the MenuItem setter and its notification
                // are not involved.
                _menuItem.DisplayText = vesselDetail.Name;
            }
        }

        private void RaiseFilterChanged()
        {
            if (FilterChanged != null)
            {
                FilterChanged();
            }
        }

        private void OnMenuItemChanged()
        {
        }

        public override void Cleanup()
        {
            // Clearing the delegate releases its subscribers, so this object no longer keeps them
            // alive after cleanup.
            FilterChanged = null;

            base.Cleanup();
        }
    }
}

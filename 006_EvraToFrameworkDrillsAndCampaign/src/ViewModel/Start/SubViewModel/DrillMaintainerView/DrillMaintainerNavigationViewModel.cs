/*
 * Drives the drill/campaign maintainer screen for one record. RefreshAsync reads a
 * MarineMaintenanceStartParameter and loads the office-applicable categories. It then loads the
 * record by DrillCampaignId and builds the details and description tabs around that single record
 * instance. Afterwards it hooks the record's group-label request to a lookup in the loaded
 * categories. Nothing is loaded without a parameter, and no tabs are built when there is no id or
 * the record fails to load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillMaintainerView
{
    public class DrillMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        private bool _isAccessToVesselTab;
        /// <summary>
        /// Office-applicable categories, used only to turn a group id into its display description.
        /// </summary>
        private List<Lookup> _maintainerGroupTypes;
        private DrillCampaignMaintainerViewModel _drillDetails;
        private MarineMaintenanceStartParameter _refreshParameter;
        private TabCollectionViewModel _items;

        #region Properties

        public DrillCampaignMaintainerViewModel DrillDetails
        {
            get { return _drillDetails; }
            set { Set(() => DrillDetails, ref _drillDetails, value); }
        }

        public MarineMaintenanceStartParameter RefreshParameter
        {
            get { return _refreshParameter; }
            set { Set(() => RefreshParameter, ref _refreshParameter, value); }
        }

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        #endregion Properties

        public DrillMaintainerNavigationViewModel()
            : base("", "")
        {
            if (IsInDesignMode)
            {
            }
        }

        public async override Task RefreshAsync(object parameter)
        {
            RefreshParameter = parameter as MarineMaintenanceStartParameter;
            // A parameter of any other type leaves RefreshParameter null, and the screen is not
            // loaded.
            if (RefreshParameter != null)
            {
                // Cancels any earlier refresh still running, so two refreshes do not both fill the
                // screen.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Categories are loaded first, so that UpdateLabel below can resolve a description
                // through OnGroupLabelRequested.
                await SetMaintainerGroupTypeAsync(token);
                if (RefreshParameter != null && !string.IsNullOrWhiteSpace(RefreshParameter.DrillCampaignId))
                {
                    await SetDrillDetailsAsync(RefreshParameter.DrillCampaignId, token);
                }
                // Tabs are built only after the record has loaded, because InitialiseTabs does
                // nothing without DrillDetails.
                InitialiseTabs();
                if (DrillDetails != null)
                {
                    DrillDetails.GroupLabelRequested += OnGroupLabelRequested;
                    // Called after subscribing, so the label is resolved from the categories
                    // loaded above.
                    DrillDetails.UpdateLabel();
                }
            }
        }

        private string OnGroupLabelRequested(string groupId)
        {
            return GetGroupDescriptionById(groupId);
        }

        private void InitialiseTabs()
        {
            if(DrillDetails != null)
            {
                // Both tabs receive the same record instance, so an edit made in one is seen by
                // the other.
                var details = new DrillMaintainerDetailsTabViewModel(NavigationContext, DrillDetails, RaiseCommandChanges);
                var description = new DrillMaintainerDescriptionTabViewModel(NavigationContext, DrillDetails, RaiseCommandChanges);
                Items = new TabCollectionViewModel(NavigationContext, details, description);
                Items.Refresh(null);
            }
        }

        #region Async Data retrieval

        private async Task SetDrillDetailsAsync(string dcdId, CancellationToken token)
        {
            DrillCampaignMaintainer result = null;
            AddIsBusy();
            try
            {
                // The id is read from RefreshParameter, which holds the same value passed in as
                // dcdId.
                result = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignMaintainerById(RefreshParameter.DrillCampaignId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // On cancellation result stays null, so the title, record and tabs are left unset.
            if(result != null)
            {
                // Example: a CategoryName of "Fire" gives both the title and the description "Fire
                // Details".
                Title = Description = $"{result.CategoryName} Details";
                DrillDetails = new DrillCampaignMaintainerViewModel(result, NavigationContext, false);
            }
        }

        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (DrillDetails != null)
            {
                DrillDetails.RnkIdResponsibility = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.RankId : null;
            }
        }

        private async Task SetMaintainerGroupTypeAsync(CancellationToken token)
        {
            _maintainerGroupTypes = null;
            AddIsBusy();
            try
            {
                // Asks only for categories applicable to the office, not those for the vessel.
                var request = new GetDrillCampaignCategoryRequest
                {
                    IsApplicableForOffice = true,
                    IsApplicableForVessel = false
                };
                _maintainerGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private string GetGroupDescriptionById(string groupId)
        {
            // Returns the Description of the first category whose Identifier equals groupId. It
            // returns null when the list is missing or empty, when groupId is blank, or when
            // nothing matches.
            return _maintainerGroupTypes != null && _maintainerGroupTypes.Any() && !string.IsNullOrWhiteSpace(groupId)
                ? _maintainerGroupTypes.Any(lookup => Equals(lookup.Identifier, groupId)) ? _maintainerGroupTypes.First(lookup => Equals(lookup.Identifier, groupId)).Description : null
                : null;
        }

        #endregion Async Data retrieval

        public override void Cleanup()
        {
            RefreshParameter = null;
            if (_maintainerGroupTypes != null)
            {
                _maintainerGroupTypes.Clear();
                _maintainerGroupTypes = null;
            }
            if (DrillDetails != null)
            {
                // This is the same instance the tabs edit. It is cleaned up here as well as by the
                // details tab's own Cleanup.
                DrillDetails.Cleanup();
                DrillDetails = null;
            }
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            base.Cleanup();
        }
    }
}

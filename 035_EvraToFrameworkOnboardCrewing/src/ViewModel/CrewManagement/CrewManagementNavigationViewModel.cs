/*
 * Drives the crew management screen for a single vessel. Refresh records the vessel id from
 * CrewOnboardParameters and, once an id is known, starts LoadAsync without awaiting it, so Refresh
 * returns while loading runs. LoadAsync refreshes the vessel header and asks the vessel service
 * whether the Seafarer Portal is installed on that vessel. It builds the three tabs on the first
 * load only, then refreshes the tab collection with the vessel id. The crew list and joiners and
 * leavers tabs report selection back through OnTabSelected, and Cleanup drops tabs and header so a
 * later Refresh builds them again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewListTab;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.JoinerAndLeaverTab;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    /// <summary>
    /// Crew management of one vessel: a vessel header over the crew list, joiners and leavers, and
    /// team structure tabs. Opened with the vessel in CrewOnboardParameters.
    /// </summary>
    public class CrewManagementNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Kept across refreshes, so a Refresh whose parameter is not CrewOnboardParameters reloads
        /// the last vessel shown.
        /// </summary>
        private string _vesselId;

        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private OnboardCrewListTabViewModel _crewList;
        public OnboardCrewListTabViewModel CrewList
        {
            get { return _crewList; }
            set { Set(() => CrewList, ref _crewList, value); }
        }

        private JoinerAndLeaverTabViewModel _joinerAndLeaver;
        public JoinerAndLeaverTabViewModel JoinerAndLeaver
        {
            get { return _joinerAndLeaver; }
            set { Set(() => JoinerAndLeaver, ref _joinerAndLeaver, value); }
        }

        private CrewTeamStructureTabViewModel _crewTeamStructure;
        public CrewTeamStructureTabViewModel CrewTeamStructure
        {
            get { return _crewTeamStructure; }
            set { Set(() => CrewTeamStructure, ref _crewTeamStructure, value); }
        }

        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        /// <summary>
        /// True while the joiners and leavers tab is the selected one; the crew list tab sets it back.
        /// </summary>
        private bool _isJoinerAndLeaverSelected;
        public bool IsJoinerAndLeaverSelected
        {
            get { return _isJoinerAndLeaverSelected; }
            set { Set(() => IsJoinerAndLeaverSelected, ref _isJoinerAndLeaverSelected, value); }
        }

        public CrewManagementNavigationViewModel() : base("Crew Management", "Crew Management", (BaseIconViewModel)null)
        {
        }

        protected override void Refresh(object parameter)
        {
            var data = parameter as CrewOnboardParameters;
            if (data != null)
            {
                _vesselId = data.VesselId;
            }
            // With no vessel id yet, or a blank one, nothing loads and base.Refresh is not called
            // either.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                base.Refresh(parameter);
                // Not awaited; cancellation is caught inside LoadAsync, and each later Refresh
                // starts another load.
                var task = LoadAsync(_vesselId);
            }
        }

        /// <summary>
        /// The crew list needs to know whether the vessel runs the Seafarer Portal before its tab is
        /// built, so the tabs are created after that check.
        /// </summary>
        private async Task LoadAsync(string vesselId)
        {
            // A new token is made for every load and passed to the installation check; a cancelled
            // check lands in the empty catch below and leaves the tabs as they were.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Paired with RemoveIsBusy in finally, so the busy state clears whether the load
            // finishes, is cancelled or throws.
            AddIsBusy();
            try
            {
                if (VesselSummaryDetails == null)
                {
                    // Built once and reused; later loads only change its VesselId and re-read it.
                    VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }
                VesselSummaryDetails.VesselId = vesselId;
                await VesselSummaryDetails.RefreshDetail();

                bool isSeafarerPortalInstalled = await VMService.DataService.VesselServiceCoreAPI.IsApplicationInstalled(new IsApplicationInstalledRequest
                {
                    VesselId = vesselId,
                    ApplicationId = EnumsHelper.GetKeyValue(ApplicationList.SeafarerPortal)
                }, token);

                // Tabs are created only on the first load after construction or Cleanup; later
                // loads keep the same tab objects and only pass the new installation flag to the
                // crew list.
                if (Items == null)
                {
                    CrewList = new OnboardCrewListTabViewModel(NavigationContext, isSeafarerPortalInstalled, OnTabSelected);
                    JoinerAndLeaver = new JoinerAndLeaverTabViewModel(NavigationContext, OnTabSelected, ID);
                    CrewTeamStructure = new CrewTeamStructureTabViewModel(NavigationContext);
                    Items = new TabCollectionViewModel(NavigationContext, true, CrewList, JoinerAndLeaver, CrewTeamStructure);
                }
                else
                {
                    CrewList.IsSeafarerPortalInstalled = isSeafarerPortalInstalled;
                }
                // Runs on every load, so switching vessels reloads the existing tabs instead of
                // rebuilding them.
                Items.Refresh(vesselId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Given to the crew list and joiners and leavers tabs as their selection callback; the
        /// team structure tab gets none.
        /// </summary>
        private void OnTabSelected(bool isJoinerAndLeaver)
        {
            IsJoinerAndLeaverSelected = isJoinerAndLeaver;
        }

        public override void Cleanup()
        {
            // Items is cleaned and cleared before the tab references, so the next LoadAsync finds
            // Items null and rebuilds all three tabs.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            CrewList = null;
            JoinerAndLeaver = null;
            CrewTeamStructure = null;
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            base.Cleanup();
        }
    }
}

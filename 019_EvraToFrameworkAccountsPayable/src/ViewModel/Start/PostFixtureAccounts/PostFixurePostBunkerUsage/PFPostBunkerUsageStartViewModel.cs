/*
 * Shows bunker usage as a list-detail view. A post-fixture side list of vessel filter items
 * supplies the selection, and a bunker usage item view model shows the detail.
 * NavigateVesselCommand lets the user jump from the current detail to its vessel through the
 * module navigation service.
 */
using System.Windows;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.PostFixtureSidelist;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixurePostBunkerUsage
{
    public class PFPostBunkerUsageStartViewModel : ListDetailViewModel<VesselFilterItem>
    {
        private VesselFilterItem _parameter;
        private object vesselFilterItem;

        #region COMMANDS

        private GalaSoft.MvvmLight.Command.RelayCommand _navigateVesselCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand NavigateVesselCommand
        {
            // The command is created on first read and the same instance is returned after that.
            get       
            {
                return _navigateVesselCommand ??
                       (_navigateVesselCommand = new GalaSoft.MvvmLight.Command.RelayCommand(NavigateVessel));
            }
        }
        #endregion

        public PFPostBunkerUsageStartViewModel()
            : base("Bunker Usage", "Bunker Usage", new ResourceIcon("AccountsPayableGeometry"))
        {
            
        }




        private void NavigateVessel()
        {
            // Does nothing without a detail. Detail is taken to be the item built by CreateDetail,
            // and navigation runs only when its vessel id is non-empty, with both flags passed as
            // false.
            if (Detail != null)
            {
                var item = Detail as PFPostBunkerUsageItemViewModel;
                if (!string.IsNullOrEmpty(item.VesselId))
                {
                    VMService.ModuleNavigationService.Vessel.VesselNavigateItem(
                       item.VesselId, false, false);
                }
            }
        }
       
        /// <summary>
        /// The side list and the detail are both built on this view model's NavigationContext.
        /// </summary>
        protected override Common.Module.Patterns.INavigationChildCollection CreateSideList()
        {
            return new PostFixtureSideListOfVesselFilterItemsViewModel(NavigationContext);
        }

        protected override Common.Module.Patterns.INavigationChild CreateDetail()
        {
            return new PFPostBunkerUsageItemViewModel(NavigationContext);
        }
    }
}

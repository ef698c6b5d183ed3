/*
 * Holds a list of buyer detail view models filled from a vessel-responsible-buyer lookup that is
 * driven by a search request. A caller first passes the criteria to SetFilters and then triggers
 * Refresh, which awaits the service and appends one UserDetailsViewModel for each returned entry.
 * The only context menu entry runs MapVesselsCommand. That command is enabled only while an item
 * is selected, and it opens the buyer-vessel mapping screen for that item's identifier.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.BuyerResponsibility
{
    /// <summary>
    /// Buyer Collection View model
    /// </summary>
    public class BuyerCollectionViewModel : BaseEntityCollection<UserDetailsViewModel>
    {
        #region Fields

        /// <summary>
        /// Criteria stored by SetFilters and read by each Refresh; null until SetFilters is called
        /// and null again after Cleanup.
        /// </summary>
        private UserSearchRequest userRequest;
        private RelayCommand _mapVesselsCommand;        

        #endregion Fields

        #region Commands

        public RelayCommand MapVesselsCommand
        {
            get
            {
                // Created on first access and reused afterwards, so RaiseCommandChanges and the
                // menu item work with the same instance.
                return _mapVesselsCommand ?? (_mapVesselsCommand = new RelayCommand(MapVessel, CanMapVessel));
            }
        }

        #endregion Commands

        #region Constructors

        /// <summary>
        /// Buyer collection view model
        /// </summary>
        /// <param name="navigationContext">A reference of the all Navigation context </param>
        public BuyerCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #endregion Constructors

        #region Protected_Methods

        /// <summary>
        /// Initialisation of Context Menu
        /// </summary>
        /// <returns></returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var items = new List<MenuItem>();

            items.Add(new MenuItem { Label = "Map Vessels", Command = MapVesselsCommand, Icon = new ResourceIcon("MapGeometry") });

            return items;
        }

        /// <summary>
        /// Gets the General Search result
        /// </summary>
        /// <param name="token">token cancellation token</param>
        /// <returns>task</returns>
        protected override async Task Refresh(CancellationToken token)
        {
            // Passes whatever userRequest holds at this moment, so SetFilters must run before this
            // for the query to use new criteria.
            var buyerList = await VMService.DataService.VesselServiceCoreAPI.GetVesselResponsibleBuyerList(userRequest, token);

            if (buyerList != null && buyerList.Any())
            {
                // Results are appended, not swapped in; a caller that wants a fresh list calls
                // Reset before refreshing. A null or empty result adds nothing.
                this.AddRange(buyerList.Select(x => new UserDetailsViewModel(x, NavigationContext)).ToList());
            } 


            if (IsInitialLoad) IsInitialLoad = false;

            // Re-evaluates CanMapVessel after the list changes, because the selection may have
            // changed with it.
            RaiseCommandChanges();            
        }

        protected override void RaiseCommandChanges()
        {
            if (MapVesselsCommand != null)
            {
                MapVesselsCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public void SetFilters(UserSearchRequest request)
        {
            if (userRequest != null)
            {
                userRequest = null;
            }

            userRequest = request;
        }

        private bool CanMapVessel()
        {
            // MapVessel reads SelectedItem.Identifier, so the command stays disabled while nothing
            // is selected.
            return (SelectedItem != null);
        }

        private void MapVessel()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationChangeBuyerVesselMapping(
                NavigationContext, SelectedItem.Identifier);

        }
        /// <summary>
        /// Clean up function for the current SearchResult view model.
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the cached command means a later access to MapVesselsCommand builds a new
            // one.
            _mapVesselsCommand = null;
            userRequest = null;

            base.Cleanup();
        }

        #endregion Protected_Methods
    }
}

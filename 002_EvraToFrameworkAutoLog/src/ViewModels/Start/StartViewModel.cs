/*
 * Hosts the vessel listing screen: a VesselListingSideViewModel on the side and a
 * VesselListingDetailViewModel as the detail, created once and reused. When a menu item changes in
 * the side list, ChangeTab passes the chosen tree item to the detail's Refresh. Entity-changed
 * messages pick a vessel id from the current selection, or from the message, and reload one
 * VesselPreview into the details. Cleanup unregisters the message handler and cleans up the cached
 * detail.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AutoLog.ViewModels.Start
{
    public class StartViewModel : ListDetailViewModel<VesselFilterItem>
	{
        #region Fields

        /// <summary>
        /// Cached detail instance. Details usually points at it but can hold another child, which
        /// ChangeTab checks for.
        /// </summary>
        private VesselListingDetailViewModel _listDetail;
        private INavigationChild _details;
        private RelayCommand _allVesselsCommand;

        #endregion

        #region Properties

        public INavigationChild Details
        {
            get { return _details; }
            private set { Set(() => Details, ref _details, value); }
        }

        /// <summary>
        /// The command is created on first access; Cleanup clears it.
        /// </summary>
        public RelayCommand AllVesselsCommand => _allVesselsCommand ?? (_allVesselsCommand = new RelayCommand(NavigateToAllVessels));

        #endregion

        #region Constructors

        public StartViewModel()
            : base("Vessel Listing", "Vessel Listing", new ResourceIcon("VesselGeometry"))
		{
            Messenger.Default.Register<EntityChangedMessage<VesselPreview>>(this, OnEntityUpdated);
		}

		#endregion

		#region Overrides

		/// <summary>
		/// The side list's menu-change event is wired to ChangeTab here, so tab switching works
		/// only through a side list built by this method.
		/// </summary>
		protected override INavigationChildCollection CreateSideList()
		{
            VesselListingSideViewModel vesselListing = new VesselListingSideViewModel(NavigationContext);
            vesselListing.UserMenuItemValueChanged += ChangeTab;
            return vesselListing;
		}

        protected override INavigationChild CreateDetail()
        {
            // The listing detail is made on first use and then reused.
            Details = _listDetail ?? (_listDetail = new VesselListingDetailViewModel(NavigationContext, null));
            return Details;
        }

        /// <summary>
        /// If Details has been swapped for another child, the cached listing detail is restored and
        /// initialised before the tree item is passed to Refresh.
        /// </summary>
        private void ChangeTab(FilterItemTree<UserMenuItem> obj)
        {
            if (!Equals(Details, _listDetail))
            {
                Details = CreateDetail();
                Details.Initialise();
            }
            Details.Refresh(obj);
        }

        #endregion

        #region External Entity Changed
        /// <summary>
        /// The id is chosen as follows. When Details is exactly VesselListingDetailViewModel (exact
        /// type, so subclasses take the else branch), the lookup's selected vessel wins, then the
        /// filter's selected Identifier. Otherwise the message entity's Id is used. A null or
        /// whitespace id does nothing.
        /// </summary>
        private void OnEntityUpdated(EntityChangedMessage<VesselPreview> selectedParameter)
        {
            if (selectedParameter != null && selectedParameter.Entity != null)
            {
                string vesselId = null;
                if (Details.GetType() == typeof(VesselListingDetailViewModel))
                {
                    if (SideList is VesselListingSideViewModel vesselListingSide)
                    {
                        if (vesselListingSide.VesselLookup != null && vesselListingSide.VesselLookup.SelectedItem != null
                            && vesselListingSide.VesselLookup.SelectedItem.Entity != null)
                        {
                            vesselId = vesselListingSide.VesselLookup.SelectedItem.Entity.VesselId;
                        }
                        else if (vesselListingSide.VesselFilter != null && vesselListingSide.VesselFilter.SelectedItem != null)
                        {
                            vesselId = vesselListingSide.VesselFilter.SelectedItem.Entity.Identifier;
                        }
                    }
                }
                else
                {
                    vesselId = selectedParameter.Entity.Id;
                }
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    // The task is not awaited, so the handler returns immediately while the fetch
                    // continues.
                    var task = RefreshDetails(vesselId);
                }
            }
        }
        /// <summary>
        /// A fresh cancellation token replaces the current one before fetching. If the fetch is
        /// cancelled, vesselPreview stays null and Details still receives a wrapper built around
        /// null.
        /// </summary>
        private async Task RefreshDetails(string vesselId)
        {
            VesselPreview vesselPreview = null;
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                vesselPreview = await VMService.DataService.VesselServiceCoreAPI.GetVesselPreviewById(vesselId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            var parameter = new VesselPreviewViewModel(vesselPreview, NavigationContext);
            Details.Refresh(parameter);
        }

        #endregion

        /// <summary>
        /// Navigation is handed to the vessel module navigation service with this screen's context.
        /// </summary>
        private void NavigateToAllVessels()
        {
            VMService.ModuleNavigationService.Vessel.NavigateVessels(NavigationContext);
        }

        /// <summary>
        /// The cached detail is cleaned up here because it outlives any single assignment to
        /// Details.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<VesselPreview>>(this, OnEntityUpdated);
            _allVesselsCommand = null;
            if (_listDetail != null) _listDetail.Cleanup();
            base.Cleanup();
        }
    }
}

/*
 * Keeps an auto-paging list of a favourites fleet's vessels and lets the user add or remove
 * vessels in it. Each page is fetched from the vessel service with the fleet id given to
 * SetFleetId. Drops and explicit calls both go through MapItems, which keeps only vessel view
 * models, skips those already listed, calls AddIsDirty on the list and on each added item, then
 * hands the caller's whole selection to TransferItemsAction. Cleanup clears that action before the
 * base cleanup.
 */
namespace EvraTo.Framework.Homepage.ViewModel.UserFavourites
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.Threading.Tasks;
    using System.Threading;
    using System.Collections.Generic;

    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;

    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Common;

    using EvraTo.Framework.Common.Module.ViewModelBase;


    /// <summary>
    /// Paged list of the vessels mapped to one favourites fleet; it also accepts vessels dropped into it.
    /// SetFleetId must be called before paging so requests carry the fleet.
    /// </summary>
    public class MappedUserFavouritesVesselCollectionViewModel : BaseScrollCollection<ScrollableVesselManagementDetailForUserFleetViewModel>, IDropTarget
    {

        #region Action Methods

        /// <summary>
        /// MapItems passes it the selection exactly as given, including duplicates and entries of
        /// other types.
        /// </summary>
        public Action<IEnumerable> TransferItemsAction;

        #endregion
        #region Private Members

        private string _fleetId;

        #endregion

        public MappedUserFavouritesVesselCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            this.AutoPage = true;
        }

        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            if (selectedItems != null)
            {
                // Entries of any other type are ignored, so a mixed selection removes only the
                // vessel view models.
                List<ScrollableVesselManagementDetailForUserFleetViewModel> selected = selectedItems.OfType<ScrollableVesselManagementDetailForUserFleetViewModel>().ToList();
                this.RemoveRange(selected);
            }
        }

        public void MapItems(IEnumerable selectedItems)
        {
            if (selectedItems != null)
            {
                // This runs once for any non-null selection, even when every item turns out to be
                // a duplicate.
                this.AddIsDirty();

                List<ScrollableVesselManagementDetailForUserFleetViewModel> selected = selectedItems.OfType<ScrollableVesselManagementDetailForUserFleetViewModel>().ToList();

                foreach (ScrollableVesselManagementDetailForUserFleetViewModel item in selected)
                {
                    // Duplicates are matched by VesselManagementId, not by reference: dropping a
                    // new view model for vessel "A" while "A" is listed adds nothing.
                    var itemExist = this.Items.Any(x => x.Entity.VesselManagementId == item.Entity.VesselManagementId);

                    if (!itemExist)
                    {
                        item.AddIsDirty();
                        this.Add(item);
                    }
                }

                if (TransferItemsAction != null)
                {
                    TransferItemsAction(selectedItems);
                }
            }
        }

        public void SetFleetId(string fleetId)
        {
            this._fleetId = fleetId;
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Every drop is accepted; MapItems does the filtering.
            return true;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            this.MapItems(data);
        }


        #region Private Methods

        protected override async Task<ScrollResult<List<ScrollableVesselManagementDetailForUserFleetViewModel>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            PagedResponse<List<VesselManagementDetailForUserFleet>> searchResponse = null;
            try
            {
                // A cancelled request leaves searchResponse null, so the page comes back empty
                // instead of throwing.
                searchResponse = await this.VMService.DataService.VesselServiceCoreAPI.GetMappedVesselForUserFleet(new CorePagedRequest<string>(pageRequest, this._fleetId), token);
            }
            catch (OperationCanceledException) { }

            // A null response, a null result or an empty page all give EmptyResult.
            if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
            {
                // Each entity is wrapped twice, first as a vessel detail view model and then as a
                // scrollable one. The paging totals come straight from the response.
                return new ScrollResult<List<ScrollableVesselManagementDetailForUserFleetViewModel>>(searchResponse.Result.Select(x => new ScrollableVesselManagementDetailForUserFleetViewModel(new VesselManagementDetailForUserFleetViewModel(x, this.NavigationContext), this.NavigationContext)).ToList(), searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
            }

            return ScrollResult<List<ScrollableVesselManagementDetailForUserFleetViewModel>>.EmptyResult();
        }
        #endregion

        #region Dispose
        public override void Cleanup()
        {
            this.TransferItemsAction = null;
            base.Cleanup();
        }
        #endregion
    }

}

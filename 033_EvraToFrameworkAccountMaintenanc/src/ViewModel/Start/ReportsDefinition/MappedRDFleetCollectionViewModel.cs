/*
 * Holds the fleets currently mapped to the report definitions and loads them page by page from the
 * mapped-fleet service, filtered by the ids given to SetRdhId. Fleets arrive through MapItems,
 * which is called by the dialog or by Drop. MapItems adds only identifiers not yet present, then
 * passes the whole incoming set to TransferItemsAction so the other list can unmap them. The owner
 * supplies the transfer action, a selection-change callback and a hint refresh, and Cleanup clears
 * all three.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition
{
    using System;
    using System.Collections.ObjectModel;

    public class MappedRDFleetCollectionViewModel : BaseScrollCollection<ScrollableRDManagementFleetDetailViewModel>, IDropTarget
    {
        /// <summary>
        /// Receives the whole incoming set, including fleets skipped as duplicates, so those are
        /// still handed on for removal.
        /// </summary>
        public Action<IEnumerable> TransferItemsAction;
        public Action OnSelectedItemsChange;
        private Action _raiseNoItemFoundLabelChanges;
        private List<string> _rdhIdsList;
        public MappedRDFleetCollectionViewModel(INavigationContext navigationContext, Action raiseNoItemFoundLabelChanges = null)
            : base(navigationContext, false)
        {
            _raiseNoItemFoundLabelChanges = raiseNoItemFoundLabelChanges;
        }

        /// <summary>
        /// GetItems reads these ids on every page load, so they must be set before the first
        /// Refresh.
        /// </summary>
        public void SetRdhId(List<string> rdhIds)
        {
            _rdhIdsList = rdhIds;
        }
        /// <summary>
        /// Only fleet row items are removed; anything else in the sequence is ignored.
        /// </summary>
        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            var ds = selectedItems.OfType<ScrollableRDManagementFleetDetailViewModel>().ToList();
            RemoveRange(ds);
        }
        /// <summary>
        /// Duplicates are matched by Entity.Identifier, and each newly added fleet is marked dirty.
        /// For example, with A and B held and A and C given, only C is added, yet the transfer
        /// callback receives A and C. The selection callback fires even for null or empty input.
        /// </summary>
        public void MapItems(IEnumerable selectedItems)
        {
            if (selectedItems != null && selectedItems.OfType<ScrollableRDManagementFleetDetailViewModel>().ToList().Any())
            {
                var list = selectedItems.OfType<ScrollableRDManagementFleetDetailViewModel>().ToList();
                foreach (var item in list)
                {
                    var exists = Items.Any(x => x.Entity != null && x.Entity.Identifier == item.Entity.Identifier);
                    if (!exists)
                    {
                        item.AddIsDirty();
                        Add(item);
                    }
                }
                if (TransferItemsAction != null)
                {
                    TransferItemsAction.Invoke(selectedItems);
                }

                AddIsDirty();
            }
            if (OnSelectedItemsChange != null)
            {
                OnSelectedItemsChange.Invoke();
            }
        }
        private void RaiseNoItemFoundLabelChanges()
        {
            if (_raiseNoItemFoundLabelChanges != null)
            {
                _raiseNoItemFoundLabelChanges.Invoke();
            }
        }
        #region IDropTarget

        /// <summary>
        /// Accepts every drop; error rows are filtered in Drop.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return true;
        }

        /// <summary>
        /// Fleets with IsError set are left out with one warning. The hint is refreshed here
        /// because MapItems does not refresh it.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            var fleetList = data.OfType<ScrollableRDManagementFleetDetailViewModel>().ToList().Where(x => !x.IsError);
            if (data.OfType<ScrollableRDManagementFleetDetailViewModel>().ToList().Any(x => x.IsError))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Some Fleet(s) were not mapped because their Vessels have different Chart.");
            }
            MapItems(fleetList);

            RaiseNoItemFoundLabelChanges();
        }

        #endregion IDropTarget
        protected override async Task<ScrollResult<List<ScrollableRDManagementFleetDetailViewModel>>> GetItems(
            PagedRequest pagedRequest, CancellationToken token)
        {
            PagedResponse<List<Lookup>> searchResponse = null;
            // Uses the incoming pagedRequest, so each load returns the page the base asked for.
            PagedRequest pageRequest = pagedRequest;

            var fleetReportRequest = new FleetReportRequest();
            fleetReportRequest.RdhIdsList = _rdhIdsList;
            try
            {
                searchResponse = await this.VMService.DataService.AccountsServiceCoreAPI.GetMappedFleetReportPaged(new Framework.Common.Model.Common.CorePagedRequest<FleetReportRequest>(pageRequest, fleetReportRequest), token);
            }
            catch (OperationCanceledException)
            {
                /* swallow */
            }

            // A cancelled load leaves searchResponse null, so both a cancellation and an empty
            // page yield EmptyResult.
            if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
            {
                return new ScrollResult<List<ScrollableRDManagementFleetDetailViewModel>>(
                    searchResponse.Result.Select(x => new ScrollableRDManagementFleetDetailViewModel(x, this.NavigationContext)).ToList(), searchResponse.TotalPages,
                    searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
            }

            return ScrollResult<List<ScrollableRDManagementFleetDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The owner is notified before the base handles the new selection, so its command states
        /// get re-evaluated.
        /// </summary>
        public override void SelectedItemsChanged(ObservableCollection<ScrollableRDManagementFleetDetailViewModel> selectedItems)
        {
            if (OnSelectedItemsChange != null)
            {
                OnSelectedItemsChange.Invoke();
            }
            base.SelectedItemsChanged(selectedItems);
        }
        /// <summary>
        /// Clearing the owner's callbacks means the null checks skip any later invocation.
        /// </summary>
        public override void Cleanup()
        {
            this.TransferItemsAction = null;
            this.OnSelectedItemsChange = null;
            this._raiseNoItemFoundLabelChanges = null;
            base.Cleanup();
        }
    }
}

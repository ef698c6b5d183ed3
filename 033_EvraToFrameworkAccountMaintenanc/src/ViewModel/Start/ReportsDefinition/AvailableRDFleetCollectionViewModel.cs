/*
 * Lists fleet entries for a report definition one page at a time, fetched through
 * GetUnmappedFleetReportPaged, and takes items dropped onto it. SetRequestParameter must run
 * before the base class asks for a page, because GetItems reads the chart id, header ids and
 * report type from the stored request. Mapped or dropped items are added only when no row already
 * has their entity identifier. Each new row is marked dirty, and the caller's selection is then
 * passed on through TransferItemsAction. OnSelectedItemsChange and the no-item-found callback let
 * the owner refresh its labels and commands. Cleanup drops all three callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition
{
    public class AvailableRDFleetCollectionViewModel : BaseScrollCollection<ScrollableRDManagementFleetDetailViewModel>, IDropTarget
    {
        /// <summary>
        /// Stays null until SetRequestParameter is called, and GetItems reads it on every page
        /// load.
        /// </summary>
        private FleetReportRequest _reportSearchRequest;
        private AvailableRDFleetCollectionViewModel _availableFleetList;
        private MappedRDFleetCollectionViewModel _mappedFleetList;
        private string _noItemFound;

        /// <summary>
        /// Gets the caller's whole collection as passed in, including items skipped as duplicates
        /// and items that are not fleet rows.
        /// </summary>
        public Action<IEnumerable> TransferItemsAction;
        public Action OnSelectedItemsChange;
        private Action _raiseNoItemFoundLabelChanges;
        public AvailableRDFleetCollectionViewModel AvailableFleetList
        {
            get => _availableFleetList;
            set => Set(() => AvailableFleetList, ref _availableFleetList, value);
        }

        public MappedRDFleetCollectionViewModel MappedFleetList
        {
            get => _mappedFleetList;
            set => Set(() => MappedFleetList, ref _mappedFleetList, value);
        }
        public string NoItemFound
        {
            get => _noItemFound;
            set => Set(() => NoItemFound, ref _noItemFound, value);
        }
        public AvailableRDFleetCollectionViewModel(INavigationContext navigationContext, Action raiseNoItemFoundLabelChanges)
            : base(navigationContext, false)
        {
            _raiseNoItemFoundLabelChanges = raiseNoItemFoundLabelChanges;
        }

        public void SetRequestParameter(FleetReportRequest parameter)
        {
            _reportSearchRequest = parameter;
        }
        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            // OfType drops any element that is not a fleet row view model, so only matching rows
            // are removed.
            var items = selectedItems.OfType<ScrollableRDManagementFleetDetailViewModel>().ToList();
            RemoveRange(items);
        }
        public void MapItems(IEnumerable selectedItems)
        {
            var items = selectedItems.OfType<ScrollableRDManagementFleetDetailViewModel>().ToList();

            foreach (var item in items)
            {
                // Rows are matched by Entity.Identifier, and rows with a null Entity never match.
                // For example, if the list holds identifier 7 and the rows 7 and 9 arrive, only 9
                // is added.
                var itemExisting = Items.Any(x => x.Entity != null && x.Entity.Identifier == item.Entity.Identifier);
                if (!itemExisting)
                {
                    item.AddIsDirty();
                    Add(item);
                }
            }
            TransferItemsAction?.Invoke(selectedItems);
            // Marks the collection itself dirty even if every item was a duplicate.
            AddIsDirty();
            OnSelectedItemsChange?.Invoke();
        }
        private void RaiseNoItemFoundLabelChanges()
        {
            _raiseNoItemFoundLabelChanges?.Invoke();
        }
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Every drop is accepted, and filtering happens later in MapItems.
            return true;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            MapItems(data);
            // Runs after mapping so the label callback sees the updated Items.
            RaiseNoItemFoundLabelChanges();
        }

        protected override async Task<ScrollResult<List<ScrollableRDManagementFleetDetailViewModel>>> GetItems(PagedRequest pagedRequest, System.Threading.CancellationToken token)
        {
            PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> searchResponse = null;

            // Uses the incoming pagedRequest, so each load returns the page the base asked for.
            PagedRequest pageRequest = pagedRequest;

            // A new request is built for each page, copying only three fields from the stored
            // parameter.
            FleetReportRequest fleetReportRequest = new FleetReportRequest();
            fleetReportRequest.ChhId = _reportSearchRequest.ChhId;
            fleetReportRequest.RdhIdsList = _reportSearchRequest.RdhIdsList;
            fleetReportRequest.RepType = _reportSearchRequest.RepType;
            try
            {
                searchResponse = await VMService.DataService.AccountsServiceCoreAPI.GetUnmappedFleetReportPaged(new EvraTo.Framework.Common.Model.Common.CorePagedRequest<FleetReportRequest>(pageRequest, fleetReportRequest), token);
            }
            catch (OperationCanceledException)
            {
            }
            // A null response, a null Result or an empty Result all give an empty page.
            if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
            {

                return new ScrollResult<List<ScrollableRDManagementFleetDetailViewModel>>(
                    searchResponse.Result.Select(x => new ScrollableRDManagementFleetDetailViewModel(x, NavigationContext)).ToList(),
                    searchResponse.TotalPages,
                    searchResponse.TotalRecords,
                    searchResponse.PageSize,
                    searchResponse.PageNumber);
            }
            else
            {
                return ScrollResult<List<ScrollableRDManagementFleetDetailViewModel>>.EmptyResult();
            }
        }
        public override void SelectedItemsChanged(ObservableCollection<ScrollableRDManagementFleetDetailViewModel> selectedItems)
        {
            // The owner's callback runs before the base class handles the new selection.
            OnSelectedItemsChange?.Invoke();
            base.SelectedItemsChanged(selectedItems);
        }
        public override void Cleanup()
        {
            // Clearing the delegates stops this collection from keeping its owner alive after
            // cleanup.
            TransferItemsAction = null;
            OnSelectedItemsChange = null;
            _raiseNoItemFoundLabelChanges = null;
            base.Cleanup();
        }
    }
}

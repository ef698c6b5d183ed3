/*
 * Shows IHM vessel entries page by page and acts as a drop target that collects vessels dragged in
 * from another list. The mapped-vessel flag chosen at construction decides which of two purchasing
 * service queries GetItems uses. Dropped vessels are added if their VesId is new and the
 * collection is marked dirty. RemoveAction then tells the source list to remove what was dropped.
 * MapVesselCommand opens the map-vessel screen for the selected provider and passes a callback
 * that broadcasts a refresh message once it saves.
 */
using System.Collections;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class IHMExtractDetailCollection : BaseScrollCollection<IHMExtractSearchResponseViewModel>, IDropTarget
    {
        //Privates
        private IHMExtractSearchRequest _searchRequest;

        /// <summary>
        /// True queries vessels already mapped using the full search request. False queries
        /// available vessels using only the request's Provider.
        /// </summary>
        private bool _getMappedVessel;



        //Commands
        private RelayCommand _mapVesselCommand;
        /// <summary>
        /// Set by the owner. It receives the whole dropped set so the drag source can remove those
        /// entries.
        /// </summary>
        public System.Action<System.Collections.IEnumerable> RemoveAction;



        //Properties
        public IHMExtractSearchRequest SearchRequest
        {
            get => _searchRequest;
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }
        public RelayCommand MapVesselCommand
        {
            get
            {
                // Created lazily on first access. Until then OnSelectedItemChanged has no command
                // to refresh.
                return _mapVesselCommand ?? (_mapVesselCommand = new RelayCommand(MapVessel, CanMapVessel));
            }
        }



        //Constructors
        public IHMExtractDetailCollection(INavigationContext navigationContext, IHMExtractSearchRequest request, bool mappedVessel) : base(navigationContext, false)
        {
            _searchRequest = request;
            _getMappedVessel = mappedVessel;
            // Only this constructor turns on AutoPage. The other constructor leaves _searchRequest
            // null, so its GetItems always returns an empty result.
            AutoPage = true;
        }
        public IHMExtractDetailCollection(INavigationContext navigationContext) : base(navigationContext, false) { }



        //Methods
        protected override async Task<ScrollResult<List<IHMExtractSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            EvraTo.DataServices.Shared.PagedResponse<System.Collections.Generic.List<EvraTo.Contracts.Custom.Purchasing.IHMExtractSearchResponse>> result = new EvraTo.DataServices.Shared.PagedResponse<System.Collections.Generic.List<EvraTo.Contracts.Custom.Purchasing.IHMExtractSearchResponse>>();
            
            if (_searchRequest != null)
            {
                if (_getMappedVessel)
                {
                    EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Purchasing.IHMExtractSearchRequest> corePagedRequest = new EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Purchasing.IHMExtractSearchRequest>(request, _searchRequest);
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetIHMVesselListPaged(corePagedRequest, token);
                }
                else
                {
                    // The available-vessel query takes a separate request type that carries only
                    // the provider from the search request.
                    EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Purchasing.GetAvailableIHMVesselListPagedRequest> corePagedRequest = new EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Purchasing.GetAvailableIHMVesselListPagedRequest>(request, new EvraTo.Framework.Common.Model.Purchasing.GetAvailableIHMVesselListPagedRequest() 
                    { 
                        Provider = _searchRequest.Provider 
                    });
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetAvailableIHMVesselListPaged(corePagedRequest, token);
                }

                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new IHMExtractSearchResponseViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<IHMExtractSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<IHMExtractSearchResponseViewModel>>.EmptyResult();
        }
        /// <summary>
        /// Re-evaluates CanMapVessel whenever the selection moves, so the map button enables or
        /// disables with the selected row.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (_mapVesselCommand != null)
            {
                _mapVesselCommand.RaiseCanExecuteChanged();
            }
            base.OnSelectedItemChanged();
        }
        /// <summary>
        /// Passes RefreshAfterSave under "Action" together with the selected row's provider values.
        /// The target screen can then trigger a refresh of the maintainer list after it saves.
        /// </summary>
        private void MapVessel()
        {
            var navParam = new System.Collections.Generic.Dictionary<string, System.Object>();
            navParam.Add("Action", new System.Action(RefreshAfterSave));
            navParam.Add("Provider", _selectedItem.Provider);
            navParam.Add("ProviderId", _selectedItem.ProviderId);

            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateMapVesselToProvider(NavigationContext, navParam);
        }
        private void RefreshAfterSave()
        {
            // Broadcasts true on the "RefreshIHMMaintainer" token through the default MvvmLight
            // messenger, instead of reloading this collection directly.
            Messenger.Default.Send(true, "RefreshIHMMaintainer");
        }
        private bool CanMapVessel()
        {
            // Mapping requires both a selected row and a non-empty provider.
            return SelectedItem != null && !string.IsNullOrEmpty(SelectedItem.Provider);
        }
        /// <summary>
        /// Adds only entries whose VesId is not already in Items. For example, dropping vessels 5
        /// and 7 when 5 is present adds only 7. AddIsDirty runs whenever the input is non-null,
        /// even if nothing was added.
        /// </summary>
        private void AddData(System.Collections.IEnumerable selectedVessels)
        {
            if (selectedVessels != null)
            {
                List<IHMExtractSearchResponseViewModel> vendorList =
                    selectedVessels.OfType<IHMExtractSearchResponseViewModel>().ToList();

                if (vendorList != null && vendorList.Any())
                {
                    foreach (IHMExtractSearchResponseViewModel item in vendorList)
                    {
                        if (!Items.Any(x => x.VesId == item.VesId))
                            Add(item);
                    }
                }
                AddIsDirty();

                // Receives the original dropped set, including entries skipped as duplicates, so
                // the source removes all of them.
                if (RemoveAction != null)
                {
                    RemoveAction(selectedVessels);
                }
            }
        }
        public void RemoveItems(System.Collections.IEnumerable data)
        {
            if (data != null)
            {
                System.Collections.Generic.IEnumerable<IHMExtractSearchResponseViewModel> vendorList = data.OfType<IHMExtractSearchResponseViewModel>();

                if (vendorList != null && vendorList.Any())
                {
                    this.RemoveRange(vendorList);
                }
            }
        }
        /// <summary>
        /// Accepts a drop only while not busy and only when the data contains at least one
        /// IHMExtractSearchResponseViewModel.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null)
            {
                IEnumerable<IHMExtractSearchResponseViewModel> vendorResultList =
                    data.OfType<IHMExtractSearchResponseViewModel>();

                return !IsBusy && vendorResultList != null && vendorResultList.Any();
            }
            else return false;
        }
        public void Drop(IEnumerable<IDragData> data)
        {
            AddData(data);
        }
        /// <summary>
        /// Resets the owner callback, request, command and mode flag before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (RemoveAction != null)
            {
                RemoveAction = null;
            }
            _searchRequest = null;
            _mapVesselCommand = null;
            _getMappedVessel = false;
            base.Cleanup();
        }
    }
}

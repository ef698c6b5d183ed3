/*
 * Pages a vessel's components from the vessel purchasing API, using a search request that callers
 * replace through RefreshComponentDetails. The vessel id is taken from the vessel passed to the
 * constructor. A bool message sent on the default Messenger with this instance's ID token triggers
 * a refresh when it is true, and Cleanup removes that registration. Single and multi selection
 * changes both invoke the optional OnItemSelect callback. GetItems skips the API and returns an
 * empty page when there is no vessel id or while IsInitialApiCall is set.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class VesComponentScrollCollectionViewModel : BaseScrollCollection<SearchComponentResViewModel>
    {
        #region Public Fields        
        /// <summary>
        /// Optional callback, invoked before the base handling of any selection change.
        /// </summary>
        public System.Action OnItemSelect;
        #endregion Public Fields       

        #region Private Fields
        private UserMenuItem _selectedVessel;
        private string _vesselId;
        
        private SearchComponentReq _searchRequest;
        
        
        /// <summary>
        /// One-shot suppression: while it is true, the next GetItems makes no API call, returns an
        /// empty page and resets it to false.
        /// </summary>
        private bool _isInitialApiCall; 

        #endregion Private Fields

        #region Public Properties
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public SearchComponentReq SearchRequest
        {
            get { return _searchRequest; }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }

        public bool IsInitialApiCall
        {
            get { return _isInitialApiCall; }
            set { Set(() => IsInitialApiCall, ref _isInitialApiCall, value); }
        }
        #endregion Public Properties        

        #region Constructors

        /// <summary>
        /// VesselId is set only when a vessel is given; otherwise every GetItems call returns an
        /// empty page.
        /// </summary>
        public VesComponentScrollCollectionViewModel(INavigationContext context, UserMenuItem selectedVessel) : base(context, false)
        {
            _selectedVessel = selectedVessel; 
            if (_selectedVessel != null)
                VesselId = _selectedVessel.Identifier;

            AutoPage = true;

            SearchRequest = new SearchComponentReq();

            // Keyed by ID, so only bool messages sent with this collection's token arrive here; a
            // false message is ignored.
            Messenger.Default.Register<bool>(this, ID, RefreshComponent);
        }

        private void RefreshComponent(bool result)
        {
            if(result)
                Refresh();
        }

        #endregion Constructor    

        #region Public Methods
        /// <summary>
        /// The request object is kept by reference, and GetItems writes the paging fields into it,
        /// so the caller's instance changes as pages load.
        /// </summary>
        public void RefreshComponentDetails(SearchComponentReq searchRequest)
        {
            SearchRequest = searchRequest;
            
            Refresh();
        }
        #endregion Public Methods      

       

        #region Private Methods
        private void RaiseSelectedItemChanged()
        {
            if(OnItemSelect != null)
                OnItemSelect.Invoke();
        }
        #endregion Private Methods

        #region Protected Methods        
        protected override async Task<ScrollResult<List<SearchComponentResViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Reads the backing field, so the vessel id from construction, or from a later
            // VesselId assignment, gates the call.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !IsInitialApiCall)
            {
                AddIsBusy();
                PagedResponse<List<SearchComponentRes>> result = null;

                SearchRequest.PageNumber = request.PageNumber;
                SearchRequest.PageSize = request.PageSize;
                // A null TotalRecords from the paging request is sent as 0.
                SearchRequest.TotalRecords = request.TotalRecords ?? 0;

                try
                {
                    result = await VMService.DataService.SSVesselPurchasingAPI.GetVesComponentsPaged(SearchRequest, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore this exception
                }
                finally
                {
                    RemoveIsBusy();
                }
                
                // Example: a cancelled call leaves result null and falls through to the reset and
                // the empty page below.
                if (result != null && result.Result != null)
                {
                    var data = result.Result
                        .Select(x => new SearchComponentResViewModel(x, NavigationContext))
                        .ToList();

                    return new ScrollResult<List<SearchComponentResViewModel>>(data, result.TotalPages, result.TotalRecords,
                        result.PageSize, result.PageNumber);
                }
            }
            
            // Also reached after a real call that returned nothing, so the reset runs on every
            // path that ends with an empty page.
            IsInitialApiCall = false;

            return ScrollResult<List<SearchComponentResViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<SearchComponentResViewModel> items)
        {
            RaiseSelectedItemChanged();

            base.OnSelectedItemsChanged(items);
        }

        protected override void OnSelectedItemChanged()
        {
            RaiseSelectedItemChanged();
            base.OnSelectedItemChanged();
        }

        #endregion Protected Methods 

        #region Dispose

        /// <summary>
        /// Unregisters with the same type, token and handler as the registration in the
        /// constructor.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, RefreshComponent);
            
            if(_searchRequest != null)
                _searchRequest = null;
            
            if(OnItemSelect != null)
                OnItemSelect = null;
            _selectedVessel = null;
            base.Cleanup();
        }
        #endregion Dispose       

    }
}

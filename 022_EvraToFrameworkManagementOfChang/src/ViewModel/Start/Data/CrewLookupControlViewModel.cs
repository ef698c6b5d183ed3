/*
 * Lookup control that searches crew for one vessel. GetItems fills one shared CrewSearchRequest
 * with the search text, vessel and fetch flags, calls the paged crew search and wraps each result
 * as a scroll item. A selection arrives either through the base selection handling or through a
 * SelectionMessage from the messenger. Either way, OnSelectedItemChanged stamps the vessel on the
 * chosen entity and passes it to the selection action. Lookup opens the full crew lookup view with
 * the same request object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Data
{
    public class CrewLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<CrewSearchResultViewModel>>
    {
        #region Private properties

        /// <summary>
        /// One request object serves both the searches and the lookup navigation, so its fields
        /// carry over between calls.
        /// </summary>
        private CrewSearchRequest _crewSearchRequest;
        private string _vesselId;
        private Action<BaseScrollItem<CrewSearchResultViewModel>> _selectionAction;
        #endregion
        #region public properties
        public string VesselId
        {
            get => _vesselId;
            set
            {
                // Set returns true only when the value actually changed, and only then is the
                // request synced.
                if (Set(() => VesselId, ref _vesselId, value))
                {
                    // The null check matters after Cleanup, which discards the request.
                    if (_crewSearchRequest != null)
                        _crewSearchRequest.VesselId = VesselId;
                }
            }
        }
        #endregion

        #region ctor

        public CrewLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<CrewSearchResultViewModel>> SelectionAction)
            : base(context, SelectionAction, false)
        {
            AllowLookup = true;

            _crewSearchRequest = new CrewSearchRequest();

            // Registered without a token, so any SelectionMessage of this item type reaches this
            // control.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<Framework.Common.Messaging.SelectionMessage<BaseScrollItem<CrewSearchResultViewModel>>>(this,SelectedItemChanged);

            _selectionAction = SelectionAction;
        }

        public CrewLookupControlViewModel(INavigationContext context, BaseScrollItem<CrewSearchResultViewModel> selectedItem, Action<BaseScrollItem<CrewSearchResultViewModel>> SelectionAction)
            : base(context, SelectionAction, false)
        {

            // Writes the backing field directly, so the SelectedItem setter and its change
            // handling are bypassed.
            _selectedItem = selectedItem;
            AllowLookup = true;

            _crewSearchRequest = new CrewSearchRequest();

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<Framework.Common.Messaging.SelectionMessage<BaseScrollItem<CrewSearchResultViewModel>>>(this, SelectedItemChanged);

            _selectionAction = SelectionAction;
        }

        #endregion

        #region protected
        protected override async Task<ScrollResult<List<BaseScrollItem<CrewSearchResultViewModel>>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, string searchText, System.Threading.CancellationToken token)
        {
            // The same text fills both name fields; for example, typing "Lee" sets FirstName and
            // LastName to "Lee".
            _crewSearchRequest.LastName = searchText;
            _crewSearchRequest.FirstName = searchText;
            _crewSearchRequest.IsCrewLookup = true;
            _crewSearchRequest.IsCrewAdvancedLookup = false;
            _crewSearchRequest.VesselId = VesselId;
            _crewSearchRequest.IsFetchOnboard = true;
            _crewSearchRequest.IsFetchPlanning = true;

            DataServices.Shared.PagedResponse<List<CrewSearchResult>> response = null;
            AddIsBusy();
            // A cancelled search is swallowed and leaves response null, which returns EmptyResult
            // below.
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.SearchCrewByVesselPaged(new Framework.Common.Model.Common.CorePagedRequest<CrewSearchRequest>(request, _crewSearchRequest), token);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();

            if (response != null && response.Result != null)
            {
                var baseScrollItemList = response.Result.Select(x => new BaseScrollItem<CrewSearchResultViewModel>(new CrewSearchResultViewModel(x, NavigationContext))).ToList();
                // Copies the service's paging totals and page position so the scroll list can
                // request further pages.
                return new ScrollResult<List<BaseScrollItem<CrewSearchResultViewModel>>>(baseScrollItemList, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }
            return ScrollResult<List<BaseScrollItem<CrewSearchResultViewModel>>>.EmptyResult();
        }
        protected override void OnSelectedItemChanged()
        {
            // The vessel is written onto the entity before the callback runs, so the receiver sees
            // it.
            if (SelectedItem != null)
                SelectedItem.Entity.VesselId = VesselId;

            // Called on every change, including a null selection.
            _selectionAction(SelectedItem);

            base.OnSelectedItemChanged();
        }
        protected override void Lookup()
        {
            if (CanLookup())
            { 
                        // Hands over the shared request, which already holds the vessel and the
                        // last search text.
                        VMService.ModuleNavigationService.Crew.CrewingNavigateCrewLookupView(NavigationContext, _crewSearchRequest);
            }
        }
        #endregion

        #region Private methods
        private void SelectedItemChanged(Framework.Common.Messaging.SelectionMessage<BaseScrollItem<CrewSearchResultViewModel>> message)
        {
            // A null message is ignored; otherwise the message's item, which may be null, becomes
            // the selection.
            if (message != null)
                SelectedItem = message.SelectedItem;
        }
        #endregion

        #region public methods

        public override void Cleanup()
        {
            // Drops the shared request, so later VesselId changes skip the sync.
            _crewSearchRequest = null;
            base.Cleanup();
        }
        #endregion
    }
}

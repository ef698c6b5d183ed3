/*
 * Searches crew by name through the crewing service, keeping the caller's CrewSearchRequest and
 * rewriting it on each search. VesselId is mirrored into that request, and Lookup hands the same
 * request to the full crew lookup window. A selection arrives either from the scroll list or as
 * any SelectionMessage of this item type on the default messenger. In both cases
 * OnSelectedItemChanged passes it to the selection action, and Cleanup unregisters from the
 * messenger.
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

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Lookup view model for picking one crew member by name, on a vessel when VesselId is set,
    /// with the other criteria of the search request given at construction; each pick is passed to
    /// the selection action.
    /// </summary>
    public class CrewLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<CrewSearchResultViewModel>>
    {
        #region Private properties

        /// <summary>
        /// The vessel is kept in its own field so the setter can detect a change before copying it
        /// into the request.
        /// </summary>
        private string _vesselId;
        private Action<BaseScrollItem<CrewSearchResultViewModel>> _selectionAction;

        #endregion

        #region Public properties

        /// <summary>
        /// The search request the lookup sends; the typed text fills its names.
        /// </summary>
        public CrewSearchRequest CrewSearchRequest { get; private set; }

        /// <summary>
        /// The vessel searched; it is kept in the search request.
        /// </summary>
        public string VesselId
        {
            get => _vesselId;
            set
            {
                // The request is written only when Set reports a change and a request exists.
                if (Set(() => VesselId, ref _vesselId, value) && CrewSearchRequest != null)
                {
                    CrewSearchRequest.VesselId = value;
                }
            }
        }

        #endregion

        #region ctor

        public CrewLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<CrewSearchResultViewModel>> selectionAction, CrewSearchRequest crewSearchRequest)
            : base(context, selectionAction, false)
        {
            AllowLookup = true;
            CrewSearchRequest = crewSearchRequest ?? new CrewSearchRequest();
            // Assigned to the field directly, so no change notification is raised and nothing is
            // written back to the request.
            _vesselId = CrewSearchRequest.VesselId;
            _selectionAction = selectionAction;
            // Registered without a token, so every message of this type sent without a token on
            // the default messenger reaches this instance.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<Framework.Common.Messaging.SelectionMessage<BaseScrollItem<CrewSearchResultViewModel>>>(this, SelectedItemChanged);
        }

        #endregion

        #region Protected methods

        protected override async Task<ScrollResult<List<BaseScrollItem<CrewSearchResultViewModel>>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, string searchText, System.Threading.CancellationToken token)
        {
            // The same text fills both names, and these fields are written on the caller's own
            // request object, which keeps the last search.
            CrewSearchRequest.LastName = searchText;
            CrewSearchRequest.FirstName = searchText;
            CrewSearchRequest.IsCrewLookup = true;
            // Copied again so the request matches VesselId even if the request's VesselId was
            // changed on the object directly.
            CrewSearchRequest.VesselId = VesselId;

            EvraTo.DataServices.Shared.PagedResponse<List<CrewSearchResult>> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.SearchCrewByVesselPaged(new Framework.Common.Model.Common.CorePagedRequest<CrewSearchRequest>(request, CrewSearchRequest), token);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();

            // A cancelled call leaves response null, which gives the empty result.
            if (response != null && response.Result != null)
            {
                var baseScrollItemList = response.Result.Select(x => new BaseScrollItem<CrewSearchResultViewModel>(new CrewSearchResultViewModel(x, NavigationContext))).ToList();
                return new ScrollResult<List<BaseScrollItem<CrewSearchResultViewModel>>>(baseScrollItemList, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }
            return ScrollResult<List<BaseScrollItem<CrewSearchResultViewModel>>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // The action receives the new item, which may be null, before the base handling runs.
            _selectionAction?.Invoke(SelectedItem);
            base.OnSelectedItemChanged();
        }

        protected override void Lookup()
        {
            if (CanLookup())
            {
                // The window gets the same request object, holding the last typed names and the
                // vessel.
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewLookupView(NavigationContext, CrewSearchRequest);
            }
        }

        #endregion

        #region Private methods

        private void SelectedItemChanged(Framework.Common.Messaging.SelectionMessage<BaseScrollItem<CrewSearchResultViewModel>> message)
        {
            if (message != null)
            {
                SelectedItem = message.SelectedItem;
            }
        }

        #endregion

        public override void Cleanup()
        {
            // Removes every registration of this instance, so selection messages stop reaching it
            // after cleanup.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister(this);
            base.Cleanup();
        }
    }
}

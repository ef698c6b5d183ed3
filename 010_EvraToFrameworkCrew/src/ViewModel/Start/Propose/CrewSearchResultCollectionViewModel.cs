/*
 * Supplies a scrolling, page-by-page list of crew search results and reports selection changes.
 * GetItems, overriding the scroll base, sends the paging request plus the current filter's entity
 * to the crewing data service and wraps each result in its own view model. When the selection
 * changes, the constructor's callback runs, then a selection message tagged with the navigation
 * context's ID is broadcast. CrewSearchFilter must be set before a page is fetched.
 */
using GalaSoft.MvvmLight.Messaging;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using CrewSearchRequest = EvraTo.Framework.Common.Model.Crew.CrewSearchRequest;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public class CrewSearchResultCollectionViewModel : BaseScrollCollection<CrewSearchResultViewModel>
    {
        private Action _selectedItemchanged;
        private CrewSearchRequestViewModel _crewSearchFilter;
        public CrewSearchRequestViewModel CrewSearchFilter
        {
            get { return _crewSearchFilter; }
            set
            {
                Set(() => CrewSearchFilter, ref _crewSearchFilter, value);
            }
        }

        public CrewSearchResultCollectionViewModel(Common.Services.INavigationContext navigationContext, Action selectedItemChanged) :
            base(navigationContext, false)
        {
            _selectedItemchanged = selectedItemChanged;
        }

        /// <summary>
        /// Writes the field directly rather than through the property setter, so no change
        /// notification is raised.
        /// </summary>
        public void UpdateSearchFilters(CrewSearchRequestViewModel searchFilter)        
         {
            _crewSearchFilter = searchFilter;
         }

        protected override async Task<ScrollResult<List<CrewSearchResultViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Starts as an empty response so a cancelled request, whose exception is swallowed
            // below, still reaches the checks; other exceptions propagate.
            PagedResponse<List<CrewSearchResult>> data = new PagedResponse<List<CrewSearchResult>>();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.SearchCrewWithPlanningPaged(new CorePagedRequest<CrewSearchRequest>(request, CrewSearchFilter.Entity), token);
            }
            catch (OperationCanceledException)
            { }

            // A null response, a null list or zero items all yield the empty result.
            if (data != null && data.Result != null && data.Result.Any())
            {
                var searchResult = data.Result.Select(x => new CrewSearchResultViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<CrewSearchResultViewModel>>(searchResult, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            else
            {
                return (ScrollResult<List<CrewSearchResultViewModel>>.EmptyResult());
            }
        }

        protected override void OnSelectedItemChanged()
        {
            // The message is sent only when a callback was supplied; a cleared selection sends a
            // message carrying null.
            if (_selectedItemchanged != null)
            {
                _selectedItemchanged();

                if (NavigationContext != null)
                {
                    Messenger.Default.Send(SelectedItem != null ? new SelectionMessage<CrewSearchResult>(SelectedItem.Entity, NavigationContext.ID) : new SelectionMessage<CrewSearchResult>(null, NavigationContext.ID));
                }
            }
        }
        public override void Cleanup()
        {
            // The filter is cleared through the property so listeners are notified; dropping the
            // callback stops later selection changes from invoking it or sending messages.
            if (CrewSearchFilter != null)
            {
                CrewSearchFilter = null;
            }
            if (_selectedItemchanged != null)
            {
                _selectedItemchanged = null;
            }
            base.Cleanup();
        }
    }
}

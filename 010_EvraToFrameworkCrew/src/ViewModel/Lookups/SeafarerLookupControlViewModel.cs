/*
 * Drives a crew search lookup that queries only once the typed text has at least three characters.
 * It sends the trimmed text, together with the active-only, client-restriction and TPA flags, to
 * the paged crew details service. One excluded crew member can be stripped from the results before
 * they are wrapped as scroll items. The selection can also be set from outside through a messenger
 * selection message. The last trimmed search text lets a change to the active-only flag re-run the
 * search, and Cleanup unregisters from the messenger and drops the callback.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.Crew.ViewModel.Lookups
{
    public class SeafarerLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<CrewSearchResultViewModel>>
    {
        private Action<BaseScrollItem<CrewSearchResultViewModel>> _selectionAction;

        public SeafarerLookupControlViewModel(Common.Services.INavigationContext context, Action<BaseScrollItem<CrewSearchResultViewModel>> SelectionAction, bool isSearchForUserTPA = false)
            : base(context, SelectionAction, false)
        {
            // Lookup is switched off, and the search starts restricted to active crew;
            // UpdateParameterIncludeOnlyActiveCrew can change that later.
            AllowLookup = false;
            IncludeOnlyActiveCrew = true;
            // Registered on the default messenger, so any sender of this message type can set the
            // selection; the matching unregister in Cleanup is what ends that delivery.
            Messenger.Default.Register<SelectionMessage<BaseScrollItem<CrewSearchResultViewModel>>>(this, SelectedItemChanged);
            _selectionAction = SelectionAction;
            _isUserTPA = isSearchForUserTPA;
        }

        private bool _isUserTPA;

        private string _searchText;

        protected override async Task<ScrollResult<List<BaseScrollItem<CrewSearchResultViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Length is checked before trimming: "ab " passes with length 3 but is sent as "ab",
            // while "ab" alone returns the empty result without a service call.
            if (!string.IsNullOrWhiteSpace(searchText) && searchText.Length >= 3)
            {
                // Kept for UpdateParameterIncludeOnlyActiveCrew, which refreshes only once a
                // qualifying search has run.
                _searchText = searchText.Trim();

                PagedResponse<List<CrewSearchResult>> response = null;

                // The busy counter is raised before the call and lowered in the finally block, so
                // it stays balanced whether the call completes, is cancelled or throws.
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewDetailsPaged(
                       new CorePagedRequest<GetCrewDetailsPagedRequest>(request, new GetCrewDetailsPagedRequest
                       {
                           SearchText = _searchText,
                           IncludeOnlyActiveCrew = this.IncludeOnlyActiveCrew,
                           CanCheckClientCrewSearchRestrict = this.CanCheckClientCrewSearchRestrict,
                           IsUserTpa = _isUserTPA
                       }),
                       token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled request leaves response null and ends in the empty result; other
                // exceptions propagate after the busy counter is lowered.
                if (response != null && response.Result != null)
                {
                    //Use ExcludeCrewId to loop through result list and remove it from list.
                    if (!string.IsNullOrWhiteSpace(this.ExcludeCrewId) && response.Result.Any(x => string.Equals(x.CrewId, this.ExcludeCrewId)))
                    {
                        // Only the first match is removed. With 25 records and the excluded crew
                        // member on this page, the page shows one item fewer and TotalRecords
                        // becomes 24, while TotalPages stays as the service sent it.
                        response.Result.Remove(response.Result.FirstOrDefault(x => string.Equals(x.CrewId, this.ExcludeCrewId)));
                        response.TotalRecords = response.TotalRecords > 0 ? response.TotalRecords - 1 : response.TotalRecords;
                    }

                    var baseScrollItemList = response.Result.Select(x => new BaseScrollItem<CrewSearchResultViewModel>(new CrewSearchResultViewModel(x, this.NavigationContext))).ToList();
                    return new ScrollResult<List<BaseScrollItem<CrewSearchResultViewModel>>>(baseScrollItemList, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }

            return ScrollResult<List<BaseScrollItem<CrewSearchResultViewModel>>>.EmptyResult();
        }

        public bool CanCheckClientCrewSearchRestrict
        {
            get { return _canCheckClientCrewSearchRestrict; }
            set { Set(() => CanCheckClientCrewSearchRestrict, ref _canCheckClientCrewSearchRestrict, value); }
        }

        private bool _canCheckClientCrewSearchRestrict;

        public string ExcludeCrewId
        {
            get { return _excludeCrewId; }
            set { Set(() => ExcludeCrewId, ref _excludeCrewId, value); }
        }

        private string _excludeCrewId;

        public bool IncludeOnlyActiveCrew
        {
            get { return _includeOnlyActiveCrew; }
            set { Set(() => IncludeOnlyActiveCrew, ref _includeOnlyActiveCrew, value); }
        }

        private bool _includeOnlyActiveCrew;

        public void UpdateParameterIncludeOnlyActiveCrew(bool includeOnlyActiveCrew)
        {
            IncludeOnlyActiveCrew = includeOnlyActiveCrew;
            // Refresh runs only if a search of three or more characters has already been made;
            // before that, the new flag simply applies to the next search.
            if (!string.IsNullOrWhiteSpace(_searchText))
            {
                this.Refresh();
            }
        }

        private void SelectedItemChanged(SelectionMessage<BaseScrollItem<CrewSearchResultViewModel>> message)
        {
            // A null message is ignored; otherwise the carried item becomes the selection, even
            // when that item is null.
            if (message != null)
            {
                this.SelectedItem = message.SelectedItem;
            }
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<SelectionMessage<BaseScrollItem<CrewSearchResultViewModel>>>(this, SelectedItemChanged);

            if (_selectionAction != null)
            {
                _selectionAction = null;
            }

            base.Cleanup();
        }
    }
}

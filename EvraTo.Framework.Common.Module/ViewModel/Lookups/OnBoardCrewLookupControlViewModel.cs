/*
 * Searches the crew of a vessel by last name, page by page, through the vessel service's
 * SearchVesselCrewPaged, for the base lookup's quick search. The owner sets VesselId and, when
 * needed, SelectedTransactionDate. GetItems reads both for each request, so changes apply to the
 * next search or page. Each returned record is wrapped in a crew view model bound to the
 * navigation context. A crew member can be shown as selected from the start. Blank text,
 * cancellation or an empty response give an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a crew member on board a vessel (on the transaction date when one is
    /// set): the typed name is searched page by page through the vessel service's crew search.
    /// </summary>
    public class OnBoardCrewLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<OnboardCrewSearchResponseViewModel>>
    {
        /// <summary>
        /// Unset until the owner sets VesselId; a search before that sends a null vessel.
        /// </summary>
        private string _vesselId;
        private DateTime? _selectedTransactionDate;

        /// <summary>
        /// Chains with no starting selection, so SelectedItem keeps whatever the base sets.
        /// </summary>
        public OnBoardCrewLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<OnboardCrewSearchResponseViewModel>> selectedCrewChanged, bool enableFirstResultDefaultSelection)
            : this(context, null, selectedCrewChanged, enableFirstResultDefaultSelection)
        {
        }

        /// <summary>
        /// selectedCrew: the crew member shown as selected at the start.
        /// </summary>
        public OnBoardCrewLookupControlViewModel(INavigationContext context, BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew,
            Action<BaseScrollItem<OnboardCrewSearchResponseViewModel>> selectedCrewChanged, bool enableFirstResultDefaultSelection)
            : base(context, selectedCrewChanged, enableFirstResultDefaultSelection)
        {
            // Runs after the base constructor; a null crew member leaves the selection untouched.
            if (selectedCrew != null)
            {
                SelectedItem = selectedCrew;
            }
        }

        /// <summary>
        /// The vessel whose crew is searched.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// The date the crew must be on board on; any date when none.
        /// </summary>
        public DateTime? SelectedTransactionDate
        {
            get { return _selectedTransactionDate; }
            set { Set(() => SelectedTransactionDate, ref _selectedTransactionDate, value); }
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<OnboardCrewSearchResponseViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<OnboardCrewSearchResponseViewModel>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // The typed text is sent as LastName only, IsCrewLookup is always true for this
                // lookup, and a null date goes out as null.
                var crew = await VMService.DataService.VesselServiceCoreAPI.SearchVesselCrewPaged(
                    new CorePagedRequest<OnboardCrewSearchRequest>(request, new OnboardCrewSearchRequest
                    {
                        LastName = searchText,
                        VesselId = VesselId,
                        TransactionDate = SelectedTransactionDate,
                        IsCrewLookup = true
                    }), token);

                if (crew != null && crew.Result != null)
                {
                    // Paging figures come straight from the response: a response for page 2 of 5
                    // gives a result reporting page 2 and 5 pages.
                    return new ScrollResult<List<BaseScrollItem<OnboardCrewSearchResponseViewModel>>>(
                        crew.Result.Select(x => new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel(x, NavigationContext))).ToList(),
                        crew.TotalPages,
                        crew.TotalRecords,
                        crew.PageSize,
                        crew.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on every exit from the try, so the busy marker added above is always
                // removed.
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<OnboardCrewSearchResponseViewModel>>>.EmptyResult();
        }
    }
}

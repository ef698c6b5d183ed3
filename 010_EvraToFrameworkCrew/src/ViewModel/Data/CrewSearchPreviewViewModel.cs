/*
 * Supplies a paged, scrollable list of crew search results for a preview screen. The base
 * collection calls GetItems for each page, and GetItems sends the current CrewSearchFilter to the
 * crewing API and wraps each row in a CrewSearchResultViewModel. Rows whose CrewId appears in
 * UpdatedDataOnReassign are moved to the front of their page. Selecting an item writes that crew
 * member's identity and the user id into the shared navigation context, and a change in the
 * selected items also fires the caller's callback. A messenger registration reloads the list when
 * crew contact details change, and Cleanup removes it together with the context variables.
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
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Contracts.Custom.Crew;
using CrewSearchResult = EvraTo.Framework.Common.Model.Crew.CrewSearchResult;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewSearchPreviewViewModel : BaseScrollCollection<CrewSearchResultViewModel>
    {
        /// <summary>
        /// Set by the owner to supply the experience filters; while it is null, every experience
        /// request is sent with its default values.
        /// </summary>
        public Func<CrewSearchPreviewViewModel, List<CrewSearchExperienceType>> GetExperienceFiltersList;

        private string _userId;
        private Action _onAccountSelected;
        /// <summary>
        /// Crew ids returned by a reassign action, used by GetItems to order each page; it is
        /// cleared and dropped in Cleanup.
        /// </summary>
        public List<CrewReassignActionResponse> UpdatedDataOnReassign;

        private CrewSearchRequest _crewSearchFilter;

        public CrewSearchRequest CrewSearchFilter { get { return _crewSearchFilter; } set { Set(() => CrewSearchFilter, ref _crewSearchFilter, value); } }

        private List<CrewSearchAddtionalColumns> _additionalColumns;
        public List<CrewSearchAddtionalColumns> AdditionalColumns { get { return _additionalColumns; } set { Set(() => AdditionalColumns, ref _additionalColumns, value); } }

        /// <summary>
        /// Stores the selection callback, extra columns and user id that paging and selection read
        /// later; the message registration made here is undone in Cleanup.
        /// </summary>
        public CrewSearchPreviewViewModel(INavigationContext navigationContext, List<CrewSearchAddtionalColumns> columns, string userId, Action onAccountSelected) : base(navigationContext, false)
        {
            _onAccountSelected = onAccountSelected;
            AdditionalColumns = columns;
            _userId = userId;
            AutoPage = true;

            Messenger.Default.Register<EntityChangedMessage<CrewContactedDetail>>(this, RefreshSearchResults);
        }

        /// <summary>
        /// Reloads through the base Refresh on any CrewContactedDetail change, whichever crew
        /// member it concerns.
        /// </summary>
        private void RefreshSearchResults(EntityChangedMessage<CrewContactedDetail> message)
        {
            base.Refresh();
        }

        /// <summary>
        /// Returns an empty result when no filter is set, when the call is cancelled or when the
        /// page has no rows. The filter object is changed in place with the columns and page number
        /// before each call, and the page size sent is 1000 whatever request.PageSize holds.
        /// </summary>
        protected override async Task<ScrollResult<List<CrewSearchResultViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (CrewSearchFilter != null)
            {
                CrewSearchFilter.AdditionalColumn = AdditionalColumns;
                CrewSearchFilter.PageNumber = request.PageNumber;
                CrewSearchFilter.PageSize = 1000;

                PagedResponse<List<CrewSearchResult>> data = null;

                // The busy count goes up here and comes down in the finally block, so it is
                // restored even when the call throws.
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.SSCrewingAPI.SearchCrewDetails(CrewSearchFilter, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (data != null && data.Result != null && data.Result.Any())
                {
                    List<CrewSearchResult> crewData = new List<CrewSearchResult>();

                    // Reordering happens only within the page just fetched. Example: the page
                    // holds crews A, B, C and B was reassigned; crewData becomes B, A, C, with the
                    // relative order of each group kept.
                    if (UpdatedDataOnReassign != null && UpdatedDataOnReassign.Any())
                    {
                        crewData.AddRange(data.Result.Where(x => UpdatedDataOnReassign.Any(y => y.CrewId == x.CrewId)).ToList());
                        crewData.AddRange(data.Result.Where(x => !UpdatedDataOnReassign.Any(y => y.CrewId == x.CrewId)).ToList());
                    }
                    else
                    {
                        crewData.AddRange(data.Result);
                    }

                    if (crewData != null && crewData.Any())
                    {
                        var vms = crewData.Select(x =>
                            new CrewSearchResultViewModel(x, NavigationContext, false)
                            {
                                FetchCrewExperienceRequested = OnFetchCrewExperienceRequested
                            }).ToList();

                        // Paging figures come from the server response rather than from the
                        // request.
                        return new ScrollResult<List<CrewSearchResultViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
            }

            return ScrollResult<List<CrewSearchResultViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<CrewSearchResultViewModel> items)
        {
            // The caller is notified before the base class handles the new selection.
            if (_onAccountSelected != null)
            {
                _onAccountSelected();
            }

            base.OnSelectedItemsChanged(items);
        }

        /// <summary>
        /// When the selection is cleared, nothing is written, so the variables from the last
        /// selection stay in the context until Cleanup. UserId is added only when _userId is not
        /// blank.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null && SelectedItem.Entity != null && NavigationContext != null)
            {
                NavigationContext.AddContextVariable("CrewId", new Lookup() { Identifier = SelectedItem.Entity.CrewId, Description = SelectedItem.Entity.LastName, LongDescription = SelectedItem.Entity.FirstName });
                NavigationContext.AddContextVariable("DisplayAddress", new Lookup() { Identifier = "True" });
                if (!string.IsNullOrWhiteSpace(_userId))
                {
                    NavigationContext.AddContextVariable("UserId", new Lookup() { Identifier = _userId });
                }
            }
        }

        /// <summary>
        /// Builds the experience request for a result row by matching ExperienceType against fixed
        /// strings; for each type only the first matching filter is used. Comma-separated ids are
        /// split, so "12,15" becomes a two-item list.
        /// </summary>
        private FetchCrewExperiencesRequest OnFetchCrewExperienceRequested(CrewSearchResultViewModel arg)
        {
            FetchCrewExperiencesRequest request = new FetchCrewExperiencesRequest();
            if (GetExperienceFiltersList != null)
            {
                var filterList = GetExperienceFiltersList(this);
                if (filterList != null && filterList.Any())
                {
                    request.FetchExperienceInActiveRank = filterList.Any(x => x.ExperienceType == "Rank");
                    request.FetchVMSExperience = filterList.Any(x => x.ExperienceType == "VMS");

                    // The string is matched exactly as written, so a filter must carry this
                    // spelling to be found.
                    if (filterList.Any(x => x.ExperienceType == "Vesel Gen. Type"))
                    {
                        CrewSearchExperienceType vslGenType = filterList.Where(x => x.ExperienceType == "Vesel Gen. Type").FirstOrDefault();
                        request.FetchVesselGeneralTypeExperience = true;
                        request.VesselGeneralType = new List<string>() { vslGenType.ExperienceId };
                        request.VesselGeneralTypeExperienceRange = vslGenType.ExperienceRange;
                    }

                    if (filterList.Any(x => x.ExperienceType == "Vessel Type"))
                    {
                        CrewSearchExperienceType vslType = filterList.Where(x => x.ExperienceType == "Vessel Type").FirstOrDefault();
                        request.FetchVesselTypeExperience = true;
                        request.VesselTypes = vslType.ExperienceId.Split(',').ToList();
                        request.VesselTypeExperienceRange = vslType.ExperienceRange;
                    }

                    // Engine experience is requested when any one of maker, model or category is
                    // present; each of the three is filled in only if its own filter exists.
                    if (filterList.Any(x => x.ExperienceType == "Engine Maker" || x.ExperienceType == "Engine Model" || x.ExperienceType == "Engine Category"))
                    {
                        request.FetchEngineExperience = true;
                        if (filterList.Any(x => x.ExperienceType == "Engine Maker"))
                        {
                            request.EngineMaker = filterList.Where(x => x.ExperienceType == "Engine Maker").FirstOrDefault().ExperienceId;
                        }
                        if (filterList.Any(x => x.ExperienceType == "Engine Model"))
                        {
                            string engineModelIds = filterList.Where(x => x.ExperienceType == "Engine Model").FirstOrDefault().ExperienceId;
                            request.EngineModel = engineModelIds.Split(',').ToList();
                        }
                        if (filterList.Any(x => x.ExperienceType == "Engine Category"))
                        {
                            string engineCategoryIds = filterList.Where(x => x.ExperienceType == "Engine Category").FirstOrDefault().ExperienceId;
                            request.EngineCategory = engineCategoryIds.Split(',').ToList();
                        }

                        // The range of the first engine filter is stored in
                        // VesselTypeExperienceRange, replacing any value set from the "Vessel
                        // Type" filter above.
                        request.VesselTypeExperienceRange = filterList.Where(x => x.ExperienceType == "Engine Maker" || x.ExperienceType == "Engine Model" || x.ExperienceType == "Engine Category").FirstOrDefault().ExperienceRange;
                    }
                }
            }

            return request;
        }

        /// <summary>
        /// Unregisters first, so no refresh can run while fields are being cleared. It then
        /// releases the filter, columns, callback and reassign list, removes the three context
        /// variables written on selection, and only then calls the base Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewContactedDetail>>(this, RefreshSearchResults);

            if (CrewSearchFilter != null) { CrewSearchFilter = null; }
            if (AdditionalColumns != null) { AdditionalColumns.Clear(); AdditionalColumns = null; }
            if (_onAccountSelected != null) { _onAccountSelected = null; }
            if (UpdatedDataOnReassign != null) { UpdatedDataOnReassign.Clear(); UpdatedDataOnReassign = null; }

            if (NavigationContext != null)
            {
                NavigationContext.RemoveContextVariable("CrewId");
                NavigationContext.RemoveContextVariable("DisplayAddress");
                NavigationContext.RemoveContextVariable("UserId");
            }

            base.Cleanup();
        }
    }
}

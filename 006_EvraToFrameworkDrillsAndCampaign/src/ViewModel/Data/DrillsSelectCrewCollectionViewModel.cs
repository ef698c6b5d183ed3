/*
 * Pages onboard crew search results for a vessel into selectable rows for choosing drill crew.
 * Crew already in the supplied selected list show up with selection disabled. GetItems runs the
 * vessel crew search with the stored filter, using a forced page size and fixed lookup flags, and
 * wires each row's selection change back to OnSelectionChanged. Every selection change recomputes
 * select-all and then calls the callback passed in at construction.
 */
#region References
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Vessel;
#endregion

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillsSelectCrewCollectionViewModel : BaseScrollCollection<OnboardCrewSearchResponseViewModel>
    {
        #region Fields
        /// <summary>
        /// Callback passed in by the owner; it is invoked after select-all is set and after any row
        /// selection change.
        /// </summary>
        Action RaiseChanges;
        private bool? _isSelectAll;
        private bool _isSelectEnable;
        private OnboardCrewSearchRequest _crewSearchFilter;

        #endregion
        #region Properties
        public bool? IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                Set(() => IsSelectAll, ref _isSelectAll, value);

                // Only rows whose selection is enabled are changed; rows for already-chosen crew
                // keep their current state, and null deselects.
                foreach (var item in Items.Where(x => x.IsCrewSelectionEnable))
                {
                    item.SetIsSelectedInternally(value.GetValueOrDefault()); ;
                }

                if (RaiseChanges != null)
                {
                    RaiseChanges();
                }
            }
        }

        public bool IsSelectEnable
        {
            get { return _isSelectEnable; }
            set
            {
                Set(() => IsSelectEnable, ref _isSelectEnable, value);
            }
        }

        public OnboardCrewSearchRequest CrewSearchFilter
        {
            get { return _crewSearchFilter; }
            set
            {
                Set(() => CrewSearchFilter, ref _crewSearchFilter, value);
            }
        }


        /// <summary>
        /// Crew already chosen elsewhere, kept by reference, so changes made to that list later
        /// affect the rows built for pages fetched afterwards.
        /// </summary>
        private List<DrillCampaignCrewDetailViewModel> _selectedCrewMemberList = null;

        #endregion
        #region Constructor
        public DrillsSelectCrewCollectionViewModel(INavigationContext context, OnboardCrewSearchRequest crewFilter, List<DrillCampaignCrewDetailViewModel> selectedCrewList, Action raiseExternalChanges) : base(context, false)
        {
                        AutoPage = true;
            _selectedCrewMemberList = selectedCrewList;
            CrewSearchFilter = crewFilter;
            RaiseChanges = raiseExternalChanges;
        }

        protected override async Task<ScrollResult<List<OnboardCrewSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<OnboardCrewSearchResponse>> response = null;
            // With no filter or a blank VesselId, an empty result is returned and the service is
            // never called.
            if (CrewSearchFilter != null && !string.IsNullOrWhiteSpace(CrewSearchFilter.VesselId))
            {
                // The caller's page size is overridden and the flags are written onto the shared
                // filter object, so CrewSearchFilter keeps them for later requests.
                request.PageSize = 500;
                CrewSearchFilter.IsTempCrewRequired = true;
                CrewSearchFilter.IsCrewLookup = true;
                CrewSearchFilter.DepartmentUsedInMarine = false;

                // A cancellation is swallowed and leaves response null, which falls through to the
                // empty result.
                try
                {
                    CorePagedRequest<OnboardCrewSearchRequest> corePagedRequest = new CorePagedRequest<OnboardCrewSearchRequest>(request, CrewSearchFilter);
                    response = await VMService.DataService.VesselServiceCoreAPI.SearchVesselCrewPaged(corePagedRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                if (response != null && response.Result != null)
                {
                    // A row is disabled when a selected entry matches it by CrewId against CrwId,
                    // or by CrewTempId against CrwIdTp; blank ids never match. For example, a
                    // blank CrewId with temp id T1 is disabled only if a selected entry has
                    // CrwIdTp T1.
                    var tempList = response.Result.
                        Select(x => new OnboardCrewSearchResponseViewModel(x, NavigationContext, false)
                        {
                            IsSelctionChange = OnSelectionChanged,
                            IsCrewSelectionEnable = _selectedCrewMemberList == null || !_selectedCrewMemberList.Any(y => (!(string.IsNullOrWhiteSpace(x.CrewId)) && x.CrewId == y.CrwId) || (!string.IsNullOrWhiteSpace(x.CrewTempId) && x.CrewTempId == y.CrwIdTp))
                        });

                    List<OnboardCrewSearchResponseViewModel> baseScrollItemList = tempList.ToList();
                    // Paging metadata from the response is passed through unchanged.
                    return new ScrollResult<List<OnboardCrewSearchResponseViewModel>>(baseScrollItemList, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            return ScrollResult<List<OnboardCrewSearchResponseViewModel>>.EmptyResult();
        }
        #endregion
        private void OnSelectionChanged()
        {
            UpdateIsSelectAllInternally();

            if (RaiseChanges != null)
            {
                RaiseChanges();
            }
        }
        private void UpdateIsSelectAllInternally()
        {
            // Every loaded row counts here, including rows whose selection is disabled; an empty
            // collection gives false.
            _isSelectAll = Count > 0 ? this.ToList().All(detail => detail.IsSelected) : false;
            RaisePropertyChanged(() => IsSelectAll);
        }

        #region Cleanup
        public override void Cleanup()
        {
            // The filter is dropped before the base cleanup runs.
            if (CrewSearchFilter != null)
            {
                CrewSearchFilter = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

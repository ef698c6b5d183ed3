/*
 * Backs a vessel search screen where a name, an IMO number and a multi-select status filter are
 * bound properties. The inherited scroll collection calls GetItems to fetch result pages from the
 * vessel core API. The constructor builds the status dropdown from the supplied lookup list and
 * preselects every entry whose identifier matches the InManagement key, and ClearInputs restores
 * that same default. Search only calls Refresh, so the filter values are read when GetItems runs,
 * not when they are typed. Each command is created on first get and dropped in Cleanup, so a later
 * get builds a new one.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using static EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class VesselSearchCollectionViewModel : BaseScrollCollection<SearchVesselViewModel>
    {
        private string _vesselName;
        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        /// <summary>
        /// After changing selections, the constructor, ClearInputs and SetSelectedStatusNumber
        /// recompute SelectedItemCount from the IsSelected flags.
        /// </summary>
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _statusTypes;
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> StatusTypes
        {
            get { return _statusTypes; }
            set { Set(() => StatusTypes, ref _statusTypes, value); }
        }

        private string _imoNumber;
        public string ImoNumber
        {
            get
            {
                return _imoNumber;
            }
            set
            {
                Set(() => ImoNumber, ref _imoNumber, value);
            }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearInputs));
            }
        }

        private RelayCommand _vesselDetailsCommand;
        public RelayCommand VesselDetailsCommand
        {
            get
            {
                // Details can execute only while SelectedItem is set.
                return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand(ShowDetails, CanShowDetails));
            }
        }

        private RelayCommand _statusSelectionChangeCommand;
        public RelayCommand StatusSelectionChangeCommand
        {
            get
            {
                // Recomputes the selected-status count when the dropdown selection changes.
                return _statusSelectionChangeCommand ?? (_statusSelectionChangeCommand = new RelayCommand(SetSelectedStatusNumber));
            }
        }

        /// <summary>
        /// A null or empty lookup leaves StatusTypes null, and every later use checks for that. For
        /// example, with three lookups of which one has the InManagement identifier, only that one
        /// starts selected and SelectedItemCount is 1.
        /// </summary>
        public VesselSearchCollectionViewModel(INavigationContext context, List<Lookup> lookup)
            : base(context, false)
        {
            if (lookup != null && lookup.Any())
            {
                StatusTypes = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(lookup.Select(x => new MultiSelectDropdownItemViewModel<Lookup>() { Entity = x }).ToList());
                if (StatusTypes != null && StatusTypes.Any())
                {
                    StatusTypes.Where(x => x.Entity != null && x.Entity.Identifier == EnumsHelper.GetKeyValue(VesselStatus.InManagement)).ToList().ForEach(x => x.IsSelected = true);
                    StatusTypes.SelectedItemCount = StatusTypes.Where(x => x.IsSelected).Count();
                }
            }

        }

        /// <summary>
        /// Design-time constructor, which loads items through Refresh only when running in the
        /// designer.
        /// </summary>
        public VesselSearchCollectionViewModel() : base(DesignContext()) //Design mode
        {
            if (IsInDesignMode)
                Refresh();
        }

        /// <summary>
        /// Builds the search request from the current field values on each page fetch, so a change
        /// takes effect on the next Refresh.
        /// </summary>
        protected override async Task<ScrollResult<List<SearchVesselViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            AutoPage = true;
            PagedResponse<List<SearchVessel>> result = null;
            //Send large page size in case more data is next page 1.
            request.PageSize = 700;

            SearchVesselRequest searchRequest = new SearchVesselRequest()
            {
                VesselName = VesselName,
                ImoNumber = ImoNumber,
            };

            // With nothing selected, VesselStatusIds is left unassigned. Selected items with a
            // null Entity are skipped rather than sending a null identifier.
            if (StatusTypes != null && StatusTypes.Any(x => x.IsSelected))
                searchRequest.VesselStatusIds = StatusTypes.Where(x => x.IsSelected && x.Entity != null).Select(y => y.Entity.Identifier).ToList();

            // The busy mark is removed in finally, so it is cleared on success, cancellation or
            // any other exception. Cancellation is swallowed and leaves result null, while other
            // exceptions still propagate after the finally block.
            AddIsBusy();
            try
            {
                CorePagedRequest<SearchVesselRequest> corePagedRequest = new CorePagedRequest<SearchVesselRequest>(request,searchRequest);
                result = await VMService.DataService.VesselServiceCoreAPI.GetVesselListPaged(corePagedRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Result.Any())
            {
                // Each returned record is wrapped with this collection's navigation context, and
                // the paging totals are passed through unchanged from the response.
                return new ScrollResult<List<SearchVesselViewModel>>(result.Result.Select(obj => new SearchVesselViewModel(obj, NavigationContext)).ToList(), result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<SearchVesselViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Keeps SelectedItemCount in step with the IsSelected flags after the user ticks or
        /// unticks a status.
        /// </summary>
        private void SetSelectedStatusNumber()
        {
            if (StatusTypes != null)
            {
                StatusTypes.SelectedItemCount = StatusTypes.Where(x => x.IsSelected).Count();
            }
        }

        private void Search()
        {

            Refresh();
        }

        /// <summary>
        /// Resets the inputs to their defaults but does not reload the results; the user must
        /// search again.
        /// </summary>
        private void ClearInputs()
        {
            VesselName = ImoNumber = null;
            if (StatusTypes != null && StatusTypes.Any())
            {
                // Every status is deselected first so that only the InManagement default is left
                // selected afterwards.
                StatusTypes.ToList().ForEach(x => x.IsSelected = false);
                StatusTypes.Where(x => x.Entity != null && x.Entity.Identifier == EnumsHelper.GetKeyValue(VesselStatus.InManagement)).ToList().ForEach(x => x.IsSelected = true);
                StatusTypes.SelectedItemCount = StatusTypes.Where(x => x.IsSelected).Count();
            }
        }

        /// <summary>
        /// Navigates to the selected vessel's listing by its VesselId. Nothing happens when no item
        /// is selected.
        /// </summary>
        private void ShowDetails()
        {
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(SelectedItem.VesselId);
            }
        }

        private bool CanShowDetails()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Releases the status collection and drops the cached commands before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (StatusTypes != null) { StatusTypes.Cleanup(); StatusTypes = null; }
            if (_clearCommand != null) { _clearCommand = null; }
            if (_searchCommand != null) { _searchCommand = null; }
            if (_vesselDetailsCommand != null) { _vesselDetailsCommand = null; }
            if (_statusSelectionChangeCommand != null) { _statusSelectionChangeCommand = null; }
            base.Cleanup();
        }
    }
}

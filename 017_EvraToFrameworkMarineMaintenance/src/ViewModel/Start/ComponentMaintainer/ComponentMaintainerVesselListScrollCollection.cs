/*
 * Backs a vessel search list that loads results page by page from the vessel service, filtered by
 * vessel name, IMO number and a set of selectable vessel statuses. The constructor builds the
 * status choices from the supplied lookups and pre-selects three management statuses. GetItems
 * reads the current filter properties each time the base collection asks for a page, and
 * SearchCommand calls Refresh to reload with the current filters. Selection changes are forwarded
 * to whoever set OnSelectedSearchVesselChanged, and Cleanup detaches the status list, command and
 * callback before the base cleanup runs.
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
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer
{
    public class ComponentMaintainerVesselListScrollCollection : BaseScrollCollection<SearchVesselViewModel>
    {
        #region Events
        /// <summary>
        /// Callback raised with the new SelectedItem on every selection change; it is skipped while
        /// null and is cleared in Cleanup.
        /// </summary>
        public Action<SearchVesselViewModel> OnSelectedSearchVesselChanged;
        #endregion

        #region Private Members
        private string _vesselName;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _statusTypes;
        private string _imoNumber;
        private RelayCommand _searchCommand;
        #endregion

        #region Public Properties
        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> StatusTypes
        {
            get => _statusTypes;
            set => Set(() => StatusTypes, ref _statusTypes, value);
        }

        public string ImoNumber
        {
            get => _imoNumber;
            set => Set(() => ImoNumber, ref _imoNumber, value);
        }

        /// <summary>
        /// Created on first access; executing it reloads the list through Refresh, so the filter
        /// values are only applied when a search is run.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));
        #endregion

        #region Constructor
        public ComponentMaintainerVesselListScrollCollection(INavigationContext context, List<Lookup> lookup) : base(context, false)
        {
            AutoPage = true;

            // With a null or empty lookup list StatusTypes stays null, and no status filter is
            // ever sent.
            if (lookup != null && lookup.Any())
            {
                StatusTypes = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(lookup.Select(x => new MultiSelectDropdownItemViewModel<Lookup> { Entity = x }).ToList());
            }

            if (StatusTypes != null && StatusTypes.Any())
            {
                // Default filter: only lookups whose Identifier matches the key value of
                // InManagement, LeavingManagement or EnteringManagement start selected, and
                // entries with a null Entity are skipped.
                StatusTypes.Where(x => x.Entity != null && (x.Entity.Identifier == EnumsHelper.GetKeyValue(VesselStatus.InManagement) || x.Entity.Identifier == EnumsHelper.GetKeyValue(VesselStatus.LeavingManagement) || x.Entity.Identifier == EnumsHelper.GetKeyValue(VesselStatus.EnteringManagement))).ToList().ForEach(x => x.IsSelected = true);
                // The count is set by hand here because the selections above are applied directly
                // to the items.
                StatusTypes.SelectedItemCount = StatusTypes.Where(x => x.IsSelected).Count();
            }
        }

        public ComponentMaintainerVesselListScrollCollection() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false) 
        {
            // This constructor uses a design navigation context, and its body runs only in the
            // designer.
            if (IsInDesignMode)
            {
                SearchVesselViewModel obj = new SearchVesselViewModel(new SearchVessel
                {
                    VesselName = "Northern Star",
                    Type = "Tanker",
                    IMO = "9000000",
                    VesselStatus = "In Management",
                    Flag = "Marshal Islands",
                    Client = "Vessel 53",
                    Tonnage = 0,
                    DeadWeight = 265,
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }
        #endregion

        #region Overriden Methods
        protected override async Task<ScrollResult<List<SearchVesselViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<SearchVessel>> result = null;
            // Overrides whatever page size the caller asked for, so every server call requests 700
            // rows.
            request.PageSize = 700;

            SearchVesselRequest searchRequest = new SearchVesselRequest();

            searchRequest.VesselName = VesselName;
            searchRequest.ImoNumber = ImoNumber;

            // If no status is ticked, VesselStatusIds is left unset rather than sent as an empty
            // list.
            if (StatusTypes != null && StatusTypes.Any(x => x.IsSelected))
            {
                searchRequest.VesselStatusIds = (StatusTypes.Where(x => x.IsSelected && x.Entity != null).Select(y => y.Entity.Identifier)).ToList();
            }

            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state is
            // released even on cancellation or error.
            AddIsBusy();

            try
            {
                var CorePagedRequest = new CorePagedRequest<SearchVesselRequest>(request, searchRequest);
                result = await base.VMService.DataService.VesselServiceCoreAPI.GetVesselListPaged(CorePagedRequest, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves result null, so it falls through to an empty page, as does a
            // response with no rows.
            if (result != null && result.Result.Any())
            {
                return new ScrollResult<List<SearchVesselViewModel>>(result.Result.Select(obj => new SearchVesselViewModel(obj, NavigationContext)).ToList(), result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<SearchVesselViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            if (OnSelectedSearchVesselChanged != null)
            {
                OnSelectedSearchVesselChanged(SelectedItem);
            }
        }

        private void Search()
        {
            Refresh();
        }

        public override void Cleanup()
        {
            if (StatusTypes != null)
            {
                StatusTypes.Cleanup();
                StatusTypes = null;
            }

            if (_searchCommand != null)
                _searchCommand = null;

            OnSelectedSearchVesselChanged = null;

            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Provides the vessel choice of a copy-to-vessel flow. The step view model creates a paged vessel
 * collection that starts loading from the PMS library service as soon as it is built. Each loaded
 * vessel item is watched: when its IsSelected changes, the collection recounts ticked vessels and
 * calls the callback passed in by the owner. GetSelectedVessels returns the ticked entities, and
 * Cleanup unhooks the handlers before dropping the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// The vessel step of the copy-to-vessel wizards (components, jobs, spares): the vessels a
    /// library record can be copied to, which the user ticks; each tick calls back the owning step.
    /// </summary>
    public class CommonCopyToVesselViewModel : BaseViewModel
    {
        private MappingVesselScrollCollection _vesselList;

        public CommonCopyToVesselViewModel(INavigationContext navigationContext, Action raiseCommandChanges) : base(navigationContext)
        {
            VesselList = new MappingVesselScrollCollection(navigationContext, raiseCommandChanges);
            // Loading starts in the constructor, so the list begins filling as soon as the step
            // exists.
            VesselList.Refresh();
        }

        public MappingVesselScrollCollection VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        /// <summary>
        /// After Cleanup the list is null and this returns an empty list, not null; only vessels
        /// already loaded can be ticked and returned.
        /// </summary>
        public List<MappingVesselDetailsViewModel> GetSelectedVessels() => VesselList?.Where(x => x.IsSelected).Select(x => x.Entity).ToList() ?? new List<MappingVesselDetailsViewModel>();

        public override void Cleanup()
        {
            VesselList?.Cleanup();
            VesselList = null;
            base.Cleanup();
        }
    }

    /// <summary>
    /// The vessels of the PMS library's vessel mapping, page by page, counting the ticked ones.
    /// </summary>
    public class MappingVesselScrollCollection : BaseScrollCollection<BaseScrollItem<MappingVesselDetailsViewModel>>
    {
        private readonly Action _selectionChanged;
        private int _selectedVesselsCount;

        public MappingVesselScrollCollection(INavigationContext navigationContext, Action selectionChanged) : base(navigationContext)
        {
            _selectionChanged = selectionChanged;
            AutoPage = true;
        }

        public int SelectedVesselsCount
        {
            get { return _selectedVesselsCount; }
            set { Set(() => SelectedVesselsCount, ref _selectedVesselsCount, value); }
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<MappingVesselDetailsViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            var response = await VMService.DataService.PMSLibraryService.GetVesselMappingDetialsList(request, token);
            // A null response or a null result gives an empty page instead of an error.
            if (response?.Result == null)
            {
                return ScrollResult<List<BaseScrollItem<MappingVesselDetailsViewModel>>>.EmptyResult();
            }

            var vessels = response.Result.Select(x => new BaseScrollItem<MappingVesselDetailsViewModel>(new MappingVesselDetailsViewModel(x, NavigationContext))).ToList();
            // Every item is hooked as it loads, and Cleanup unhooks the same handler.
            vessels.ForEach(x => x.PropertyChanged += OnVesselChanged);
            return new ScrollResult<List<BaseScrollItem<MappingVesselDetailsViewModel>>>(vessels, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
        }

        private void OnVesselChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsSelected")
            {
                // Recounts all loaded items, not just the one that changed. Example: if 3 of the
                // 10 loaded vessels are ticked, the count becomes 3.
                SelectedVesselsCount = this.Count(x => x.IsSelected);
                _selectionChanged?.Invoke();
            }
        }

        public override void Cleanup()
        {
            // Iterates over a copy made by ToList while detaching each handler, before base
            // cleanup runs.
            this.ToList().ForEach(x => x.PropertyChanged -= OnVesselChanged);
            base.Cleanup();
        }
    }
}

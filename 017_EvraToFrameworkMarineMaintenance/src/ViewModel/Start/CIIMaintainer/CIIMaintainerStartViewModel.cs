/*
 * Backs a screen that lists CII correction details for vessels and filters them by one chosen
 * vessel and by vessel general types. RefreshAsync creates the correction list or reuses it,
 * resets its request and reloads it, then creates the vessel lookup once and loads the vessel type
 * options from the marine API. The vessel lookup reports each pick through a callback into
 * SelectedVessel. The search command copies that vessel and the ticked type identifiers into the
 * list's request before reloading, while clear only resets the selections and does not search
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CIIMaintainer
{
    public class CIIMaintainerStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the MarineMaintenance security permission; it reaches the correction list only
        /// when RefreshAsync first creates that list, so later changes to this field do not update
        /// an existing list.
        /// </summary>
        private bool _canAddEditCII;

        private CIICorrectionDetailCollection _correctionList;
        public CIICorrectionDetailCollection CorrectionList
        {
            get { return _correctionList; }
            set { Set(() => CorrectionList, ref _correctionList, value); }
        }

        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<MarineLookup>> _vesselType;
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<MarineLookup>> VesselType
        {
            get { return _vesselType; }
            set { Set(() => VesselType, ref _vesselType, value); }
        }
        private CommonVesselLookupControlViewModel _vesselLookup;
        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get { return _selectedVessel; }
            set { if (Set(() => SelectedVessel, ref _selectedVessel, value)) { } }
        }

        private RelayCommand<MultiSelectDropdownItemViewModel<MarineLookup>> _vesselTypeFilterCommand;
        public RelayCommand<MultiSelectDropdownItemViewModel<MarineLookup>> VesselTypeFilterCommand
        {
            get { return _vesselTypeFilterCommand ?? (_vesselTypeFilterCommand = new RelayCommand<MultiSelectDropdownItemViewModel<MarineLookup>>(TypesFilter)); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(ExecuteSearch)); }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch)); }
        }

        private RelayCommand _recalculateCommand;
        public RelayCommand RecalculateCommand
        {
            get { return _recalculateCommand ?? (_recalculateCommand = new RelayCommand(Recalculate, CanRecalculate)); }
        }
        public CIIMaintainerStartViewModel() : base("Carbon Intensity Indicator Maintainer", "Carbon Intensity Indicator Maintainer", new ResourceIcon("CIICorrectionGeometry")) { }

        protected override void Initialise()
        {
            _canAddEditCII = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "23CFFB7F-C652-4D15-B3DA-1AF8948582AF").Permission;
        }

        public async override Task RefreshAsync(object parameter)
        {
            if (CorrectionList == null)
            {
                CorrectionList = new CIICorrectionDetailCollection(NavigationContext, RaiseCommandChanges) { CanAddEditCII = _canAddEditCII };
            }
            // Clearing the list and giving it a new request means each refresh loads with no
            // vessel or type filter, even when SelectedVessel is still set on screen.
            CorrectionList.Clear();
            CorrectionList.Request = new MappedCIIVesselsRequest();
            CorrectionList.Refresh();

            InitialiseVesselLookup();
            // Reloading the types replaces the dropdown items, so types ticked before the refresh
            // are no longer ticked.
            await GetFieldsDropDown();
        }

        private void InitialiseVesselLookup()
        {
            if (_vesselLookup == null)
            {
                // Created only while the field is null, so the same lookup and its callback into
                // SelectedVesselChanged survive later refreshes.
                VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
            }
        }
        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vessel)
        {
            SelectedVessel = vessel;
        }
        private async Task GetFieldsDropDown()
        {
            var token = GetCurrentCancellationToken();
            List<MarineLookup> result = new List<MarineLookup>();
            AddIsBusy();
            try
            {
                // A cancelled call is swallowed and leaves result as the empty list, so VesselType
                // becomes an empty collection; a null reply leaves the previous items in place.
                result = await VMService.DataService.SSMarineAPI.GetVesselGeneralTypeLookup(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // Each lookup is wrapped in a new dropdown item, so no item starts out selected.
                VesselType = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<MarineLookup>>(result.Select(x => new MultiSelectDropdownItemViewModel<MarineLookup>() { Entity = x }).ToList());
            }
        }
        private void TypesFilter(MultiSelectDropdownItemViewModel<MarineLookup> item)
        {
            if (VesselType != null)
            {
                var list = new List<string>();
                // Only when the clicked item is not "All" and some but not all items are ticked
                // does the list hold just the ticked descriptions. For example, with four items
                // and two ticked it holds two; with none ticked, or every one ticked, it holds all
                // four.
                if (item.Entity.Identifier != "All" && !VesselType.All(x => x.IsSelected) && VesselType.Any(x => x.IsSelected))
                {
                    list.AddRange(VesselType.Where(y => y.IsSelected).Select(x => x.Entity.Description).ToList());
                }
                else
                {
                    list.AddRange(VesselType.Select(x => x.Entity.Description));
                }
                // The "All" entry is left out of the count, so "All" plus three ticked types gives
                // 3.
                VesselType.SelectedItemCount = VesselType.Where(x => x.IsSelected && x.Entity.Identifier != "All").Count();
            }
        }
        private void ExecuteSearch()
        {
            if (CorrectionList.Request == null) CorrectionList.Request = new MappedCIIVesselsRequest();
            // With no vessel picked, both the id and the name in the request are null.
            CorrectionList.Request.VesselId = SelectedVessel != null ? SelectedVessel.Entity.VesselId : null;
            CorrectionList.Request.VesselName = SelectedVessel != null ? SelectedVessel.Entity.VesselName : null;
            // Sends identifiers, not descriptions, and includes the "All" entry when it is ticked;
            // this is an empty list when nothing is ticked and null when the types never loaded.
            CorrectionList.Request.VesselType = VesselType != null ? VesselType.Where(x => x.IsSelected).Select(y => y.Entity.Identifier).ToList() : null;
            CorrectionList.Refresh();
        }
        public void ClearSearch()
        {
            if (SelectedVessel != null)
            {
                // Writes the field directly and raises the change itself; the vessel lookup
                // control is not reset here.
                _selectedVessel = null;
                RaisePropertyChanged(() => SelectedVessel);
            }
            if (VesselType != null && VesselType.Any(x => x.IsSelected))
            {
                VesselType.Where(x => x.IsSelected).ForEach(obj => obj.IsSelected = false);
                // Every item was just unticked, so this always sets the count to 0.
                VesselType.SelectedItemCount = VesselType.Where(x => x.IsSelected && x.Entity.Identifier != "All").Count();

                RaisePropertyChanged(() => VesselType);
            }
        }

        private bool CanRecalculate()
        {
            return true;
        }

        private void Recalculate()
        {
            // Opens the recalculate rating dialog with a null parameter; since CanRecalculate
            // returns true, the command is always enabled.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToRecalculateRatingDialogView(NavigationContext, (MarineMaintenanceParameter)null);
        }

        public override void Cleanup()
        {
            _vesselTypeFilterCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            // Each child view model is cleaned up before its field is nulled, and the base cleanup
            // runs last; no property change is raised for the cleared fields.
            if (_correctionList != null)
            {
                _correctionList.Cleanup();
                _correctionList = null;
            }
            if (_vesselType != null)
            {
                _vesselType.Cleanup();
                _vesselType = null;
            }
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            base.Cleanup();
        }
    }
}

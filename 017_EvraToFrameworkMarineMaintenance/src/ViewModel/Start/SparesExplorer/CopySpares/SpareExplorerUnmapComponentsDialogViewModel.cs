/*
 * Shows the components mapped to one vessel and lets the user unmap some of them, applying the
 * change to the vessel only when saved. Refresh extracts a dictionary parameter, sets the title
 * for unmap mode and starts loading the vessel header. The dialog edits its own copy of the
 * vessel's component list; confirmed unmaps remove entries from that copy and mark the dialog
 * dirty, which enables Save. Save compares the vessel's list with the copy, replaces the vessel's
 * mappings with the copy and cleans up the components that were dropped.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer.CopySpares
{
    public class SpareExplorerUnmapComponentsDialogViewModel : BaseNavigationViewModel
    {
        private string _vesselId;
        private bool _isUnmapDialog;
        private SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> _mappedComponents;
        private MappedVesselComponentDetailsViewModel _selectedVessel;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private RelayCommand _unmapComponentsCommand;
        private RelayCommand _saveCommand;

        public bool IsUnmapDialog
        {
            get { return _isUnmapDialog; }
            set { Set(() => IsUnmapDialog, ref _isUnmapDialog, value); }
        }

        public SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> MappedComponents
        {
            get { return _mappedComponents; }
            set { Set(() => MappedComponents, ref _mappedComponents, value); }
        }

        public MappedVesselComponentDetailsViewModel SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public RelayCommand UnmapComponentsCommand => _unmapComponentsCommand ?? (_unmapComponentsCommand = new RelayCommand(UnmapComponents, CanUnmapComponents));
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public SpareExplorerUnmapComponentsDialogViewModel() : base("View Mapped Components", "Dialog to view mapped components", null)
        {
        }

        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            // The header load is started without awaiting, so Refresh returns while the header is
            // still loading; the busy flag stays on until the load finishes.
            var detail = GetVesselHeaderDetail();
        }

        public override void RaiseCommandChanges()
        {
            if (_unmapComponentsCommand != null)
            {
                UnmapComponentsCommand.RaiseCanExecuteChanged();
            }

            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void ExtractParameters(object parameter)
        {
            // Any parameter other than a string-keyed dictionary leaves the dialog's state
            // unchanged.
            if (parameter is Dictionary<string, object>)
            {
                var paramDictionary = parameter as Dictionary<string, object>;

                if (paramDictionary != null)
                {
                    // Both keys must be present, or the indexer throws; a null flag converts to
                    // false, and a value of the wrong type yields a null vessel.
                    IsUnmapDialog = Convert.ToBoolean(paramDictionary["IsUnmapDialog"]);
                    SelectedVessel = paramDictionary["SelectedVessel"] as MappedVesselComponentDetailsViewModel;

                    _vesselId = _selectedVessel?.VesselId;

                    if (_selectedVessel?.MappedComponents != null && _selectedVessel.MappedComponents.Any())
                    {
                        // Copying into a new collection keeps removals away from the vessel's own
                        // list until Save; the component objects themselves are the same ones.
                        MappedComponents = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>(NavigationContext, _selectedVessel.MappedComponents.Select(c => c).ToList());
                        MappedComponents.ToList().ForEach((c) =>
                        {
                            c.IsSelected = false;
                            // The handler is added with += and is removed again when a component
                            // is unmapped.
                            c.SelectionChanged += OnSelectedComponentChanged;
                        });
                    }
                }
            }
        }

        private void SetDialogTitle()
        {
            if (IsUnmapDialog)
            {
                Description = Title = "Unmap Components";
            }
        }

        public void OnSelectedComponentChanged()
        {
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Save stays disabled until at least one confirmed unmap has marked the dialog dirty.
            return IsDirty;
        }

        private void Save()
        {
            if (_selectedVessel != null && _selectedVessel.MappedComponents != null)
            {
                // The removed set must be computed before the vessel's list is cleared. For
                // example, vessel A,B,C and working list A,C give removed B; the vessel is
                // cleared, A and C are remapped and B is cleaned up. With no working list, every
                // component counts as removed.
                var removedComponents = _selectedVessel.MappedComponents.Where(c => _mappedComponents == null || !_mappedComponents.Contains(c)).ToList();
                _selectedVessel.RemoveAllMappedComponents();

                if (_mappedComponents != null)
                {
                    _selectedVessel.MapComponents(_mappedComponents.ToList());
                }

                removedComponents.ForEach(c => c.Cleanup());

                CloseAfterSave();
            }
        }

        private bool CanUnmapComponents()
        {
            return (_mappedComponents != null && _mappedComponents.Any(c => c.IsSelected));
        }

        private void UnmapComponents()
        {
            // The same check as the command's CanExecute guards direct calls made while nothing is
            // ticked.
            if (CanUnmapComponents())
            {
                var parameters = new DialogParameters() { Closed = OnUnmapComponentsConfirmed, Content = "Are you sure you want to unmap selected components?" };
                VMService.DialogService.Confirm(parameters);
            }
        }

        private void OnUnmapComponentsConfirmed(bool? shouldUnmap)
        {
            // Only an explicit true proceeds, and the selection is checked again because it may
            // have changed while the confirmation was open.
            if (shouldUnmap == true && CanUnmapComponents())
            {
                // The selection is copied to a list first, because removing items from
                // MappedComponents while enumerating a live query over it would fail.
                var componentsToUnmap = _mappedComponents.Where(c => c.IsSelected).ToList();

                foreach (var component in componentsToUnmap)
                {
                    // Unsubscribed so a removed component no longer raises command changes here;
                    // it is cleaned up only once Save drops it from the vessel.
                    component.SelectionChanged -= OnSelectedComponentChanged;
                    MappedComponents.Remove(component);

                    // Each removal marks the dialog dirty and refreshes the commands, so Save
                    // becomes enabled and Unmap disables once nothing ticked remains.
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The header view model is created once and reused, but the vessel id is reassigned on
        /// every call so each refresh loads the current vessel.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Cleans up the header and the working collection and drops both commands; the vessel
        /// passed in is left to its owner.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_mappedComponents != null)
            {
                _mappedComponents.Cleanup();
                _mappedComponents = null;
            }

            _unmapComponentsCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }
    }
}

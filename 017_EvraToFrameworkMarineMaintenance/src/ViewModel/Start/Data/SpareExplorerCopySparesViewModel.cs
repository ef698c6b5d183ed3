/*
 * Holds the spares picked for copying and the vessels they will be copied to, and lets the user
 * map or unmap components on one chosen vessel or remove vessels. The constructor wraps the
 * incoming spares, and SetSelectedVessels fills the vessel list from outside. Every command's
 * enabled state is worked out from two shared pieces of state: SelectedVessel and the IsSelected
 * flags in SelectedVessels. Components chosen for mapping come back through the MVVM Light
 * messenger, keyed by this view model's ID, and are applied to SelectedVessel. Cleanup unregisters
 * that listener and releases the collections.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class SpareExplorerCopySparesViewModel : BaseViewModel
    {
        private SpecialisedObservableCollection<SpareExplorerSearchResponseViewModel> _selectedSpares;
        public SpecialisedObservableCollection<SpareExplorerSearchResponseViewModel> SelectedSpares
        {
            get { return _selectedSpares; }
            set { Set(() => SelectedSpares, ref _selectedSpares, value); }
        }

        private SpecialisedObservableCollection<MappedVesselComponentDetailsViewModel> _selectedVessels;
        public SpecialisedObservableCollection<MappedVesselComponentDetailsViewModel> SelectedVessels
        {
            get { return _selectedVessels; }
            set { Set(() => SelectedVessels, ref _selectedVessels, value); }
        }

        private MappedVesselComponentDetailsViewModel _selectedVessel;
        public MappedVesselComponentDetailsViewModel SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // Set returns true only when the value actually changed, so assigning the same
                // vessel again does not requery the commands.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                }
            }
        }

        /// <summary>
        /// Called after the user confirms a vessel removal. It is assigned by whoever owns this
        /// view model, may be left null, and is cleared in Cleanup.
        /// </summary>
        public Action OnVesselsRemoved;

        #region Commands

        private RelayCommand _mapComponentsCommand;
        public RelayCommand MapComponentsCommand
        {
            // Each command is created lazily on first access. Until then its backing field stays
            // null, which is why RaiseCommandChanges checks each field before using it.
            get { return _mapComponentsCommand ?? (_mapComponentsCommand = new RelayCommand(MapComponents, CanMapComponents)); }
        }

        private RelayCommand _unmapComponentsCommand;
        public RelayCommand UnmapComponentsCommand
        {
            get { return _unmapComponentsCommand ?? (_unmapComponentsCommand = new RelayCommand(UnmapComponents, CanUnmapComponents)); }
        }

        private RelayCommand _removeVesselsCommand;
        public RelayCommand RemoveVesselsCommand
        {
            get { return _removeVesselsCommand ?? (_removeVesselsCommand = new RelayCommand(RemoveVessels, CanRemoveVessels)); }
        }
        #endregion

        public SpareExplorerCopySparesViewModel(INavigationContext context, List<SpareExplorerSearchResponse> selectedSpares)
            : base(context)
        {
            // The registration token is this view model's ID, so only messages sent with the same
            // token reach AddComponents. MapComponents passes that same ID on as ParentId.
            Messenger.Default.Register<List<SearchJobMapComponentResponseViewModel>>(this, ID, AddComponents);
            AddSpares(selectedSpares);
        }

        /// <summary>
        /// Design-time constructor. It neither registers with the messenger nor builds the spare or
        /// vessel collections, so all of them stay null.
        /// </summary>
        public SpareExplorerCopySparesViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                //Design mode enabled.
            }
        }

        #region Functions
        private void AddSpares(List<SpareExplorerSearchResponse> selectedSpares)
        {
            // A null or empty input still produces an empty collection, so SelectedSpares is
            // non-null after construction.
            if ((selectedSpares != null) && selectedSpares.Any())
            {
                SelectedSpares = new SpecialisedObservableCollection<SpareExplorerSearchResponseViewModel>(NavigationContext, selectedSpares.Select(s => new SpareExplorerSearchResponseViewModel(s, NavigationContext)));
            }
            else
            {
                SelectedSpares = new SpecialisedObservableCollection<SpareExplorerSearchResponseViewModel>(NavigationContext);
            }
        }

        public void SetSelectedVessels(List<MappingVesselDetailsViewModel> vesselsList)
        {
            if ((vesselsList != null) && vesselsList.Any())
            {
                // Each entry becomes a new component-details view model that copies only VesselId
                // and VesselName. Components mapped on items of the previous collection are not
                // carried over when the list is replaced.
                SelectedVessels = new SpecialisedObservableCollection<MappedVesselComponentDetailsViewModel>(NavigationContext, vesselsList.Select(v => new MappedVesselComponentDetailsViewModel(new MappingVesselDetails() { VesselId = v.VesselId, VesselName = v.VesselName }, NavigationContext)));
            }
            else
            {
                SelectedVessels = new SpecialisedObservableCollection<MappedVesselComponentDetailsViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Forces bound controls to re-evaluate CanMapComponents, CanUnmapComponents and
        /// CanRemoveVessels after the shared state changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_mapComponentsCommand != null)
            {
                _mapComponentsCommand.RaiseCanExecuteChanged();
            }
            if (_unmapComponentsCommand != null)
            {
                _unmapComponentsCommand.RaiseCanExecuteChanged();
            }
            if (_removeVesselsCommand != null)
            {
                _removeVesselsCommand.RaiseCanExecuteChanged();
            }
        }

        private void AddComponents(List<SearchJobMapComponentResponseViewModel> newComponents)
        {
            // Components that arrive while no vessel is selected are dropped.
            if (_selectedVessel != null)
            {
                _selectedVessel.MapComponents(newComponents);
            }

            // Mapping can raise MappedComponentsCount above zero, so the unmap command may now
            // need to become enabled.
            RaiseCommandChanges();
        }

        private bool CanUnmapComponents()
        {
            // A null IsSelected counts as not selected. For example, flags of true, false and null
            // give a count of 1, so unmap is enabled if SelectedVessel already has at least one
            // mapped component; two true flags disable it.
            return ((_selectedVessel != null) && (_selectedVessel.MappedComponentsCount > 0) && (_selectedVessels != null) && (_selectedVessels.Count(v => v.IsSelected.HasValue && v.IsSelected.Value) == 1));
        }

        private void UnmapComponents()
        {
            if (_selectedVessel != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateSpareExplorerUnmapComponentsDialog(NavigationContext, _selectedVessel, true);
            }
        }

        private bool CanRemoveVessels()
        {
            return ((_selectedVessels != null) && _selectedVessels.Any(v => v.IsSelected.HasValue && v.IsSelected.Value));
        }

        private void RemoveVessels()
        {
            // The same condition as CanRemoveVessels is checked again, so the confirmation only
            // appears when at least one vessel is ticked.
            if ((_selectedVessels != null) && _selectedVessels.Any(v => v.IsSelected.HasValue && v.IsSelected.Value))
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    Content = "Are you sure you want to remove selected vessel(s)?",
                    Closed = OnRemoveVesselsConfirmed
                });
            }
        }

        private void OnRemoveVesselsConfirmed(Boolean? shouldRemove)
        {
            // Both false and null leave the list untouched, so dismissing the dialog behaves like
            // choosing No.
            if (shouldRemove == true)
            {
                var selectedVessels = _selectedVessels.Where(v => v.IsSelected.HasValue && v.IsSelected.Value);
                _selectedVessels.RemoveRange(selectedVessels);
                RaiseOnVesselsRemoved();
            }
        }

        private bool CanMapComponents()
        {
            return ((_selectedVessel != null) && (_selectedVessels != null) && (_selectedVessels.Count(v => v.IsSelected.HasValue && v.IsSelected.Value) == 1));
        }

        private void MapComponents()
        {
            // Relies on CanMapComponents having confirmed that _selectedVessel is not null. The
            // ids of components already mapped to the vessel are passed in, and ParentId carries
            // this view model's ID as the messenger token for the reply.
            Dictionary<String, Object> navigationParameters = new Dictionary<string, object>
            {
                {"VesselId", _selectedVessel.VesselId },
                {"VesselName", _selectedVessel.VesselName },
                {"ParentId", ID },
                {"ComponentIdListKey", _selectedVessel.GetMappedComponentIds() },
                {"IsCalendarKey", true },
                {"IsRunningHoursKey", true },
                {"IsRevolutionsKey", true },
                {"IsEventsKey", true },
                {"IsStandingWO", true },
                {"VlkIdModule", EnumsHelper.GetKeyValue(VesselModules.MaintenanceJobZero) },
                {"IsJobDetailsKey", true }
            };
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateMapComponentDialog(NavigationContext, navigationParameters);
        }

        private void OnSelectedVesselChanged()
        {
            RaiseCommandChanges();
        }

        private void RaiseOnVesselsRemoved()
        {
            if (OnVesselsRemoved != null)
            {
                OnVesselsRemoved();
            }
        }
        #endregion

        public override void Cleanup()
        {
            // The same token and handler used at registration are passed, so only this view
            // model's listener is removed.
            Messenger.Default.Unregister<List<SearchJobMapComponentResponseViewModel>>(this, ID, AddComponents);

            // The selected vessel is cleaned up on its own before the vessel collection that may
            // also contain it.
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            if (_selectedVessels != null)
            {
                _selectedVessels.Cleanup();
                _selectedVessels = null;
            }
            if (_selectedSpares != null)
            {
                _selectedSpares.Cleanup();
                _selectedSpares = null;
            }

            // Dropping the commands means later property reads create new instances, and
            // RaiseCommandChanges skips the null fields in the meantime.
            _unmapComponentsCommand = null;
            _removeVesselsCommand = null;
            _mapComponentsCommand = null;

            OnVesselsRemoved = null;

            base.Cleanup();
        }
    }
}

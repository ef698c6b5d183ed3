/*
 * Holds a list of group vessel view models that acts as a drop target and as one side of a pair of
 * lists linked through VesselsToRemoveList. Dropping, or calling AddVessels, adds new wrappers
 * around the dropped vessels' entities to this list and removes the originals from the partner
 * list. It then runs the optional update callback and refreshes command states. The Add and Remove
 * commands instead push their parameter's vessels into the partner through the partner's
 * AddVessels, and both are enabled only while some item in this list is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class VesselCollectionsViewModel : SpecialisedObservableCollection<MyGroupVesselViewModel>, EvraTo.Framework.Common.ViewModel.IDropTarget
    {
        Action _updateVesselList;

        public VesselCollectionsViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }
        public VesselCollectionsViewModel(INavigationContext navigationContext, Action updateVesselList) : base(navigationContext)
        {
            _updateVesselList = updateVesselList;
        }

        #region "Dragging"
        /// <summary>
        /// Ignores the dragged data and allows the drop only while the partner list has a selected
        /// vessel.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return VesselsToRemoveList.Where(x => x.IsVesselSelected).Any();
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            AddVessels(data);
        }
        #endregion

        /// <summary>
        /// Example: dropping two vessels taken from the partner list adds two new view models here
        /// and removes those two original objects from the partner. The partner then refreshes its
        /// own command states.
        /// </summary>
        public void AddVessels(System.Collections.IEnumerable selectedVessel)
        {
            //for response drag&Drop
            IEnumerable<MyGroupVesselViewModel> selectedHasFlightCrewItems = selectedVessel.OfType<MyGroupVesselViewModel>().ToList();

            // Each added wrapper is given this list's navigation context and
            // SelectionChangeAction, in place of the dropped object's.
            AddRange(selectedVessel.OfType<MyGroupVesselViewModel>().Where(x => x != null).Select(x => new MyGroupVesselViewModel(x.Entity, NavigationContext, SelectionChangeAction)));

            if (VesselsToRemoveList != null)
            {
                VesselsToRemoveList.RemoveRange(selectedHasFlightCrewItems);
                VesselsToRemoveList.SelectionChangeAction();
            }

            if (_updateVesselList != null)
            {
                _updateVesselList();
            }
            SelectionChangeAction();
        }

        public void SelectionChangeAction()
        {
            RaiseCommandChanges();
        }
        private void RemoveFromVesselGroup(System.Collections.IEnumerable selectedItems)
        {
            var filtered = selectedItems.OfType<MyGroupVesselViewModel>().ToList();
            VesselsToRemoveList.AddVessels(selectedItems);

            RaiseCommandChanges();
        }

        private bool CanRemoveFromVesselGroup(System.Collections.IEnumerable selectedVessel)
        {
            return Items != null && Items.Where(x => x.IsVesselSelected).Any();
        }

        /// <summary>
        /// Moves the parameter's vessels to the partner only when the parameter holds at least one
        /// group vessel and this list has a selected item; command states are refreshed either way.
        /// </summary>
        private void AddToVesselGroup(System.Collections.IEnumerable selectedVessel)
        {
            var selectedHasFlightCrewItems = selectedVessel.OfType<MyGroupVesselViewModel>().ToList();

            if (selectedHasFlightCrewItems != null && selectedHasFlightCrewItems.Any() && CanAddToVesselGroup(selectedHasFlightCrewItems))
            {
                VesselsToRemoveList.AddVessels(selectedVessel);
            }

            RaiseCommandChanges();
        }

        private bool CanAddToVesselGroup(System.Collections.IEnumerable vessel)
        {
            return Items != null && Items.Where(x => x.IsVesselSelected).Any();
        }

        /// <summary>
        /// Re-evaluates whether both commands can run; it is called after every change to the lists
        /// or to SelectedItem.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (AddVesselCommand != null)
                AddVesselCommand.RaiseCanExecuteChanged();

            if (RemoveVesselCommand != null)
                RemoveVesselCommand.RaiseCanExecuteChanged();
        }
        VesselCollectionsViewModel _vesselsToRemoveList;
        public VesselCollectionsViewModel VesselsToRemoveList
        {
            get
            {
                return _vesselsToRemoveList;
            }

            set
            {
                Set(() => VesselsToRemoveList, ref _vesselsToRemoveList, value);
            }
        }

        VesselMasterDetailViewModel _selectedItem;
        public VesselMasterDetailViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Set reports whether the value changed, so assigning the same item does not
                // refresh the commands.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        RelayCommand<System.Collections.IEnumerable> _addVesselCommand;
        public RelayCommand<System.Collections.IEnumerable> AddVesselCommand
        {
            get
            {
                return _addVesselCommand ?? (_addVesselCommand = new RelayCommand<System.Collections.IEnumerable>(AddToVesselGroup, CanAddToVesselGroup));
            }
        }

        RelayCommand<System.Collections.IEnumerable> _removeVesselCommand;
        public RelayCommand<System.Collections.IEnumerable> RemoveVesselCommand
        {
            get
            {
                return _removeVesselCommand ?? (_removeVesselCommand = new RelayCommand<System.Collections.IEnumerable>(RemoveFromVesselGroup, CanRemoveFromVesselGroup));
            }
        }

        /// <summary>
        /// Only drops the reference to the partner list, while the selected item is also cleaned
        /// up. The commands are cleared here and rebuilt on next access through their getters.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselsToRemoveList != null)
            {
                _vesselsToRemoveList = null;
            }
            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }
            _addVesselCommand = null;
           _removeVesselCommand = null;
            _updateVesselList = null;
            base.Cleanup();
        }
    }
}

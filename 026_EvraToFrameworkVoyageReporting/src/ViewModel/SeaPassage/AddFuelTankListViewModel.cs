/*
 * Shows a searchable list of a vessel's fuel tanks in either select or unselect mode. Refresh
 * reads a parameter dictionary and builds a new FuelTankListCollectionViewModel from the vessel
 * id, the current search text, the preselected ids, the RaiseCommandChanges callback and the
 * unselect flag. Select sends the checked, selection-enabled tank entities through the MvvmLight
 * Messenger, using the parent id as the token, and then closes. UnSelect instead passes the
 * unchecked entities to a callback that the caller supplied. The commands are created lazily, and
 * RaiseCommandChanges only notifies commands that already exist.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public class AddFuelTankListViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Messenger token for Select, so only recipients registered with this same id receive the
        /// chosen tanks.
        /// </summary>
        private string _parentId;
        private string _vesselId;

        private List<string> _selectedIds;
        /// <summary>
        /// Null, false or true; only true switches to unselect mode, because every reader uses
        /// GetValueOrDefault.
        /// </summary>
        private bool? _isUnSelectFuelTank = false;
        /// <summary>
        /// Caller-supplied callback read from the optional "OnUnSelectFuelTank" key; UnSelect does
        /// nothing with the list when it is null.
        /// </summary>
        private Action<object> _onUnSelectFuelTank;


        private FuelTankListCollectionViewModel _fuelTankList;
        public FuelTankListCollectionViewModel FuelTankList
        {
            get => _fuelTankList;
            set => Set(() => FuelTankList, ref _fuelTankList, value);
        }

        private string _searchText;
        public string SearchText
        {
            get => _searchText;
            set
            {
                // Set returns true only on a real change. The new text is not pushed into the list
                // here; that waits for Search.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public bool? IsUnSelectFuelTank
        {
            get => _isUnSelectFuelTank;
            set
            {
                this.Set(() => IsUnSelectFuelTank, ref _isUnSelectFuelTank, value);
            }
        }

        private RelayCommand _searchCommand;
        /// <summary>
        /// The field stays null until the property is first read, which RaiseCommandChanges relies
        /// on to skip unused commands.
        /// </summary>
        public RelayCommand SearchCommand =>
            _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));

        private RelayCommand _selectCommand;
        public RelayCommand SelectCommand =>
            _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));

        private RelayCommand _unSelectCommand;
        public RelayCommand UnSelectCommand =>
            _unSelectCommand ?? (_unSelectCommand = new RelayCommand(UnSelect, CanUnSelect));

        /// <summary>
        /// Constructor
        /// </summary>
        public AddFuelTankListViewModel()
            : base("Select Fuel Tank", "Select Fuel Tank")
        {
            if (IsInDesignMode)
            {
                SearchText = "a";
            }
        }

        /// <summary>
        /// Initialise
        /// </summary>
        protected override void Initialise()
        {
        }

        /// <summary>
        /// Refreshes the data displayed
        /// </summary>
        /// <param name="parameter">data to display</param>
        protected override void Refresh(object parameter)
        {
            // "ParentId", "VesselId" and "SelectedStatusIds" are read by indexer and must be
            // present; the two unselect keys are optional and checked with ContainsKey.
            var parameters = parameter as Dictionary<string, object>;
            _parentId = parameters["ParentId"] as string;
            _vesselId = parameters["VesselId"] as string;
            _selectedIds = parameters["SelectedStatusIds"] as List<string>;

            // When the key is absent, the flag keeps its earlier value, which starts as false.
            if (parameters.ContainsKey("IsUnSelectFuelTank"))
                IsUnSelectFuelTank = parameters["IsUnSelectFuelTank"] as bool?;

            if (parameters.ContainsKey("OnUnSelectFuelTank"))
                _onUnSelectFuelTank = parameters["OnUnSelectFuelTank"] as Action<object>;

            // The list is rebuilt on every refresh. A null flag reaches it as false.
            FuelTankList = new FuelTankListCollectionViewModel(this.NavigationContext, _vesselId, SearchText, _selectedIds, this.RaiseCommandChanges, IsUnSelectFuelTank.GetValueOrDefault());
            FuelTankList.Refresh();

            // The title only changes in the unselect direction; a later refresh without the flag
            // leaves whatever title is already set.
            if (IsUnSelectFuelTank.GetValueOrDefault())
            {
                this.Title = "Unselect Fuel Tank";
                this.Description = "Unselect Fuel Tank";
            }
        }
        public override void RaiseCommandChanges()
        {
            // Testing the fields rather than the properties avoids creating a command just to
            // notify it.
            if (_selectCommand != null)
            {
                this.SelectCommand.RaiseCanExecuteChanged();
            }

            if (_searchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }

            if (_unSelectCommand != null)
            {
                this.UnSelectCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        private bool CanSelect()
        {
            // Needs at least one item that is both checked and selection-enabled; two checked
            // items with one disabled still enable the command.
            return FuelTankList != null && FuelTankList.Any(x => x.IsChecked && x.IsSelectionEnable);
        }

        private bool CanSearch()
        {
            return true;
        }

        private void Search()
        {
            AddIsBusy();

            // Relies on Refresh having already created FuelTankList.
            FuelTankList.SearchText = this.SearchText;
            FuelTankList.Refresh();

            RemoveIsBusy();
            this.RaiseCommandChanges();
        }

        private void Select()
        {
            if (CanSelect())
            {
                // Only recipients registered for this message type with a token equal to _parentId
                // get the list; Close runs whether or not anything was sent.
                Messenger.Default.Send(FuelTankList.Where(x => x.IsChecked && x.IsSelectionEnable).Select(y => y.Entity).ToList(), _parentId);
            }
            this.Close();
        }

        private bool CanUnSelect()
        {
            // Unselect is available only in unselect mode.
            return IsUnSelectFuelTank.GetValueOrDefault();
        }

        private void UnSelect()
        {
            if (CanUnSelect() && _onUnSelectFuelTank != null)
            {
                // Passes the entities of the items the user left unchecked.
                _onUnSelectFuelTank(_fuelTankList.Where(x => !x.IsChecked).Select(y => y.Entity).ToList());
            }
            this.Close();
        }

        /// <inheritdoc/>
        public override void Cleanup()
        {
            // Item view models are cleaned first, then the collection is emptied, cleaned and
            // released.
            if (_fuelTankList != null)
            {
                _fuelTankList.CleanupItems();
                _fuelTankList.Clear();
                _fuelTankList.Cleanup();
                _fuelTankList = null;
            }

            // Clearing these makes the lazy getters build fresh commands if they are read again.
            if (_searchCommand != null)
                _searchCommand = null;

            if (_selectCommand != null)
                _selectCommand = null;

            if (_unSelectCommand != null)
                _unSelectCommand = null;

            if (_onUnSelectFuelTank != null)
                _onUnSelectFuelTank = null;

            base.Cleanup();
        }
    }
}

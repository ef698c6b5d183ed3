/*
 * Lets the user pick shipboard emergency plan rows from a list handed in on navigation, then sends
 * the checked rows back over the MvvmLight messenger. Refresh loads the rows and unchecks them
 * all. The select-all flag and the per-row "SelectionChanged" messages keep each other in step,
 * and each row message also re-evaluates AddCommand. Adding copies the checked rows, clears their
 * flags, sends the copy under the "SelectedShipboardEmergencyPlans" token and calls
 * CloseAfterSave. Cleanup unregisters from the messenger first and then releases the collections.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment
{
    public class AddEditShipboardEmergencyPlanViewModel : BaseNavigationViewModel
    {
        #region Variables

        private SpecialisedObservableCollection<DummyEntityForPrototype> _shipboardEmergencyPlanList;
        /// <summary>
        /// Backing field for the header checkbox. CheckBoxSelectionChanged writes this field
        /// directly, so setting it from row state does not push the value back onto the rows.
        /// </summary>
        private bool _isSelectAllRecords;
        private RelayCommand _addCommand;

        #endregion

        #region Properties for Binding

        public SpecialisedObservableCollection<DummyEntityForPrototype> ShipboardEmergencyPlanList
        {
            get => _shipboardEmergencyPlanList;
            set => Set(() => ShipboardEmergencyPlanList, ref _shipboardEmergencyPlanList, value);
        }

        public bool IsSelectAllRecords
        {
            get => _isSelectAllRecords;
            set
            {
                // MvvmLight's Set returns true only when the value actually changes, so assigning
                // the current value leaves the row checks untouched.
                if (Set(() => IsSelectAllRecords, ref _isSelectAllRecords, value))
                {
                    SelectAllCrewMembers();
                }
            }
        }

        /// <summary>
        /// Created on first access. Its can-execute test is CanAddShipboardEmergencyPlan, so the
        /// button is enabled only while some row is checked.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddShipboardEmergencyPlan, CanAddShipboardEmergencyPlan));

        #endregion

        #region Private variables

        /// <summary>
        /// Holds the list received in Refresh, then the copy built when adding.
        /// </summary>
        private List<DummyEntityForPrototype> _selectedShipboardEmergencyPlanList = null;
        #endregion
        #region Constructor

        public AddEditShipboardEmergencyPlanViewModel()
            : base("Add Shipboard Emergency Plan", "Add Shipboard Emergency Plan")
        {
            // Every DummyEntityForPrototype message sent with the "SelectionChanged" token reaches
            // CheckBoxSelectionChanged until Cleanup unregisters it.
            Messenger.Default.Register<DummyEntityForPrototype>(this, "SelectionChanged", CheckBoxSelectionChanged);

            // Design-time sample rows only, all checked so the designer shows the checked state;
            // at run time the list stays null until Refresh.
            if (IsInDesignMode)
            {
                ShipboardEmergencyPlanList = new SpecialisedObservableCollection<DummyEntityForPrototype>(NavigationContext);
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP101", Title = "Check the tool box.", Document = "Document 1" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP102", Title = "Prepare the emergency boat.", Document = "Document 2" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP103", Title = "Change the route", Document = "Document 3" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP101", Title = "Check the tool box.", Document = "Document 1" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP102", Title = "Prepare the emergency boat.", Document = "Document 2" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP103", Title = "Change the route", Document = "Document 3" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP101", Title = "Check the tool box.", Document = "Document 1" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP102", Title = "Prepare the emergency boat.", Document = "Document 2" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP103", Title = "Change the route", Document = "Document 3" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP101", Title = "Check the tool box.", Document = "Document 1" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP102", Title = "Prepare the emergency boat.", Document = "Document 2" });
                ShipboardEmergencyPlanList.Add(new DummyEntityForPrototype() { SEPNumber = "SEP103", Title = "Change the route", Document = "Document 3" });
                ShipboardEmergencyPlanList.ToList().ForEach(x => x.IsChecked = true);
            }
        }

        #endregion

        #region Methods

        #region Protected

        protected override void Refresh(object parameter)
        {
            // The parameter is read with "as", so a null parameter, an object of another type or
            // an empty list leaves the current rows as they are.
            _selectedShipboardEmergencyPlanList = parameter as List<DummyEntityForPrototype>;
            if (_selectedShipboardEmergencyPlanList != null && _selectedShipboardEmergencyPlanList.Any())
            {
                if (ShipboardEmergencyPlanList == null)
                {
                    ShipboardEmergencyPlanList = new SpecialisedObservableCollection<DummyEntityForPrototype>(NavigationContext);
                }
                // CleanupItems runs before Clear, so the old rows are cleaned up while the
                // collection still holds them.
                ShipboardEmergencyPlanList.CleanupItems();
                ShipboardEmergencyPlanList.Clear();
                ShipboardEmergencyPlanList.AddRange(_selectedShipboardEmergencyPlanList);
                // Every loaded row starts unchecked, so AddCommand stays disabled until the user
                // picks one.
                ShipboardEmergencyPlanList.ToList().ForEach(x => x.IsChecked = false);
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// Re-evaluates AddCommand's enabled state before the base class refreshes its own
        /// commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private

        private bool CanAddShipboardEmergencyPlan()
        {
            // False for a null or empty list, and for a list where no row is checked.
            return ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any(x => x.IsChecked);
        }

        private void AddShipboardEmergencyPlan()
        {
            // The same test is repeated because Execute can be called without checking CanExecute
            // first.
            if (ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any(x => x.IsChecked))
            {
                // The new list holds the same row objects, so the unchecking below also shows in
                // the list that is sent.
                _selectedShipboardEmergencyPlanList = new List<DummyEntityForPrototype>(ShipboardEmergencyPlanList.Where(x => x.IsChecked).ToList());
                ShipboardEmergencyPlanList.ToList().ForEach(x =>
                {
                    x.IsChecked = false;
                    x.IsSEPRemoveCheck = false;
                });
                Messenger.Default.Send(_selectedShipboardEmergencyPlanList, "SelectedShipboardEmergencyPlans");
                CloseAfterSave();
            }
        }

        #region Select all checkbox
        /// <summary>
        /// Copies the header flag onto every row. A null or empty list is skipped.
        /// </summary>
        private void SelectAllCrewMembers()
        {
            if (ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any())
            {
                bool isSelectAll = IsSelectAllRecords;

                ShipboardEmergencyPlanList.ToList().ForEach(x => x.IsChecked = isSelectAll);
            }
        }

        private void CheckBoxSelectionChanged(DummyEntityForPrototype record)
        {
            if (ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any())
            {
                // True only when no row is unchecked. For example, with 3 rows and 2 checked the
                // result is false, and with all 3 checked it is true. Raising the change by hand
                // updates the header checkbox without running its setter.
                _isSelectAllRecords = ShipboardEmergencyPlanList.Where(x => !x.IsChecked).Any() ? false : true;
                RaisePropertyChanged(() => IsSelectAllRecords);
            }
            // Runs even when the list is empty, so AddCommand's state is always re-checked after a
            // row message.
            RaiseCommandChanges();
        }
        #endregion
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Unregistering comes first so that no selection message reaches the view model while
            // its lists are being torn down.
            Messenger.Default.Unregister<DummyEntityForPrototype>(this, "SelectionChanged");
            if (ShipboardEmergencyPlanList != null)
            {
                ShipboardEmergencyPlanList.CleanupItems();
                ShipboardEmergencyPlanList.Clear();
                ShipboardEmergencyPlanList.Cleanup();
                ShipboardEmergencyPlanList = null;
            }
            if (_selectedShipboardEmergencyPlanList != null)
            {
                _selectedShipboardEmergencyPlanList.Clear();
                _selectedShipboardEmergencyPlanList = null;
            }
            if (_addCommand != null)
            {
                _addCommand = null;
            }
            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion

        #endregion
    }
}

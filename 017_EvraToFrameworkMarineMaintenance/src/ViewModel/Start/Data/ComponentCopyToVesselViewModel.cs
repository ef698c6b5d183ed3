/*
 * Holds the list of target vessels for copying a component, plus one selected vessel whose
 * settings can be pushed onto every vessel in that list. The settings are the schedule-task,
 * spares and child-component flags and the running-hours, revolutions and events forecast
 * averages. Setting LastCompletionDate writes the date onto every vessel. Removing checked vessels
 * asks for confirmation first and then tells the owner through OnVesselsRemoved.
 * RaiseCommandChanges refreshes command availability and then calls
 * ExternalRaiseCommandChangeAction. It runs when SelectedVessel changes, and when a vessel's
 * selection changes once SubscribeSelectionChanged has hooked the list.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ComponentCopyToVesselViewModel : BaseViewModel
    {
        /// <summary>
        /// Invoked only after the user confirms a removal and the vessels have been taken out of
        /// the list.
        /// </summary>
        public Action OnVesselsRemoved;
        /// <summary>
        /// Invoked at the end of every RaiseCommandChanges so the owner can refresh its own
        /// commands as well.
        /// </summary>
        public Action ExternalRaiseCommandChangeAction;

        /// <summary>
        /// Never created here. The owner assigns it, and every method checks for null before using
        /// it.
        /// </summary>
        private SpecialisedObservableCollection<CopyToVesselRequestViewModel> _selectedVessels;
        private CopyToVesselRequestViewModel _selectedVessel;
        private DateTime? _lastCompletionDate;
        private RelayCommand _copyScheduleTaskFlagCommand;
        private RelayCommand _copySparesFlagCommand;
        private RelayCommand _copyChildComponentsFlagCommand;
        private RelayCommand _copyRunningHoursCommand;
        private RelayCommand _copyRevolutionsCommand;
        private RelayCommand _copyEventsCommand;
        private RelayCommand _removeVesselsCommand;

        public SpecialisedObservableCollection<CopyToVesselRequestViewModel> SelectedVessels
        {
            get
            {
                return _selectedVessels;
            }
            set
            {
                // Assigning a new collection does not hook its vessels, so
                // SubscribeSelectionChanged has to be called again afterwards.
                Set(() => SelectedVessels, ref _selectedVessels, value);
            }
        }

        public CopyToVesselRequestViewModel SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                // Command availability is refreshed only on a real change of the selected vessel.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                }
            }
        }

        public DateTime? LastCompletionDate
        {
            get
            {
                return _lastCompletionDate;
            }
            set
            {
                // The date is pushed only when the value changes. Vessels added later keep their
                // own date until the next change.
                if (Set(() => LastCompletionDate, ref _lastCompletionDate, value))
                {
                    OnLastCompletionDateChanged();
                }
            }
        }

        public RelayCommand CopyScheduleTaskFlagCommand
        {
            get
            {
                // Created on first read. Like every copy command, it can execute only while a
                // vessel is selected.
                return _copyScheduleTaskFlagCommand ?? (
                    _copyScheduleTaskFlagCommand = new RelayCommand(CopyScheduleTaskFlag,
                                                                    CanCopyScheduleTaskFlag));
            }
        }

        public RelayCommand CopySparesFlagCommand
        {
            get
            {
                return _copySparesFlagCommand ?? (
                    _copySparesFlagCommand = new RelayCommand(CopySparesFlag,
                                                                    CanCopySparesFlag));
            }
        }

        public RelayCommand CopyChildComponentsFlagCommand
        {
            get
            {
                return _copyChildComponentsFlagCommand ?? (
                    _copyChildComponentsFlagCommand = new RelayCommand(CopyChildComponentsFlag,
                                                                    CanCopyChildComponentsFlag));
            }
        }

        public RelayCommand CopyRunningHoursCommand
        {
            get
            {
                return _copyRunningHoursCommand ?? (
                    _copyRunningHoursCommand = new RelayCommand(CopyRunningHours,
                                                                    CanCopyRunningHours));
            }
        }

        public RelayCommand CopyRevolutionsCommand
        {
            get
            {
                return _copyRevolutionsCommand ?? (
                    _copyRevolutionsCommand = new RelayCommand(CopyRevolutions,
                                                                    CanCopyRevolutions));
            }
        }

        public RelayCommand CopyEventsCommand
        {
            get
            {
                return _copyEventsCommand ?? (
                    _copyEventsCommand = new RelayCommand(CopyEvents,
                                                                    CanCopyEvents));
            }
        }

        public RelayCommand RemoveVesselsCommand
        {
            get
            {
                return _removeVesselsCommand ?? (
                    _removeVesselsCommand = new RelayCommand(RemoveVessels,
                                                                    CanRemoveVessels));
            }
        }

        public ComponentCopyToVesselViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Parameterless constructor that uses the design-time navigation context.
        /// </summary>
        public ComponentCopyToVesselViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        private void RaiseCommandChanges()
        {
            // Commands that were never read are still null and are skipped; they evaluate
            // CanExecute when they are first created.
            if (_copySparesFlagCommand != null)
            {
                _copySparesFlagCommand.RaiseCanExecuteChanged();
            }

            if (_copyScheduleTaskFlagCommand != null)
            {
                _copyScheduleTaskFlagCommand.RaiseCanExecuteChanged();
            }

            if (_copyChildComponentsFlagCommand != null)
            {
                _copyChildComponentsFlagCommand.RaiseCanExecuteChanged();
            }

            if (_copyEventsCommand != null)
            {
                _copyEventsCommand.RaiseCanExecuteChanged();
            }

            if (_copyRevolutionsCommand != null)
            {
                _copyRevolutionsCommand.RaiseCanExecuteChanged();
            }

            if (_copyRunningHoursCommand != null)
            {
                _copyRunningHoursCommand.RaiseCanExecuteChanged();
            }

            if (_removeVesselsCommand != null)
            {
                _removeVesselsCommand.RaiseCanExecuteChanged();
            }

            // The owner's callback runs after this class's own commands have been refreshed.
            if (ExternalRaiseCommandChangeAction != null)
            {
                ExternalRaiseCommandChangeAction();
            }
        }

        private bool CanRemoveVessels()
        {
            // Enabled as soon as at least one vessel in the list is checked.
            return _selectedVessels != null && _selectedVessels.Any(v => v.IsSelected);
        }

        private void RemoveVessels()
        {
            // Repeats the CanRemoveVessels check, so with no checked vessel no dialog appears. The
            // actual removal waits for the dialog answer in OnRemoveVesselsConfirmed.
            if (_selectedVessels != null && _selectedVessels.Any(v => v.IsSelected))
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    Content = "Are you sure you want to remove selected vessel(s)?",
                    Closed = OnRemoveVesselsConfirmed,
                });
            }
        }

        private void OnRemoveVesselsConfirmed(bool? shouldRemove)
        {
            // The answer is a nullable bool, and only an explicit true removes vessels; false or
            // null leaves the list untouched.
            if (shouldRemove == true)
            {
                var selectedVessels = _selectedVessels.Where(v => v.IsSelected);
                _selectedVessels.RemoveRange(selectedVessels);

                RaiseOnVesselsRemoved();
            }
        }

        public void SubscribeSelectionChanged()
        {
            if (_selectedVessels != null && _selectedVessels.Any())
            {
                // Assigns the handler instead of adding to it, so it replaces any previous
                // SelectionChanged handler on each vessel. Vessels added after this call are not
                // hooked.
                _selectedVessels.ToList().ForEach(v => v.SelectionChanged = RaiseCommandChanges);
            }
        }

        private void OnLastCompletionDateChanged()
        {
            if (_selectedVessels != null && _selectedVessels.Any())
            {
                // Every vessel in the list gets the same value, checked or not, and a null date
                // clears all of them.
                _selectedVessels.ToList().ForEach(vessel =>
                    vessel.Lastdate = _lastCompletionDate);
            }
        }

        private void OnSelectedVesselChanged()
        {
            RaiseCommandChanges();
        }

        #region Copy command

        private bool CanCopyEvents()
        {
            // Copy availability depends only on a vessel being selected, not on any vessel in the
            // list being checked.
            return _selectedVessel != null;
        }

        private void CopyEvents()
        {
            if (_selectedVessel != null && _selectedVessels != null
                && _selectedVessels.Any())
            {
                // Overwrites every vessel in the list, whatever its IsSelected state, including
                // the selected vessel if it is also in the list. For example, a selected average
                // of 5 with three listed vessels leaves all three at 5.
                _selectedVessels.ToList().ForEach(vessel =>
                    vessel.EventsForecastAverage = _selectedVessel.EventsForecastAverage);
            }
        }

        private bool CanCopyRevolutions()
        {
            return _selectedVessel != null;
        }

        private void CopyRevolutions()
        {
            if (_selectedVessel != null && _selectedVessels != null
                && _selectedVessels.Any())
            {
                _selectedVessels.ToList().ForEach(vessel =>
                    vessel.RevolutionsForecastAverage = _selectedVessel.RevolutionsForecastAverage);
            }
        }

        private bool CanCopyRunningHours()
        {
            return _selectedVessel != null;
        }

        private void CopyRunningHours()
        {
            if (_selectedVessel != null && _selectedVessels != null
                && _selectedVessels.Any())
            {
                _selectedVessels.ToList().ForEach(vessel =>
                    vessel.RunningHoursForecastAverage = _selectedVessel.RunningHoursForecastAverage);
            }
        }

        private bool CanCopyChildComponentsFlag()
        {
            return _selectedVessel != null;
        }

        private void CopyChildComponentsFlag()
        {
            if (_selectedVessel != null && _selectedVessels != null
                && _selectedVessels.Any())
            {
                // The selected vessel's flag value, true or false, is copied as is, so this can
                // switch the flag off on every vessel as well as on.
                _selectedVessels.ToList().ForEach(vessel =>
                    vessel.CopyAllChildComponents = _selectedVessel.CopyAllChildComponents);
            }
        }

        private bool CanCopySparesFlag()
        {
            return _selectedVessel != null;
        }

        private void CopySparesFlag()
        {
            if (_selectedVessel != null && _selectedVessels != null
                && _selectedVessels.Any())
            {
                _selectedVessels.ToList().ForEach(vessel =>
                    vessel.CopyAllSpares = _selectedVessel.CopyAllSpares);
            }
        }

        private bool CanCopyScheduleTaskFlag()
        {
            return _selectedVessel != null;
        }

        private void CopyScheduleTaskFlag()
        {
            if (_selectedVessel != null && _selectedVessels != null
                && _selectedVessels.Any())
            {
                _selectedVessels.ToList().ForEach(vessel =>
                    vessel.CopyAllScheduleTask = _selectedVessel.CopyAllScheduleTask);
            }
        }
        #endregion

        private void RaiseOnVesselsRemoved()
        {
            if (OnVesselsRemoved != null)
            {
                OnVesselsRemoved();
            }
        }

        public override void Cleanup()
        {
            // The selected vessel is cleaned up first, and it may also be an item of the list
            // cleaned up just below.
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

            _copyChildComponentsFlagCommand = null;
            _copyScheduleTaskFlagCommand = null;
            _copySparesFlagCommand = null;
            _copyRunningHoursCommand = null;
            _copyEventsCommand = null;
            _copyRunningHoursCommand = null;
            _removeVesselsCommand = null;

            // Dropping the callbacks stops this object from calling back into its owner after
            // cleanup.
            ExternalRaiseCommandChangeAction = null;
            OnVesselsRemoved = null;
            base.Cleanup();
        }
    }
}

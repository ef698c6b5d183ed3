/*
 * Edits one lineup crew member's plan-to-join date within the vessel's arrival and departure
 * window. Refresh reads the crew row, both window dates and a callback from a dictionary,
 * registers validation and resets the dirty flag. Changing PlanToJoinDate marks the dialog dirty,
 * which enables SaveCommmand. Save writes the date back as the crew sign-on, works out the due
 * relief date from the contract length and unit, runs the callback and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    internal class UpdateCrewLineUpDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region variables
        private RelayCommand _saveCommmand;
        /// <summary>
        /// Supplied by the caller under the "Action" key and run after the crew row has been
        /// updated.
        /// </summary>
        private Action _updateCrewListDetail;

        #endregion

        #region properties
        private LineupCrewDetailViewModel _selectedCrew;
        public LineupCrewDetailViewModel SelectedCrew
        {
            get => _selectedCrew;
            set => Set(() => SelectedCrew, ref _selectedCrew, value);
        }

        private DateTime? _arrivalDate;
        public DateTime? ArrivalDate
        {
            get => _arrivalDate;
            set => Set(() => ArrivalDate, ref _arrivalDate, value);
        }

        private DateTime? _departureDate;
        public DateTime? DepartureDate
        {
            get => _departureDate;
            set => Set(() => DepartureDate, ref _departureDate, value);
        }

        private DateTime? _planToJoinDate;
        public DateTime? PlanToJoinDate
        {
            get => _planToJoinDate;
            set
            {
                // Only a real change marks the dialog dirty and re-queries SaveCommmand.
                if (Set(() => PlanToJoinDate, ref _planToJoinDate, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }


        public RelayCommand SaveCommmand
        {
            get => _saveCommmand ?? (_saveCommmand = new RelayCommand(Save, CanSave));
        }
        #endregion

        #region constructors
        public UpdateCrewLineUpDetailsDialogViewModel() : base("Update Plan To Join", "Update Plan To Join")
        {
            ShowTransparentBackground = true;
        }

        #endregion

        #region methods
        private bool CanSave()
        {
            // Save stays disabled until the context is dirty, which PlanToJoinDate's setter
            // causes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (Validate())
            {
                SelectedCrew.CrewSignOn = PlanToJoinDate;
                // Picks the enum member whose key value equals the crew's unit; First throws when
                // none matches.
                var expectedUnit = EnumsHelper.GetValues<ContractLengthUnit>().Where(x => EnumsHelper.GetKeyValue(x).Equals(SelectedCrew.ContractLengthUnits)).First();
                var unit = (int)expectedUnit;
                if (expectedUnit == ContractLengthUnit.MONTHS)
                {
                    // Whole calendar months are added, e.g. a contract of 6 gives sign-on plus six
                    // months.
                    SelectedCrew.CrewDueRelief = SelectedCrew.CrewSignOn.Value.AddMonths(SelectedCrew.ContractDays.GetValueOrDefault());
                }
                else
                {
                    // Adds contract length times the unit's integer value minus one day: with a
                    // unit value of 1 and ContractDays 10, due relief is sign-on plus 9 days.
                    SelectedCrew.CrewDueRelief = SelectedCrew.CrewSignOn.Value.AddDays(Convert.ToDouble(SelectedCrew.ContractDays.GetValueOrDefault()) * unit - 1);
                }
                _updateCrewListDetail?.Invoke();
                CloseAfterSave();
            }
        }

        protected override void Refresh(object parameter)
        {
            // The "Entity", "ArrivalDate", "DepartureDate" and "Action" keys must all be present,
            // and the entity must have a sign-on date, or this throws.
            Dictionary<string, object> CrewDictionary = parameter as Dictionary<string, object>;
            if (CrewDictionary != null)
            {
                AddValidation();
                SelectedCrew = CrewDictionary["Entity"] as LineupCrewDetailViewModel;
                PlanToJoinDate = new DateTime?(SelectedCrew.CrewSignOn.Value);
                ArrivalDate = CrewDictionary["ArrivalDate"] as DateTime?;
                DepartureDate = CrewDictionary["DepartureDate"] as DateTime?;
                _updateCrewListDetail = CrewDictionary["Action"] as Action;
            }
            // Clears the dirty flag that setting PlanToJoinDate raised above, so Save stays
            // disabled until the user changes the date.
            ClearIsDirty();
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            _saveCommmand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public void AddValidation()
        {
            AddPropertyValidation(() => PlanToJoinDate, () =>
            {
                string error = string.Empty;
                // Days are compared without time and both ends are inclusive, and a missing bound
                // is not checked; e.g. with arrival on the 3rd and departure on the 10th, the 10th
                // passes and the 11th fails.
                if (!PlanToJoinDate.HasValue || (ArrivalDate.HasValue && ArrivalDate.Value.Date > PlanToJoinDate.Value.Date) || (DepartureDate.HasValue && DepartureDate.Value.Date < PlanToJoinDate.Value.Date))
                {
                    error = "Plan to Join date should be between arrival date and departure date";
                }
                return error;
            });
        }

        public override void Cleanup()
        {
            _updateCrewListDetail = null;
            SelectedCrew = null;
            base.Cleanup();
        }

        #endregion
    }
}

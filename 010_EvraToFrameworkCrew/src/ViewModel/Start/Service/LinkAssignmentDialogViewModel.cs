/*
 * Dialog view model titled "Assignments Records" that lists travel records and offers a save
 * command. Refresh fills TravelDetails with a list of one DummyCrewTravelEntity built from fixed
 * values, and the view binds to that list. SaveCommand asks the dialog to close and then shows a
 * success alert. Cleanup empties and drops the list and the cached command.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using GalaSoft.MvvmLight.Command;


namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    using System;

    public class LinkAssignmentDialogViewModel: BaseNavigationViewModel
    {
        private List<DummyCrewTravelEntity> _travelDetails;
        private RelayCommand _saveCommand;

        public List<DummyCrewTravelEntity> TravelDetails
        {
            get
            {
                return _travelDetails;
            }
            set
            {
                Set(() => TravelDetails, ref _travelDetails, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first access and then cached. RaiseCommandChanges goes
                // through this getter, so it creates the command if none exists yet.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public LinkAssignmentDialogViewModel() : base("Assignments Records", "Assignments Records", null)
        {

        }

        private bool CanSave()
        {
            // No condition is checked, so saving is always allowed.
            return true;
        }

        private void Save()
        {
            // The close request is issued before the success alert is raised.
            CloseAfterSave();
            VMService.DialogService.AlertOnUI(MessageType.Success, "Travel Details saved successfully.");
        }

        protected override void Refresh(object parameter)
        {
            List<DummyCrewTravelEntity> _travelRecords = new List<DummyCrewTravelEntity>();
            // The parameter is not read. Every refresh rebuilds the same single record: joining
            // date 1 May 2018, contract length 5 with unit "M".
            _travelRecords.Add(new DummyCrewTravelEntity { Vessel = "AMI", Rank = "Officer,", JoiningDate = new DateTime(2018, 5, 1), ContractLength = 5, ContractLengthUnit = "M" });
            TravelDetails = _travelRecords;
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected override void Initialise()
        {
            base.Initialise();
        }

        public override void Cleanup()
        {
            if (TravelDetails != null)
            {
                // The list is emptied before the property is set to null, which also raises a
                // change notification for TravelDetails.
                TravelDetails.Clear();
                TravelDetails = null;
            }
            if (_saveCommand != null)
            {
                // Dropping the cached command makes the SaveCommand getter build a new one if it
                // is read again.
                _saveCommand = null;
            }
            base.Cleanup();
        }
    }
}

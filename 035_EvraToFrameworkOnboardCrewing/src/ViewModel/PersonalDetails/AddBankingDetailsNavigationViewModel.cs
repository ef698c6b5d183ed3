/*
 * Holds the view model behind an "add banking details" screen, with one save command. The command
 * can run only while AllotmentDetails is set and reports IsDirty. Running it shows a standard
 * alert on the UI and then closes the view. A separate method fills the entity's country and
 * currency lookups with fixed entries.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class AddBankingDetailsNavigationViewModel : BaseNavigationViewModel
    {
        #region Block to Declare class variables

        /// <summary>
        /// Entity that the save command checks; while it is null, CanSave returns false and the
        /// command stays disabled.
        /// </summary>
        private DummyEntityForPrototype _allotmentDetails;

        #region Defining variables specific to commands

        private RelayCommand _saveCommand;

        #endregion

        #endregion

        #region Block to Define properties

        public DummyEntityForPrototype AllotmentDetails
        {
            get { return _allotmentDetails; }
            // Set stores the value and raises change notification for AllotmentDetails, so bound
            // controls pick up the new entity.
            set { Set(() => AllotmentDetails, ref _allotmentDetails, value); }
        }

        #region Defining properties specific to commands

        public RelayCommand SaveCommand
        {
            // The command is built once, on first access, and then cached, so every binding shares
            // the same instance and its CanSave check.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #endregion

        #region Block to Dummy Data

        /// <summary>
        /// Assigns into AllotmentDetails, so it needs that entity to be non-null first. Each lookup
        /// carries a short code, a long name and a string identifier, numbered from "1" within its
        /// own list.
        /// </summary>
        private void GetAddBankingDetailsData()
        {
            AllotmentDetails.Countries = new List<Lookup>()
            {
                new Lookup{Description="IND",LongDescription="India",Identifier="1"},
                new Lookup{Description="GRL",LongDescription="Greenland",Identifier="2"},
                new Lookup{Description="ICL",LongDescription="Iceland",Identifier="3"},
                new Lookup{Description="HKG",LongDescription="Honk Kong",Identifier="4"},
                new Lookup{Description="IRL",LongDescription="Ireland",Identifier="5"},
            };

            AllotmentDetails.Currency = new List<Lookup>()
            {
                new Lookup{Description="INR",LongDescription="Indian Rupee",Identifier="1"},
                new Lookup{Description="USD",LongDescription="US Dollar",Identifier="2"},
                new Lookup{Description="EUR",LongDescription="Euro",Identifier="3"},
            };
        }

        #endregion


        /// <summary>
        /// Passes "Add" for both of the base's string arguments and null for the third.
        /// </summary>
        public AddBankingDetailsNavigationViewModel()
            : base("Add", "Add", null)
        {
        }

        #region Block to Implement class methods

        /// <summary>
        /// The alert is raised before CloseAfterSave.
        /// </summary>
        private void Save()
        {
            VMService.DialogService.AlertOnUI(MessageType.Standard, "Banking details saved successfully.");
            CloseAfterSave();
        }

        private bool CanSave()
        {
            // Example: a set entity with IsDirty false gives false, and with IsDirty true gives
            // true.
            return AllotmentDetails != null && AllotmentDetails.IsDirty;
        }

        #endregion
    }
}

/*
 * Runs a dialog that adds or edits one crew availability record. Refresh reads an optional
 * "Entity" view model and "CrewId" from a dictionary parameter and loads the contract-length unit
 * lookups from the ContractLengthUnit enum. It then builds a new
 * CrewAvailabilityNotificationMainViewModel bound to the navigation context, copying the fields in
 * edit mode and seeding defaults in add mode. Property changes on that details view model
 * re-evaluate the save command, which is enabled only while the navigation context is dirty. Save
 * hands the work to the details view model and closes the dialog once its SaveExecuted event
 * reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class AddEditCrewAvailabilityDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Crew id taken from the Refresh parameter and copied onto the record in add mode; it
        /// keeps its earlier value when a later parameter has no "CrewId" key.
        /// </summary>
        private string _crewId;
        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityDetails;
        private List<Lookup> _contractLengthUnitList;
        private RelayCommand _saveCommand;

        #endregion 

        #region Properties

        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityDetails
        {
            get { return _crewAvailabilityDetails; }
            set
            {
                Set(() => CrewAvailabilityDetails, ref _crewAvailabilityDetails, value);
            }
        }

        public List<Lookup> ContractLengthUnitList
        {
            get { return _contractLengthUnitList; }
            set
            {
                Set(() => ContractLengthUnitList, ref _contractLengthUnitList, value);
            }
        }

        public RelayCommand SaveCommand
        {
            // Built lazily on first access. Cleanup nulls the field, and the next access then
            // creates a new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion 

        #region Constructors

        public AddEditCrewAvailabilityDialogViewModel()
            : base("Add Availability", "Add Availability")
        {
            // Only the designer gets sample data here; at runtime the dialog has no lookups and no
            // record until Refresh runs.
            if (IsInDesignMode)
            {
                GetContractLengthUnitList();

                var crewAvailabilityViewModel = new CrewAvailabilityNotificationMainViewModel { Entity = new CrewAvailabilityNotificationMain { FromDate = DateTime.Now, ContractLength = 10, ContractLengthUnit = "M", IsAvailable = true, PreferredOnBoardDate = DateTime.Now, UpdatedBy = "Sample User", UpdatedOn = DateTime.Now } };

                CrewAvailabilityDetails = crewAvailabilityViewModel;
            }
        }
        #endregion 

        #region Methods

        private bool CanSave()
        {
            // A null navigation context also disables saving, so the button stays off until the
            // context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void Save()
        {
            // The dialog closes only when the save event reports success (e.Data true); on failure
            // it stays open for corrections.
            CrewAvailabilityDetails.SaveExecuted += (sender, e) =>
            {
                if (e.Data)
                {
                    CloseAfterSave();
                }
            };


            await CrewAvailabilityDetails.Save();

        }


        /// <summary>
        /// Attached in Refresh, so every property change on the details re-queries CanSave and
        /// keeps the Save button in step with the dirty state.
        /// </summary>
        void CrewAvailabilityDetailsOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds one Lookup per ContractLengthUnit value, with the enum's key value as Identifier
        /// and its description as Description. The filled list is assigned in one step so bindings
        /// never see a half-built list.
        /// </summary>
        private void GetContractLengthUnitList()
        {
            var contractLengthUnitList = new List<Lookup>();
            ContractLengthUnitList = new List<Lookup>();

            foreach (var enumType in EnumsHelper.GetValues<ContractLengthUnit>())
            {
                contractLengthUnitList.Add(new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(enumType),
                    Description = EnumsHelper.GetDescription(enumType)
                });
            }

            ContractLengthUnitList = contractLengthUnitList;
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with optional "Entity" and "CrewId" keys. Any
        /// other parameter type, or a missing or non-matching "Entity" value, falls through to add
        /// mode.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            GetContractLengthUnitList();

            var crewAvailablityParameter = parameter as Dictionary<string, object>;
            CrewAvailabilityNotificationMainViewModel crewAvailabilityViewModel = null;

            if (crewAvailablityParameter != null)
            {
                if (crewAvailablityParameter.ContainsKey("Entity"))
                {
                    crewAvailabilityViewModel = crewAvailablityParameter["Entity"] as CrewAvailabilityNotificationMainViewModel;
                }
                if (crewAvailablityParameter.ContainsKey("CrewId"))
                {
                    _crewId = crewAvailablityParameter["CrewId"] as String;
                }
            }

            // Edit mode copies the passed record into a new entity, so edits go to a new view
            // model and not the one passed in; CanIsEstimated is set to false.
            if (crewAvailabilityViewModel != null)
            {
                CrewAvailabilityDetails = new CrewAvailabilityNotificationMainViewModel(new CrewAvailabilityNotificationMain
                {
                    FromDate = crewAvailabilityViewModel.FromDate,
                    ContractLength = crewAvailabilityViewModel.ContractLength,
                    ContractLengthUnit = crewAvailabilityViewModel.ContractLengthUnit,
                    IsAvailable = crewAvailabilityViewModel.IsAvailable,
                    PreferredOnBoardDate = crewAvailabilityViewModel.PreferredOnBoardDate,
                    UpdatedBy = crewAvailabilityViewModel.UpdatedBy,
                    UpdatedOn = crewAvailabilityViewModel.UpdatedOn,
                    CrewId = crewAvailabilityViewModel.CrewId,
                    CrewAvailabilityNotificationId = crewAvailabilityViewModel.CrewAvailabilityNotificationId,
                    CanIsEstimated = (bool?)false

                }, NavigationContext);

                
                Title = "Edit Availability";
            }
            else
            {
                CrewAvailabilityDetails = new CrewAvailabilityNotificationMainViewModel(new CrewAvailabilityNotificationMain
                {
                    FromDate = DateTime.Now,
                    UpdatedOn = DateTime.Now
                }, NavigationContext);
                CrewAvailabilityDetails = new CrewAvailabilityNotificationMainViewModel(NavigationContext, false);
                CrewAvailabilityDetails.CrewId = _crewId;
                // Defaults the unit to the identifier of the first lookup entry, or to null when
                // the enum yields no values.
                CrewAvailabilityDetails.ContractLengthUnit = ContractLengthUnitList != null && ContractLengthUnitList.Any() ? ContractLengthUnitList.First().Identifier : null;
                CrewAvailabilityDetails.CanIsEstimated = (bool?)false;
                Title = "Add Availability";
            }

            // Runs after all initial values are set and before the change handler is attached
            // below, so setting those values does not trigger RaiseCommandChanges.
            CrewAvailabilityDetails.SetStartMarkDirty();



            CrewAvailabilityDetails.PropertyChanged += CrewAvailabilityDetailsOnPropertyChanged;

        }

        /// <summary>
        /// Re-queries CanSave through SaveCommand, whose getter creates the command if needed, then
        /// lets the base raise its own command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the details view model, empties and drops the lookup list and discards the
        /// cached command before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewAvailabilityDetails != null)
            {
                CrewAvailabilityDetails.Cleanup();
                CrewAvailabilityDetails = null;
            }

            if (ContractLengthUnitList != null)
            {
                ContractLengthUnitList.Clear();
                ContractLengthUnitList = null;
            }

            _saveCommand = null;
            base.Cleanup();
        }
        #endregion 

    }
}

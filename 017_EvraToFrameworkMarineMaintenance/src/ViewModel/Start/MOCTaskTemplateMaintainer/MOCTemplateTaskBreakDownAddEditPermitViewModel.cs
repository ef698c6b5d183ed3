/*
 * Drives a dialog that adds or edits one permit on a MOC task breakdown. RefreshAsync reads a
 * parameter dictionary, makes sure a permit view model exists and loads permit types from the MOC
 * lookup service. In edit mode it then copies the permit's date and type into the bound
 * properties. Edits to RequestedDate and SelectedType are written straight into the permit, whose
 * ExternalChanges callback re-evaluates the Add command. Add validates, sends the permit entity
 * through the default Messenger with the parent id as token, and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    public class MOCTemplateTaskBreakDownAddEditPermitViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// _parentId is the Messenger token the saved permit is sent under. _isEditMode becomes
        /// true only when the parameters carry an existing permit.
        /// </summary>
        string _parentId;
        string _vesselId;
        bool _isEditMode;
        DateTime? _requestedDate;
        public DateTime? RequestedDate
        {
            get => _requestedDate;
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // date again does not touch the permit.
                if (Set(() => RequestedDate, ref _requestedDate, value))
                {
                    OnRequestedDateChanged();
                }
            }
        }

        private List<LookupViewModel> _permitTypeList;
        public List<LookupViewModel> PermitTypeList
        {
            get => _permitTypeList;
            set => Set(() => PermitTypeList, ref _permitTypeList, value);
        }

        LookupViewModel _selectedType;
        public LookupViewModel SelectedType
        {
            get => _selectedType;
            set
            {
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    OnSelectedTypeChanged();
                }
            }
        }

        MOCTaskPermitViewModel _permitDetails;
        public MOCTaskPermitViewModel PermitDetails
        {
            get => _permitDetails;
            set => Set(() => PermitDetails, ref _permitDetails, value);
        }

        RelayCommand _addCommand;
        /// <summary>
        /// The command is created on first access. Its CanExecute is CanAddPermit, which is
        /// re-queried through RaiseCommandChanges.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddPermit, CanAddPermit));

        public MOCTemplateTaskBreakDownAddEditPermitViewModel()
                : base("Add Permit", "Add Permit", null)
        {
            // Registers the required-date rule that base.Validate checks.
            CreateValidations();
        }

        #region Override VM Methods

        public override bool Validate()
        {
            var isValid = true;

            if (_permitDetails != null)
            {
                isValid = _permitDetails.Validate();
            }

            // The non-short-circuit & runs both the base property rules and the permit's own
            // rules, so both report their errors even when one already fails.
            return base.Validate() & isValid;
        }

        public override void RaiseCommandChanges()
        {
            // Checking the field instead of the property avoids creating the command just to raise
            // a change.
            if (_addCommand != null)
                AddCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Order matters here. The parameters may supply an existing permit, which
            // InitialisePermitDetails then keeps. The type list must be loaded before SetEditData
            // can match the permit's MoaId against it.
            ExtractParameters(parameter);
            InitialisePermitDetails();
            await GetAttributeList();
            SetEditData();
        }

        private void SetEditData()
        {
            if (_isEditMode && _permitDetails != null && _permitTypeList != null)
            {
                // Writing the backing fields directly skips the setters' handlers, so the same
                // values are not written back into the permit. The explicit notifications that
                // follow still update the view.
                _requestedDate = _permitDetails.RequestDate;
                // If no loaded type has the permit's MoaId, SelectedType becomes null.
                _selectedType = _permitTypeList.FirstOrDefault(permit => permit.Identifier == _permitDetails.MoaId);
                RaisePropertyChanged(() => RequestedDate);
                RaisePropertyChanged(() => SelectedType);
                Title = "Edit Permit";
            }
        }
        #endregion

        #region Validations
        void CreateValidations()
        {
            // An empty string means valid, and a null date yields the blank message.
            AddPropertyValidation(() => RequestedDate, () => !RequestedDate.HasValue ? "Request Date cannot be blank." : string.Empty);
        }
        #endregion

        #region Override Methods
        private void OnRequestedDateChanged()
        {
            // Only a value is copied, so clearing the date leaves the permit's previous
            // RequestDate in place.
            if (_permitDetails != null && _requestedDate.HasValue)
            {
                _permitDetails.RequestDate = _requestedDate.Value;
            }
        }

        private void OnSelectedTypeChanged()
        {
            if (_permitDetails != null)
            {
                // Selecting null leaves the permit's previous MoaId and PermitType unchanged.
                if (_selectedType != null)
                {
                    _permitDetails.MoaId = _selectedType.Identifier;
                    _permitDetails.PermitType = _selectedType.Description;
                }
            }
        }
        #endregion
        #region Methods
        private void InitialisePermitDetails()
        {
            if (_permitDetails == null)
            {
                // A new permit gets RaiseCommandChanges as its callback so its edits refresh the
                // Add command.
                PermitDetails = new MOCTaskPermitViewModel(NavigationContext) { ExternalChanges = RaiseCommandChanges };
            }
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dict = parameter as Dictionary<string, object>;
                if (dict != null)
                {
                    // ParentId is read by indexer, so the dictionary must contain that key.
                    // Convert.ToString turns a null value into an empty string.
                    _parentId = Convert.ToString(dict["ParentId"]);
                    if (dict.ContainsKey("SelectedPermit"))
                    {
                        // The caller's permit object itself is edited, so changes appear in the
                        // caller's instance even before Add is pressed.
                        PermitDetails = dict["SelectedPermit"] as MOCTaskPermitViewModel;
                        PermitDetails.ExternalChanges = RaiseCommandChanges;
                        _isEditMode = true;
                    }
                }
            }
        }
        #endregion

        #region private methods
        private bool CanAddPermit()
        {
            // Add is enabled only once a permit exists and reports unsaved changes.
            return _permitDetails != null && _permitDetails.IsDirty;
        }

        private void AddPermit()
        {
            if (Validate() && _permitDetails != null)
            {
                // Only recipients registered for the entity's type with the same token as
                // _parentId receive it. The dialog closes only when validation passes.
                Messenger.Default.Send(_permitDetails.Entity, _parentId);
                CloseAfterSave();
            }

        }

        private async Task GetAttributeList()
        {
            AddIsBusy();
            // result starts as an empty list. A cancelled call leaves it empty, and the Any check
            // then skips building PermitTypeList.
            List<MOCAttributeLookup> result = new List<MOCAttributeLookup>();
            var lookupCodes = new List<MOCAttributeLookupType> { MOCAttributeLookupType.TaskTemplatePermitTypes };
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Each attribute becomes a LookupViewModel whose Identifier is MoaId, which is the
                // value SetEditData matches against.
                PermitTypeList = new List<LookupViewModel>();
                PermitTypeList.AddRange(result.Select(item => new LookupViewModel(new DataServices.Shared.Contracts.Common.Lookup { Description = item.MoaName, Identifier = item.MoaId, LongDescription = item.MoaDescription, LookupCode = item.MoaLookupCode }, NavigationContext)));
            }
        }

        public override void Cleanup()
        {
            if (_permitTypeList != null)
            {
                // The type list is cleared and dropped before the base cleanup.
                _permitTypeList.Clear();
                _permitTypeList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Drives the Add or Edit Permit dialog, which edits one permit view model and reports the result
 * through the MvvmLight messenger. RefreshAsync reads the parameters and creates an empty permit
 * when none was supplied. It then loads the permit types as lookup view models and, in edit mode,
 * selects the type matching the permit's MoaId. Choosing a type writes its identifier and
 * description into the permit. The permit's change callback re-queries AddCommand, which is
 * enabled while the permit is dirty. A valid add sends the permit to the ParentId token; a valid
 * edit only sends a "PermitChanged" notice.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    public class MOCLTaskAddEditPermitViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Messenger token from the "ParentId" parameter; a new permit is sent to recipients
        /// registered under it.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Set only when a "SelectedPermit" parameter is supplied; it switches the title and what
        /// AddPermit sends.
        /// </summary>
        private bool _isEditMode;

        private List<LookupViewModel> _permitTypeList;
        public List<LookupViewModel> PermitTypeList
        {
            get { return _permitTypeList; }
            set { Set(() => PermitTypeList, ref _permitTypeList, value); }
        }

        private LookupViewModel _selectedType;
        public LookupViewModel SelectedType
        {
            get { return _selectedType; }
            set
            {
                // Set returns true only when the value changes, so reselecting the same type does
                // not rewrite the permit.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    OnSelectedTypeChanged();
                }
            }
        }

        private MOCLibraryTaskPermitResponseViewModel _permitDetails;
        public MOCLibraryTaskPermitResponseViewModel PermitDetails
        {
            get { return _permitDetails; }
            set { Set(() => PermitDetails, ref _permitDetails, value); }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddPermit, CanAddPermit)); }
        }

        public MOCLTaskAddEditPermitViewModel() : base("Add Permit", "Add Permit", null)
        {
            CreateValidations();

            if (IsInDesignMode){ }
        }

        public override bool Validate()
        {
            // Both validations run each time; the result is true only when the base and the permit
            // details pass, and with no details only the base decides.
            bool permitDetailValidation = true;

            if (_permitDetails != null)
            {
                permitDetailValidation = _permitDetails.Validate();
            }

            return base.Validate() && permitDetailValidation;
        }

        public override void RaiseCommandChanges()
        {
            if (_addCommand != null) AddCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            InitialisePermitDetails();
            await GetAttributeList();
            // Runs after the lookup because it searches PermitTypeList; if loading failed or was
            // cancelled there is no list, and the type and title stay as they are.
            SetEditData();
        }

        private void SetEditData()
        {
            if (_isEditMode && _permitDetails != null && _permitTypeList != null)
            {
                // Writes the field instead of the property so OnSelectedTypeChanged does not run,
                // leaving the loaded permit's MoaId and PermitType untouched; the raised change
                // still updates the view.
                _selectedType = _permitTypeList.FirstOrDefault(permit => permit.Identifier == _permitDetails.MoaId);
                RaisePropertyChanged(() => SelectedType);

                Title = "Edit Permit";
            }
        }

        private void CreateValidations() { }

        private void OnSelectedTypeChanged()
        {
            if (_permitDetails != null)
            {
                if(_selectedType != null)
                {
                    // Example: choosing a lookup with Identifier 7 and Description "Hot Work" sets
                    // MoaId to 7 and PermitType to "Hot Work".
                    _permitDetails.MoaId = _selectedType.Identifier;
                    _permitDetails.PermitType = _selectedType.Description;
                }
            }
        }

        private void InitialisePermitDetails()
        {
            if(_permitDetails == null)
            {
                // Only created in add mode; in edit mode ExtractParameters has already set
                // PermitDetails.
                PermitDetails = new MOCLibraryTaskPermitResponseViewModel(NavigationContext) { ExternalChanges = RaiseCommandChanges };
            }
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;

                if (parameters != null)
                {
                    _parentId = Convert.ToString(parameters["ParentId"]);

                    if (parameters.ContainsKey("SelectedPermit"))
                    {
                        // Edit mode works on the object passed in, so changes land on the caller's
                        // permit directly; this is why the edit path sends only a notice.
                        PermitDetails = parameters["SelectedPermit"] as MOCLibraryTaskPermitResponseViewModel;
                        PermitDetails.ExternalChanges = RaiseCommandChanges;
                        _isEditMode = true;
                    }
                }
            }
        }

        private bool CanAddPermit()
        {
            // Enabled only after the permit has changed; ExternalChanges on the permit triggers
            // this re-check.
            return _permitDetails != null && _permitDetails.IsDirty;
        }

        private void AddPermit()
        {
            // The dialog stays open when validation fails; it closes only after a message is sent.
            if(Validate() && _permitDetails != null)
            {
                if (!_isEditMode)
                {
                    Messenger.Default.Send(_permitDetails, _parentId);
                }
                else
                {
                    Messenger.Default.Send(true, "PermitChanged");
                }

                CloseAfterSave();
            }
        }

        private async Task GetAttributeList()
        {
            AddIsBusy();

            // Starts empty, so a cancelled call leaves an empty list and PermitTypeList is not
            // built.
            List<MOCAttributeLookup> attributeLookup = new List<MOCAttributeLookup>();

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                attributeLookup = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(new List<MOCAttributeLookupType>()
                {
                    MOCAttributeLookupType.PermitTypeList
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (attributeLookup != null && attributeLookup.Any())
            {
                PermitTypeList = new List<LookupViewModel>();
                // Maps each attribute to a lookup: MoaName becomes Description, MoaId becomes
                // Identifier, MoaDescription becomes LongDescription and MoaLookupCode becomes
                // LookupCode.
                PermitTypeList.AddRange(from item in attributeLookup
                                        select new LookupViewModel(
                                        new DataServices.Shared.Contracts.Common.Lookup
                                        {
                                            Description = item.MoaName,
                                            Identifier = item.MoaId,
                                            LongDescription = item.MoaDescription,
                                            LookupCode = item.MoaLookupCode,
                                        },
                                       NavigationContext));
            }
        }

        public override void Cleanup()
        {
            if (_permitTypeList != null)
            {
                _permitTypeList.Clear();
                _permitTypeList = null;
            }

            base.Cleanup();
        }
    }
}

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    /// <summary>
    ///  View Model for TaskBreakDownAddEditPermit
    /// </summary>
    public class TaskBreakDownAddEditPermitViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Holds the parent id
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Holds the vessel id
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Holds the is edit mode flag
        /// </summary>
        private bool _isEditMode;
        /// <summary>
        /// Holds the task start date time
        /// </summary>
        private DateTime? _taskStartDateTime;
        /// <summary>
        /// Holds the task end date time
        /// </summary>
        private DateTime? _taskEndDateTime;
        /// <summary>
        /// Holds the requested date
        /// </summary>
        private DateTime? _requestedDate;
        /// <summary>
        /// Holds the requested time
        /// </summary>
        private DateTime? _requestedTime;
        /// <summary>
        /// Holds the permity type list
        /// </summary>
        private List<LookupViewModel> _permitTypeList;
        /// <summary>
        /// Holds the selected permit type
        /// </summary>
        private LookupViewModel _selectedType;
        /// <summary>
        /// Holds the permit details
        /// </summary>
        private MOCTaskPermitViewModel _permitDetails;
        /// <summary>
        /// Holds the add command
        /// </summary>
        private RelayCommand _addCommand;
        /// <summary>
        /// Holds the add command label
        /// </summary>
        private string _addCommandLabel = "Add";

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the AddCommand Label.
        /// </summary>
        /// <value>The add command label.</value>
        public string AddCommandLabel
        {
            get
            {
                return _addCommandLabel;
            }
            set
            {
                Set(() => AddCommandLabel, ref _addCommandLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the requested date.
        /// </summary>
        /// <value>The requested date.</value>
        public DateTime? RequestedDate
        {
            get
            {
                return _requestedDate;
            }
            set
            {
                // Set returns true only when the value actually changed, so re-assigning the same
                // date does not rewrite the permit's request date.
                if (Set(() => RequestedDate, ref _requestedDate, value))
                {
                    OnRequestedDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the requested time.
        /// </summary>
        /// <value>The requested time.</value>
        public DateTime? RequestedTime
        {
            get
            {
                return _requestedTime;
            }
            set
            {
                if (Set(() => RequestedTime, ref _requestedTime, value))
                {
                    // Date and time are edited by two separate pickers but stored as one value on
                    // the permit, so a change to either one recombines them.
                    OnRequestedDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of permit types.
        /// </summary>
        /// <value>The permit type list.</value>
        public List<LookupViewModel> PermitTypeList
        {
            get
            {
                return _permitTypeList;
            }
            set
            {
                Set(() => PermitTypeList, ref _permitTypeList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected permit type.
        /// </summary>
        /// <value>The selected type.</value>
        public LookupViewModel SelectedType
        {
            get
            {
                return _selectedType;
            }
            set
            {
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    // Clearing the selection leaves the permit's previous type in place, because
                    // OnSelectedTypeChanged copies only a non-null type.
                    OnSelectedTypeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the permit details.
        /// </summary>
        /// <value>The permit details.</value>
        public MOCTaskPermitViewModel PermitDetails
        {
            get
            {
                return _permitDetails;
            }
            set
            {
                Set(() => PermitDetails, ref _permitDetails, value);
            }
        }

        /// <summary>
        /// Gets the add command.
        /// </summary>
        /// <value>The add command.</value>
        public RelayCommand AddCommand
        {
            get
            {
                // Created lazily, so RaiseCommandChanges can skip the can-execute refresh until
                // the view has first read the command.
                return _addCommand ?? (_addCommand = new RelayCommand(AddPermit, CanAddPermit));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskBreakDownAddEditPermitViewModel"/> class.
        /// </summary>
        public TaskBreakDownAddEditPermitViewModel()
            : base("Add Permit", "Add Permit")
        {
            CreateValidations();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid, <c>false</c> otherwise.</returns>
        public override bool Validate()
        {
            var isValidModel = true;
            // With no permit loaded, only the base validations decide the result.
            if(_permitDetails != null)
            {
                isValidModel = _permitDetails.Validate();
            }
            // Both validations are evaluated before the results are combined, so each one reports
            // its errors even when the other fails.
            return base.Validate() && isValidModel;
        }

        /// <summary>
        /// RaiseCommandChanges 
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if(_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Asynchronously refreshes.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Task.</returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Order matters here: in edit mode ExtractParameters supplies the permit, and
            // InitialisePermitDetails creates an empty one only when none was passed in.
            ExtractParameters(parameter);
            InitialisePermitDetails();
            if(PermitDetails != null)
            {
                PermitDetails.SetTaskDates(_taskStartDateTime,_taskEndDateTime);
            }
            // The lookup has to finish first, because SetEditData matches the permit's MoaId
            // against PermitTypeList.
            await GetAttributeList();
            SetEditData();
        }

        /// <summary>
        /// Sets the edit data.
        /// </summary>
        private void SetEditData()
        {
            // The backing fields are written directly instead of going through the setters, so
            // loading the edit data does not fire OnRequestedDateChanged or OnSelectedTypeChanged
            // and rewrite the permit. The views are then notified by hand.
            if (_isEditMode && _permitDetails != null && _permitTypeList!=null)
            {
                _requestedDate = _permitDetails.RequestDate;
                // One stored value feeds both pickers: the date picker uses its date part and the
                // time picker uses its time of day.
                _requestedTime = _permitDetails.RequestDate;
                // If the stored MoaId is not in the lookup, this stays null and the permit's
                // existing type is kept.
                _selectedType = _permitTypeList.FirstOrDefault(permit => permit.Identifier == _permitDetails.MoaId);
                RaisePropertyChanged(() => RequestedDate);
                RaisePropertyChanged(() => RequestedTime);
                RaisePropertyChanged(() => SelectedType);
                Title = "Edit Permit";
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates the validations.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => RequestedDate, () => !RequestedDate.HasValue ? "Request Date cannot be blank." : string.Empty);
            AddPropertyValidation(() => RequestedTime, () => !RequestedTime.HasValue ? "Request time cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Called when requested date is changed.
        /// </summary>
        private void OnRequestedDateChanged()
        {
            // The merged value depends on which parts are set. Date only gives the picked date as
            // it stands. Time only gives the time picker's full value. Both give the date part
            // plus the time of day, for example 2024-03-05 and 14:30 give 2024-03-05 14:30. When
            // both are cleared, the permit keeps its last value.
            if (_permitDetails != null && _requestedDate.HasValue && !_requestedTime.HasValue)
            {
                _permitDetails.RequestDate = _requestedDate.Value;
            }
            else if (_permitDetails != null && !_requestedDate.HasValue && _requestedTime.HasValue)
            {
                _permitDetails.RequestDate = _requestedTime.Value;
            } 
            else if (_permitDetails != null && _requestedTime.HasValue && _requestedDate.HasValue)
            {
                _permitDetails.RequestDate = _requestedDate.Value.Date + _requestedTime.Value.TimeOfDay;
            }
        }
        /// <summary>
        /// Called when the selected type is changed.
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            if (_permitDetails != null)
            {
                if (_selectedType != null)
                {
                    _permitDetails.MoaId = _selectedType.Identifier;
                    _permitDetails.PermitType = _selectedType.Description;
                }
            }
        }

        /// <summary>
        /// Initialises the permit details.
        /// </summary>
        private void InitialisePermitDetails()
        {
            if(_permitDetails == null)
            {
                // The permit calls back through ExternalChanges when it changes, so AddCommand's
                // enabled state stays current.
                PermitDetails = new MOCTaskPermitViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var input = parameter as Dictionary<string, object>;
                if (input != null)
                {
                    // ParentId is required: if the key is missing, the dictionary indexer throws.
                    // Its value also serves as the message token that the opening screen listens
                    // on.
                    _parentId = Convert.ToString(input["ParentId"]);
                    if (input.ContainsKey("TaskStartDate"))
                    {
                        // The "as" cast gives null when the value is not a DateTime, so the task
                        // bounds stay unset.
                        _taskStartDateTime = input["TaskStartDate"] as DateTime?;
                    }
                    if (input.ContainsKey("TaskEndDate"))
                    {
                        _taskEndDateTime = input["TaskEndDate"] as DateTime?;
                    }
                    if (input.ContainsKey("SelectedPermit"))
                    {
                        // A passed-in permit switches the dialog to edit mode. The same object is
                        // edited in place, so changes show up in the caller's permit without it
                        // being sent back.
                        PermitDetails = (input["SelectedPermit"] as MOCTaskPermitViewModel);
                        PermitDetails.ExternalChanges = RaiseCommandChanges;
                        _isEditMode = true;
                        if (_isEditMode)
                        {
                            AddCommandLabel = "Save";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can add permit].
        /// </summary>
        /// <returns><c>true</c> if this instance [can add permit]; otherwise, <c>false</c>.</returns>
        private bool CanAddPermit()
        {
            // Enabled only once the permit reports unsaved changes.
            return _permitDetails != null && _permitDetails.IsPermitDirty();
        }

        /// <summary>
        /// Adds the permit.
        /// </summary>
        private void AddPermit()
        {
            if(Validate() && _permitDetails != null)
            {
                // A null DocumentItems skips the warning. An empty list, or one where every
                // document is deleted, asks for confirmation first.
                if(PermitDetails.DocumentItems != null && !PermitDetails.DocumentItems.Any(x=>!x.IsDeleted))
                {
                    VMService.DialogService.Confirm("Its is recommended to add permit document. Do you want to continue without attachment?", (bool? confirm) =>
                    {
                        if (confirm.HasValue && confirm.Value == true)
                        {
                            if (!_isEditMode)
                            {
                                // If the user declines, the dialog stays open.
                                Messenger.Default.Send(_permitDetails, _parentId);
                            }
                            else
                            {
                                Messenger.Default.Send(true, "PermitChanged");
                            }
                            CloseAfterSave();
                        }
                    });
                }
                else
                {
                    if (!_isEditMode)
                    {
                        Messenger.Default.Send(_permitDetails, _parentId);
                    }
                    else
                    {
                        // An edited permit is already the caller's object, so only a change notice
                        // is sent.
                        Messenger.Default.Send(true, "PermitChanged");
                    }
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Gets the attribute list.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task GetAttributeList()
        {
            AddIsBusy();
            // Any earlier lookup request is cancelled before a new token is created, so repeated
            // refreshes do not overlap.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var lookups = new List<MOCAttributeLookupType>()
            {
                MOCAttributeLookupType.PermitNeededNoType
            };
            List<EvraTo.Contracts.Custom.ManagementOfChange.MOCAttributeLookup> lookup = null;
            try
            {
                lookup = await
                     VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookups, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (lookup != null && lookup.Any())
            {
                // The list is filled before it is assigned, so bindings see the complete list.
                PermitTypeList = lookup.Select(item =>
                new LookupViewModel(
                    new Lookup
                    {
                        Description = item.MoaName,
                        Identifier = item.MoaId,
                        LongDescription = item.MoaDescription,
                        LookupCode = item.MoaLookupCode
                    }, NavigationContext)).ToList();
            }
        }

        #endregion

        #region Clean Up

        /// <summary>
        /// Cleans up this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_permitTypeList != null)
            {
                if(_permitTypeList.Any())
                {
                    // The lookup items are owned by this view model and are cleaned up along with
                    // it.
                    _permitTypeList.ForEach(type => type.Cleanup());
                }
                _permitTypeList.Clear();
                _permitTypeList = null;
            }
            if(_selectedType != null)
            {
                _selectedType.Cleanup();
                _selectedType = null;
            }
            base.Cleanup();
        }

        #endregion

    }
}

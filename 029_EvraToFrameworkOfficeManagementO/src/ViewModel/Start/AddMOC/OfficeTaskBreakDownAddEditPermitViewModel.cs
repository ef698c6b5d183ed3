/*
 * Drives an add/edit dialog for a task permit. RefreshAsync reads the parent id, the task start
 * and end dates and an optional existing permit from a dictionary parameter; if a permit is
 * passed, it is edited in place and the dialog switches to edit mode. It creates a blank permit
 * when none is given, passes it the task dates, loads permit types from the office MOC service as
 * lookup view models, and in edit mode fills the date, time and type selectors from the permit.
 * Changes to those selectors are written straight into the permit. The add command, enabled once
 * the permit reports changes, validates and, only in add mode, sends the permit through the
 * default messenger keyed by the parent id before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    /// <summary>
    /// ViewModel for adding or editing Permits within OfficeTaskBreakDown.
    /// </summary>
    public class OfficeTaskBreakDownAddEditPermitViewModel : BaseNavigationViewModel
    {

        #region Private Fields
        /// <summary>
        /// Token for the messenger send in AddPermit, read from the ParentId key.
        /// </summary>
        private string _parentId;
        private string _vesselId;
        /// <summary>
        /// Set when a SelectedPermit is passed in. It decides whether SetEditData fills the
        /// selectors and whether AddPermit sends a message.
        /// </summary>
        private bool _isEditMode;
        /// <summary>
        /// Task date range from the parameters, handed to the permit through SetTaskDates during
        /// refresh.
        /// </summary>
        private DateTime? _taskStartDateTime;
        private DateTime? _taskEndDateTime;
        /// <summary>
        /// Date and time are edited separately and combined into the permit's RequestDate by
        /// OnRequestedDateChanged.
        /// </summary>
        private DateTime? _requestedDate;
        private DateTime? _requestedTime;
        private List<LookupViewModel> _permitTypeList;
        private LookupViewModel _selectedType;
        private OfficeMOCTaskPermitViewModel _permitDetails;
        private RelayCommand _addCommand;
        /// <summary>
        /// Becomes Save when an existing permit is passed in for editing.
        /// </summary>
        private string _addCommandLabel = "Add";
        #endregion
        #region Public Properties

        public string AddCommandLabel
        {
            get
            {
                return _addCommandLabel;
            }
            set
            {
                Set(nameof(AddCommandLabel), ref _addCommandLabel, value);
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
                // Set returns true only when the value actually changed, so the permit's
                // RequestDate is rewritten only on a real change.
                if (Set(nameof(RequestedDate), ref _requestedDate, value))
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
                if (Set(nameof(RequestedTime), ref _requestedTime, value))
                {
                    OnRequestedDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Permit Type list.
        /// </summary>
        /// <value>The Permit Type list.</value>
        public List<LookupViewModel> PermitTypeList
        {
            get
            {
                return _permitTypeList;
            }
            set
            {
                Set(nameof(PermitTypeList), ref _permitTypeList, value);
            }
        }


        /// <summary>
        /// Gets or sets the type of the selected.
        /// </summary>
        /// <value>The type of the selected.</value>
        public LookupViewModel SelectedType
        {
            get
            {
                return _selectedType;
            }
            set
            {
                // Only a real change of selection copies the type's identifier and description
                // into the permit.
                if (Set(nameof(SelectedType), ref _selectedType, value))
                {
                    OnSelectedTypeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the permit.
        /// </summary>
        /// <value>The permit.</value>
        public OfficeMOCTaskPermitViewModel PermitDetails
        {
            get
            {
                return _permitDetails;
            }
            set
            {
                Set(nameof(PermitDetails), ref _permitDetails, value);
            }
        }

        /// <summary>
        /// Gets the add command.
        /// </summary>
        /// <value>The add command.</value>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddPermit, CanAddPermit));

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeTaskBreakDownAddEditPermitViewModel"/> class.
        /// </summary>
        public OfficeTaskBreakDownAddEditPermitViewModel() : base("Add Permit", "Add Permit")
        {
            // The rules are registered once here, so every later base.Validate call checks both
            // the date and the time selector.
            CreateValidations();
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// See <see cref="IViewModel.Validate"/>.
        /// </summary>
        public override bool Validate()
        {
            // Both checks always run: the permit is validated first, then base.Validate is called
            // as the left operand of the final AND.
            bool isValid = true;
            if (_permitDetails != null)
            {
                isValid = _permitDetails.Validate();
            }
            return base.Validate() && isValid;
        }

        #region Public Methods
        /// <summary>
        /// See <see cref="IViewModel.RaiseCommandChanges"/>
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Raises only when the command already exists, so this call never creates it.
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// See <see cref="IViewModel.RefreshAsync(object)"/>.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Order matters. The parameters may supply the permit, and InitialisePermitDetails
            // creates a blank one only if they did not. The types must be loaded before
            // SetEditData looks up the selected type among them.
            ExtractParameters(parameter);

            InitialisePermitDetails();
            if (PermitDetails != null)
            {
                PermitDetails.SetTaskDates(_taskStartDateTime, _taskEndDateTime);
            }

            await GetAttributeList();
            SetEditData();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets EditData
        /// </summary>
        private void SetEditData()
        {
            // Writes the backing fields directly, bypassing the setters, so OnRequestedDateChanged
            // and OnSelectedTypeChanged do not run and the permit's values are not rewritten; the
            // explicit notifications then update the view.
            if (_isEditMode && _permitDetails != null && _permitTypeList != null)
            {
                _requestedDate = _permitDetails.RequestDate;
                // Both fields get the full RequestDate; when they are recombined, only the date
                // part of one and the time of day of the other are used.
                _requestedTime = _permitDetails.RequestDate;
                // Gives null when the permit's MoaId matches no loaded type. If the lookup
                // returned nothing, _permitTypeList stays null and this whole block is skipped.
                _selectedType = _permitTypeList.FirstOrDefault(permit => permit.Identifier == _permitDetails.MoaId);

                RaisePropertyChanged(() => RequestedDate);
                RaisePropertyChanged(() => RequestedTime);
                RaisePropertyChanged(() => SelectedType);

                Title = "Edit Permit";

            }
        }

        /// <summary>
        /// Creates validations
        /// </summary>
        private void CreateValidations()
        {
            // An empty string means valid; a blank selector produces the message shown.
            AddPropertyValidation(() => RequestedDate, () => (!RequestedDate.HasValue) ? "Request Date cannot be blank." : string.Empty);
            AddPropertyValidation(() => RequestedTime, () => (!RequestedTime.HasValue) ? "Request time cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Called when [requested date changed].
        /// </summary>
        private void OnRequestedDateChanged()
        {
            // With only one selector set, its full value is copied as is, date and time together.
            // With both cleared, RequestDate keeps its last value. For example, a date of 5 March
            // 00:00 and a time of 1 January 14:30 combine to 5 March 14:30.
            if (_permitDetails != null && _requestedDate != null && _requestedTime == null)
            {
                _permitDetails.RequestDate = _requestedDate.Value;
            }
            else if (_permitDetails != null && _requestedDate == null && _requestedTime != null)
            {
                _permitDetails.RequestDate = _requestedTime.Value;
            }
            else if (_permitDetails != null && _requestedTime != null && _requestedDate != null)
            {
                // Takes the date part of _requestedDate and the time of day of _requestedTime, so
                // any time component already on _requestedDate is ignored.
                _permitDetails.RequestDate = _requestedDate.Value.Date + _requestedTime.Value.TimeOfDay;
            }
        }

        /// <summary>
        /// Called when [selected type changed].
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            // A null selection leaves the permit's previous type in place.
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
            // A permit supplied by ExtractParameters is kept. A new one gets ExternalChanges set
            // to RaiseCommandChanges, so its edits re-evaluate AddCommand.
            if (_permitDetails == null)
            {
                PermitDetails = new OfficeMOCTaskPermitViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Extract parameters from the parameters parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;

                if (parameters != null)
                {
                    // ParentId is read without a ContainsKey check; a null value becomes an empty
                    // string through Convert.ToString.
                    _parentId = Convert.ToString(parameters["ParentId"]);

                    if (parameters.ContainsKey("TaskStartDate"))
                    {
                        // The as cast leaves null for a value of any other type, and SetTaskDates
                        // then receives null.
                        _taskStartDateTime = parameters["TaskStartDate"] as DateTime?;
                    }

                    if (parameters.ContainsKey("TaskEndDate"))
                    {
                        _taskEndDateTime = parameters["TaskEndDate"] as DateTime?;
                    }

                    if (parameters.ContainsKey("SelectedPermit"))
                    {
                        // The passed permit is held by reference, so edits in this dialog change
                        // the caller's object directly.
                        PermitDetails = parameters["SelectedPermit"] as OfficeMOCTaskPermitViewModel;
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
        #endregion

        #region Commands

        /// <summary>
        /// Determines whether this instance [can add permit].
        /// </summary>
        /// <returns><c>true</c> if this instance [can add permit]; otherwise, <c>false</c>.</returns>
        private bool CanAddPermit()
        {
            // Enabled only when a permit exists and reports changes through IsPermitDirty.
            return _permitDetails != null && _permitDetails.IsPermitDirty();
        }


        /// <summary>
        /// Adds the permit.
        /// </summary>
        private void AddPermit()
        {
            // When validation fails nothing happens and the dialog stays open.
            if (Validate() && _permitDetails != null)
            {
                if (!_isEditMode)
                {
                    // In edit mode no message is sent, because the caller's permit object was
                    // already changed in place.
                    Messenger.Default.Send(_permitDetails, _parentId);
                }
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Gets the attribute list.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task GetAttributeList()
        {
            // The busy state is lowered in finally. A cancelled request leaves result as the empty
            // list created here, so PermitTypeList is left unchanged.
            AddIsBusy();
            List<OfficeMOCAttributeLookup> result = new List<OfficeMOCAttributeLookup>();

            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType>()
            {
                MOCAttributeLookupType.OfficeMocRaPermit
            };

            // Any token from an earlier request is released before a new one is created for this
            // call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(lookupCodes, token);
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
                // A new list replaces any earlier types instead of being appended to.
                PermitTypeList = new List<LookupViewModel>();


                // MoaName becomes Description and MoaId becomes Identifier, which
                // OnSelectedTypeChanged and SetEditData rely on to map a lookup back to the
                // permit.
                PermitTypeList.AddRange(result.Select(item => new LookupViewModel(new Lookup
                {
                    Description = item.MoaName,
                    Identifier = item.MoaId,
                    LongDescription = item.MoaDescription,
                    LookupCode = item.MoaLookupCode
                }, NavigationContext)));
            }
        }
        #endregion

        /// <summary>
        /// See <see cref="IViewModel.Cleanup"/>.
        /// </summary>
        public override void Cleanup()
        {
            // Each lookup view model is cleaned up before the list is emptied and dropped.
            if (_permitTypeList != null)
            {
                if (_permitTypeList.Any())
                {
                    _permitTypeList.ForEach(type => type.Cleanup());
                }
                _permitTypeList.Clear();
                _permitTypeList = null;
            }

            // The selected type is cleaned up and released separately from the list.
            if (_selectedType != null)
            {
                _selectedType.Cleanup();
                _selectedType = null;
            }
            base.Cleanup();
        }
    }
}

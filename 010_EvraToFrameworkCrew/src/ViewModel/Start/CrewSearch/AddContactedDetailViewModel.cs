/*
 * Backs a dialog that records one contact with a crew member, and can also add a new status or
 * service record, edit recent status history, enter availability, tick scheduled contacts and pick
 * contact actions. RefreshAsync reads the navigation parameters, builds the child view models and
 * runs eleven loads in parallel on one cancellation token. It then loads employment details, turns
 * up to ten history records into rows and picks the active one. Any date or status edit runs
 * SetStatusOverlapFlag, which uses the movement types to flag clashing records. Save validates,
 * may ask to confirm one-day overlaps, then saves the contact with its statuses, then
 * availability, then notifies listeners and closes. Cleanup releases the children and removes the
 * message registration made in the constructor.
 */
using UserTaskStatus = EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class AddContactedDetailViewModel : BaseNavigationViewModel
    {
        #region #Private Properties

        /// <summary>
        /// Movement types from the lookup cache. CheckStatusOverlap reads them to find
        /// training-allowed statuses and to decide whether two service types may overlap. After
        /// loading they are an empty list rather than null.
        /// </summary>
        private List<CrewMovementTypesResponse> _crewMovementTypesResponses;
        /// <summary>
        /// Pay periods for history records not excluded from payroll. GetPayPeriodDetail matches
        /// them to rows by CrewServiceId.
        /// </summary>
        private List<PayPeriodDetails> _payPeriodDetails;

        /// <summary>
        /// Parsed global setting for extension days, passed to each history row. It stays null if
        /// the settings call was cancelled and is 0 when the value is missing or not a number.
        /// </summary>
        private int? _serviceExtensionDays;

        /// <summary>
        /// Set by CrewEmploymentDetails, which finishes before the rows are built, so every row and
        /// the active detail get the final value.
        /// </summary>
        private bool _isLeaveLockApplicable;

        /// <summary>
        /// Full status history as returned by the service. CrewEmploymentDetails treats its first
        /// entry as the current service, and only its first ten entries become editable rows.
        /// </summary>
        private List<CrewStatusDetail> _allStatusHistories;
        /// <summary>
        /// True when the current record is not among the first ten rows. UpdateNewAndActiveStatus
        /// then appends it to the list so its edits are saved with the others.
        /// </summary>
        private bool _isActiveRecordNotInTopTen;
        /// <summary>
        /// Read from the navigation parameters. When true, GetCrewReasonList preselects a fixed
        /// reason.
        /// </summary>
        private bool _isCrewAddedFromMO;

        /// <summary>
        /// Contact being created. Its entity is the main payload of SaveCrewContactedDetails.
        /// </summary>
        private CrewContactHistoryDetailsViewModel _crewContactedDetail;
        private List<Lookup> _reasonList;
        private Lookup _selectedReason;
        private UserLookupControlViewModel _contactedByLookup;

        private List<UserTaskDetailsViewModel> _crewExistingTaskCollection;
        /// <summary>
        /// Scheduled contacts. Dirty, non-cancelled ones are sent with the save, and selected ones
        /// are attached to the contact entity in SetSave.
        /// </summary>
        private CrewContactsScheduledEditableCollectionViewModel _scheduledContactsList;

        private CrewSummaryHeaderWrapper _headerData;

        /// <summary>
        /// True when the header crew status text equals the Onshore or Servingnotice description,
        /// ignoring case.
        /// </summary>
        private bool _isStatusControlReadOnly;

        /// <summary>
        /// Recomputed on every change to NewStatusDetail. It turns true once a status or either
        /// date is entered, and then Validate checks the new status and all rows.
        /// </summary>
        private bool _isStatusMandatory;

        /// <summary>
        /// Statuses offered for a new record, with two IDs removed after loading. Also used to fill
        /// in missing descriptions in the one-day overlap message.
        /// </summary>
        private List<CrewStatusType> _addContactStatusList;
        private SpecialisedObservableCollection<CrewStatusDetailViewModel> _statusHistoryList;
        private CrewStatusDetailViewModel _newStatusDetail;
        private CrewStatusDetailViewModel _activeStatusDetail;
        /// <summary>
        /// From-date of the first non-current row in the list.
        /// </summary>
        private DateTime? _currentStatusFromDate;
        private string _crewId;
        private List<Lookup> _contractLengthUnitList;

        /// <summary>
        /// First availability shown in the header. It is reloaded when an availability change
        /// message for this crew arrives.
        /// </summary>
        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityData;
        /// <summary>
        /// Form for a new availability entry. It is saved only when dirty and given a from-date.
        /// </summary>
        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityDataInsert;
        // To display number of trainings
        private int _numberOfTrainings;
        private SpecialisedObservableCollection<LookupViewModel> _crewContactType;
        private List<CrewTrainingNeedDetail> traingNeedsList;
        /// <summary>
        /// Passed from the caller to the scheduled contacts collection created in RefreshAsync.
        /// </summary>
        private string _scheduledContactId;
        private bool _isInLeaveManagementProcess;
        private DateTime? _leaveStartDate;
        private string _leaveManagmentProcessMessage;
        /// <summary>
        /// Caller-supplied callback. After a successful save it runs instead of the two broadcast
        /// messages.
        /// </summary>
        private Action _updateShortSummaryPanel;

        #endregion # Private Properties

        #region #Public Properties

        public CrewContactHistoryDetailsViewModel CrewContactedDetail
        {
            get => _crewContactedDetail;
            set => Set(() => CrewContactedDetail, ref _crewContactedDetail, value);
        }

        public List<Lookup> ReasonList
        {
            get => _reasonList;
            set => Set(() => ReasonList, ref _reasonList, value);
        }

        /// <summary>
        /// The setter copies the reason identifier into CcrId only when the value really changes
        /// and the contact detail exists. A null reason clears CcrId, and the validation rule then
        /// reports it.
        /// </summary>
        public Lookup SelectedReason
        {
            get => _selectedReason;
            set
            {
                // Set returns false for an unchanged value, so reselecting the same reason does
                // not touch CcrId.
                if (Set(() => SelectedReason, ref _selectedReason, value))
                {
                    if (CrewContactedDetail != null)
                    {
                        CrewContactedDetail.CcrId = SelectedReason?.Identifier;
                    }
                }
            }
        }

        public UserLookupControlViewModel ContactedByLookup
        {
            get => _contactedByLookup;
            set => Set(() => ContactedByLookup, ref _contactedByLookup, value);
        }

        public List<UserTaskDetailsViewModel> CrewExistingTaskCollection
        {
            get => _crewExistingTaskCollection;
            set => Set(() => CrewExistingTaskCollection, ref _crewExistingTaskCollection, value);
        }

        public CrewContactsScheduledEditableCollectionViewModel ScheduledContactsList
        {
            get => _scheduledContactsList;
            set => Set(() => ScheduledContactsList, ref _scheduledContactsList, value);
        }

        public CrewSummaryHeaderWrapper HeaderData
        {
            get => _headerData;
            set => Set(() => HeaderData, ref _headerData, value);
        }

        public bool IsStatusControlReadOnly
        {
            get => _isStatusControlReadOnly;
            set => Set(() => IsStatusControlReadOnly, ref _isStatusControlReadOnly, value);
        }

        public bool IsStatusMandatory
        {
            get => _isStatusMandatory;
            set => Set(() => IsStatusMandatory, ref _isStatusMandatory, value);
        }

        public List<CrewStatusType> AddContactStatusList
        {
            get => _addContactStatusList;
            set => Set(() => AddContactStatusList, ref _addContactStatusList, value);
        }

        public SpecialisedObservableCollection<CrewStatusDetailViewModel> StatusHistoryList
        {
            get => _statusHistoryList;
            set => Set(() => StatusHistoryList, ref _statusHistoryList, value);
        }

        public CrewStatusDetailViewModel NewStatusDetail
        {
            get => _newStatusDetail;
            set => Set(() => NewStatusDetail, ref _newStatusDetail, value);
        }

        public CrewStatusDetailViewModel ActiveStatusDetail
        {
            get => _activeStatusDetail;
            set => Set(() => ActiveStatusDetail, ref _activeStatusDetail, value);
        }

        /// <summary>
        /// Starts true. SetActualStatusDetails sets it false when the active status ID is defined
        /// in DisableStatusList.
        /// </summary>
        private bool _isAddNewStatus = true;
        public bool IsAddNewStatus
        {
            get => _isAddNewStatus;
            set => Set(() => IsAddNewStatus, ref _isAddNewStatus, value);
        }

        public DateTime? CurrentStatusFromDate
        {
            get => _currentStatusFromDate;
            set => Set(() => CurrentStatusFromDate, ref _currentStatusFromDate, value);
        }

        public List<Lookup> ContractLengthUnitList
        {
            get => _contractLengthUnitList;
            set => Set(() => ContractLengthUnitList, ref _contractLengthUnitList, value);
        }

        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityData
        {
            get => _crewAvailabilityData;
            set => Set(() => CrewAvailabilityData, ref _crewAvailabilityData, value);
        }

        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityDataInsert
        {
            get => _crewAvailabilityDataInsert;
            set => Set(() => CrewAvailabilityDataInsert, ref _crewAvailabilityDataInsert, value);
        }

        public int NumberOfTrainings
        {
            get => _numberOfTrainings;
            set => Set(() => NumberOfTrainings, ref _numberOfTrainings, value);
        }

        public SpecialisedObservableCollection<LookupViewModel> CrewContactType
        {
            get => _crewContactType;
            set => Set(() => CrewContactType, ref _crewContactType, value);
        }

        public List<CrewTrainingNeedDetail> TraingNeedsList
        {
            get => traingNeedsList;
            set => Set(() => TraingNeedsList, ref traingNeedsList, value);
        }

        public bool IsInLeaveManagementProcess
        {
            get => _isInLeaveManagementProcess;
            set => Set(() => IsInLeaveManagementProcess, ref _isInLeaveManagementProcess, value);
        }

        public DateTime? LeaveStartDate
        {
            get => _leaveStartDate;
            set => Set(() => LeaveStartDate, ref _leaveStartDate, value);
        }

        public string LeaveManagmentProcessMessage
        {
            get => _leaveManagmentProcessMessage;
            set => Set(() => LeaveManagmentProcessMessage, ref _leaveManagmentProcessMessage, value);
        }

        public string ExternalSourceRecordMessage =>
            "This service record originates from an external source and cannot be modified.";

        #endregion #public Properties

        #region # Constructor
        /// <summary>
        /// Registers for availability change messages so the header availability refreshes when it
        /// is saved elsewhere for the same crew. Cleanup removes the registration.
        /// </summary>
        public AddContactedDetailViewModel()
            : base("Contact Details", "Contact Details", new ResourceIcon(""))
        {
            Messenger.Default.Register<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, UpdateAvailabilityHeaderDetails);
            ShowTransparentBackground = true;
            // Design mode only: calls Initialise, fills sample values and a sample crew ID, then
            // starts the loads.
            if (IsInDesignMode)
            {
                Initialise();
                ReasonList = new List<Lookup>() { new Lookup() { Description = "Medical", Identifier = "MI" } };
                CrewContactedDetail.CcrId = "MI";
                CrewContactedDetail.CrcRemarks = "Enter Text Here";
                CrewContactedDetail.CrcDate = DateTime.Now.Date;
                CrewContactedDetail.SelectedContactedBy = new BaseScrollItem<UserSearchResponse>() { Entity = new UserSearchResponse() { UserName = "J. Example Sample" } };
                _crewId = "GLAS15341246";
                ScheduledContactsList.CrewId = _crewId;
                ScheduledContactsList.Refresh();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Not awaited, because a constructor cannot await. The loads complete in the
                // background.
                Task.WhenAll(GetSummaryHeader(token), GetCrewReasonList(token), GetCurrentUser(token), GetCrewChangeStatusList(token), GetCrewStatusHistory(token), GetCrewExistingTaskDetails(token));
            }
        }

        /// <summary>
        /// Builds the contact detail dated today and a contacted-by lookup limited to three
        /// departments. It also builds the new status detail with SetStatusOverlapFlag and
        /// OnNewStatusIdChanged as callbacks. The new status detail gets two handlers: one keeps
        /// IsStatusMandatory current and one refreshes commands. Validation rules are created last.
        /// </summary>
        protected override void Initialise()
        {
            CrewContactedDetail = new CrewContactHistoryDetailsViewModel(NavigationContext);
            CrewContactedDetail.CrcDate = DateTime.Now.Date;
            ContactedByLookup = new UserLookupControlViewModel(NavigationContext, new List<UserDepartmentViewModel>()
            {
                new UserDepartmentViewModel(Departments.Crew, NavigationContext),
                new UserDepartmentViewModel(Departments.ApplicationSupport, NavigationContext),
                new UserDepartmentViewModel(Departments.Administrator, NavigationContext)
            }, null);
            CrewExistingTaskCollection = new List<UserTaskDetailsViewModel>();
            InitialiseAllStatusHistories();
            InitialiseStatusHistoryList();
            // History rows get no status-ID callback, so only the new status fills in default
            // dates through OnNewStatusIdChanged.
            NewStatusDetail = new CrewStatusDetailViewModel(new CrewStatusDetail(), NavigationContext, SetStatusOverlapFlag, OnNewStatusIdChanged);
            NewStatusDetail.PropertyChanged += NewStatusDetail_PropertyChanged;
            NewStatusDetail.PropertyChanged += RaiseCommandChangesOnPropertyChanged;
            CrewAvailabilityDataInsert = new CrewAvailabilityNotificationMainViewModel(NavigationContext);
           
            CrewAvailabilityDataInsert.PropertyChanged += RaiseCommandChangesOnPropertyChanged;
            CreatePropertyValidations();
        }

        /// <summary>
        /// The order matters. _crewId must be extracted before anything loads, the unit list must
        /// exist before SetCrewAvailabilityDataInsert takes its first entry, and the scheduled
        /// contacts collection must exist before SetScheduledContactsList fills it. The status rows
        /// can only be built after GetDetails has loaded the history, pay periods, extension days
        /// and leave lock.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            GetContractLengthUnitList();
            // CanSave and CanClose depend on IsBusy, so command states are refreshed every time
            // the busy state flips.
            NavigationContext.IsBusyChanged += ((sender, e) => RaiseCommandChanges());
            ScheduledContactsList = new CrewContactsScheduledEditableCollectionViewModel(NavigationContext, RaiseCommandChanges, MobilisationScheduledContractOverDueStatus.Overdue, _scheduledContactId);
            SetCrewAvailabilityDataInsert();
            SetScheduledContactsList();
            await GetDetails();

            // Ensures the list exists, then resets it so rows from an earlier refresh are not
            // added twice.
            InitialiseStatusHistoryList();
            ResetStatusHistoryList();

            AddToStatusHistoryList();
            SetStatusHistoryDetails();
            // Runs after the rows are built because it first looks for the current row among them.
            SetActualStatusDetails();

            // Called after all loads, including GetCurrentUser, and the PropertyChanged
            // subscription is added only now, so loading does not raise command updates from this
            // handler.
            CrewContactedDetail.SetStartMarkDirty();
            CrewContactedDetail.PropertyChanged += RaiseCommandChangesOnPropertyChanged;

            RaiseCommandChanges();
        }

        #endregion
        #region Commands

        #region Save Command

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave decides whether Save is enabled.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private RelayCommand _contactTasksCheckCommand;
        public RelayCommand ContactTasksCheckCommand
        {
            get
            {
                // Marks the context dirty and recounts the selected contact types, which
                // SetNumberOfTasksSelected does in that order.
                return _contactTasksCheckCommand ?? (_contactTasksCheckCommand = new RelayCommand(SetNumberOfTasksSelected));
            }
        }
        #endregion
        #endregion

        #region # Overriden Methods

        /// <summary>
        /// Each getter creates its command if needed, so the null checks always pass and all three
        /// commands re-query their enabled state.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
            if (ContactTasksCheckCommand != null)
            {
                ContactTasksCheckCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override bool CanClose()
        {
            return NavigationContext != null && !NavigationContext.IsBusy;
        }
        /// <summary>
        /// Runs every child validation before the base class one so that all errors are shown at
        /// once. The result is the AND of base, contact detail, status and availability checks.
        /// </summary>
        public override bool Validate()
        {
            var contactedDetailValid = true;
            var isStatusListValid = true;
            bool isCrewAvailabilityValid = true;
            if (_isStatusMandatory && _newStatusDetail != null)
            {
                isStatusListValid = NewStatusDetail.Validate();
            }

            if (_statusHistoryList != null && (_isStatusMandatory || StatusHistoryList.Any(status => status.IsDirty)))
            {
                // x.Validate() sits on the left of && so each row is validated even after an
                // earlier row fails.
                StatusHistoryList.ToList().ForEach(x => { isStatusListValid = x.Validate() && isStatusListValid; });
            }

            // Availability rules are rebuilt on each call. The full rules apply when the form is
            // dirty and has a contract length or preferred onboard date. Otherwise, with no
            // from-date, only the clear-from-date rule applies. With no rules the form counts as
            // valid.
            if (_crewAvailabilityDataInsert != null)
            {
                CrewAvailabilityDataInsert.ResetValidation();
                if (CrewAvailabilityDataInsert.IsDirty && (CrewAvailabilityDataInsert.ContractLength.HasValue || CrewAvailabilityDataInsert.PreferredOnBoardDate.HasValue))
                {
                    CrewAvailabilityDataInsert.CreateValidations();
                }
                else if (!CrewAvailabilityDataInsert.FromDate.HasValue)
                {
                    CrewAvailabilityDataInsert.CreateClearFromDateValidation();
                }
                isCrewAvailabilityValid = CrewAvailabilityDataInsert.ValidationRules.Any() ? CrewAvailabilityDataInsert.Validate() : true;
            }
            if (CrewContactedDetail != null)
            {
                contactedDetailValid = CrewContactedDetail.Validate();
            }
            contactedDetailValid = contactedDetailValid && isStatusListValid && isCrewAvailabilityValid;
            // The base check is evaluated first, but the child validations above have already run.
            return base.Validate() && contactedDetailValid;
        }
        #endregion
        #region # Private Methods


        /// <summary>
        /// Does nothing for a null or empty ID list. On cancellation _payPeriodDetails keeps its
        /// previous value.
        /// </summary>
        private async Task GetPayPeriodDetailsAsync(List<string> serviceIds, CancellationToken token)
        {
            if (serviceIds != null && serviceIds.Any())
            {
                AddIsBusy();
                try
                {
                    _payPeriodDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayPeriodDetails(new PayPeriodDetailRequest()
                    {
                        ServiceIds = serviceIds
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

            }
        }

        /// <summary>
        /// Works only when the first history entry is the current service. It requests employment
        /// type details for this crew. If any entry is vacation leave, it reads the first entry of
        /// the response.
        /// </summary>
        private async Task CrewEmploymentDetails(CancellationToken token)
        {
            CrewStatusDetail currentService = _allStatusHistories != null && _allStatusHistories.Any() ? _allStatusHistories.First() : null;
            if (currentService != null && currentService.SetActiveStatus == CrewServiceActiveStatus.Current)
            {
                List<Common.DataServiceContracts.Custom.Crew.CrewEmploymentTypeDetail> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewEmploymentTypeDetail(new Common.DataServiceContracts.Custom.Crew.CrewEmploymentTypeDetailRequest
                    {
                        CrewIds = new List<string>() { _crewId }
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any(x => x.LeaveType == (int)CrewServiceLeaveType.Vacation))
                {
                    var crewEmploymentDetail = response.FirstOrDefault();
                    // True only when that first entry is vacation and its leave start is today or
                    // later. With leave starting tomorrow it is true; with leave that started
                    // yesterday it is false.
                    IsInLeaveManagementProcess = crewEmploymentDetail.LeaveType == (int)CrewServiceLeaveType.Vacation && crewEmploymentDetail.LeaveStartDate.Value.Date >= System.DateTime.Today.Date;
                    LeaveManagmentProcessMessage = "Crew is in leave management process, change in active service details will affect the leave calculation.";
                    LeaveStartDate = crewEmploymentDetail.LeaveStartDate;

                    // The lock applies when the crew is in the process and the user lacks the
                    // given Crew security permission. It then goes to each history row built
                    // afterwards.
                    _isLeaveLockApplicable = IsInLeaveManagementProcess && !VMService.ModuleService.GetSecurityKey("Crew", "FBE21EFA-B5B1-4650-A3E5-CF44FC1ED8C1").Permission;
                }
            }
        }

        /// <summary>
        /// Three unit codes for contract length. The first is the default that
        /// SetCrewAvailabilityDataInsert gives the new availability.
        /// </summary>
        private void GetContractLengthUnitList()
        {
            ContractLengthUnitList = new List<Lookup>()
            {
                new Lookup() { Description = "D", Identifier = "D" },
                new Lookup() { Description = "W", Identifier = "W" },
                new Lookup() { Description = "M", Identifier = "M" }
            };
        }

        /// <summary>
        /// Replaces the current token and shares the new one across all parallel loads.
        /// CrewEmploymentDetails runs afterwards because it reads _allStatusHistories, which
        /// GetCrewStatusHistory fills during the parallel phase.
        /// </summary>
        private async Task GetDetails()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await Task.WhenAll(GetSummaryHeader(token), GetCrewReasonList(token), GetCurrentUser(token), GetCrewChangeStatusList(token), GetCrewStatusHistory(token), GetAvailabilityDetails(token), GetCrewExistingTaskDetails(token), GetCrewContactType(token), GetCrewsTrainingDetails(token), GetServiceExtensionDays(token), SetCrewMovementTypesDetailsAsync(token));
            await CrewEmploymentDetails(token);
        }

        /// <summary>
        /// Reads the maximum service start date extension as a key/value setting and stores it as
        /// an integer in _serviceExtensionDays.
        /// </summary>
        public async Task GetServiceExtensionDays(CancellationToken token)
        {
            Dictionary<string, string> settings = null;
            AddIsBusy();
            try
            {
                settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(new List<string>() { "GBL_MaxCrewServiceStartDateExtensionDays" }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (settings != null)
            {
                var value = settings.TryGetValueCustom("GBL_MaxCrewServiceStartDateExtensionDays");
                _serviceExtensionDays = int.TryParse(value, out var parsed) ? parsed : 0;
            }
        }

        /// <summary>
        /// Builds a row for each of the first ten history records. Each row gets the overlap
        /// callback, the leave lock, the extension days and its pay period.
        /// </summary>
        private void AddToStatusHistoryList()
        {
            if (_allStatusHistories != null && _allStatusHistories.Any() && StatusHistoryList != null)
            {
                foreach (CrewStatusDetail status in _allStatusHistories.Take(10))
                {
                    var statusDetail = new CrewStatusDetailViewModel(status, NavigationContext, SetStatusOverlapFlag, null, _isLeaveLockApplicable, _serviceExtensionDays);
                    statusDetail.SetPayrollPeriod(GetPayPeriodDetail(status.CrewServiceDetailId));
                    StatusHistoryList.Add(statusDetail);
                }

                // Only when some row comes from an external record and the user lacks the given
                // Crew permission are the distinct external IDs looked up. The lookup is not
                // awaited and can later disable editing of those rows.
                if ((StatusHistoryList != null && StatusHistoryList.Any(x => !string.IsNullOrWhiteSpace(x.SetExternalRecordId))) && !VMService.ModuleService.GetSecurityKey("Crew", "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC").Permission)
                {
                    _ = GetCrewScreenFieldColumnAsync(StatusHistoryList.Where(x => !string.IsNullOrWhiteSpace(x.SetExternalRecordId)).Select(x => x.SetExternalRecordId).Distinct().ToList());
                }
            }
        }

        /// <summary>
        /// Defaults the new availability to this crew, available, with the first unit. It then
        /// starts its dirty tracking, so these defaults alone do not make the form dirty. It needs
        /// the unit list to exist, since First() throws on an empty list.
        /// </summary>
        private void SetCrewAvailabilityDataInsert()
        {
            if (!string.IsNullOrWhiteSpace(_crewId) && CrewAvailabilityDataInsert != null)
            {
                CrewAvailabilityDataInsert.CrewId = _crewId;
                CrewAvailabilityDataInsert.IsAvailable = true;
                CrewAvailabilityDataInsert.ContractLengthUnit = ContractLengthUnitList.First().Identifier;
                CrewAvailabilityDataInsert.SetStartMarkDirty();
            }

        }

        private void SetScheduledContactsList()
        {
            if (!string.IsNullOrWhiteSpace(_crewId) && _scheduledContactsList != null)
            {
                ScheduledContactsList.CrewId = _crewId;
                ScheduledContactsList.Refresh();
            }
        }

        /// <summary>
        /// Expects a dictionary with CrewId, UpdateSummaryPanelMethod, IsCrewContactAddedFromMO and
        /// ScheduledContactId. A missing key throws KeyNotFoundException and a wrongly typed value
        /// throws InvalidCastException. Any other parameter type leaves the fields unchanged.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var args = parameter as Dictionary<string, object>;
                if (args != null)
                {
                    _crewId = args["CrewId"].ToString();
                    _updateShortSummaryPanel = (Action)args["UpdateSummaryPanelMethod"];
                    _isCrewAddedFromMO = (bool)args["IsCrewContactAddedFromMO"];
                    _scheduledContactId = (string)args["ScheduledContactId"];
                }
            }
        }

        /// <summary>
        /// Loads the contact reasons. When the contact comes from MO, it selects a fixed reason ID.
        /// If that ID is not in the list, SelectedReason becomes null and the reason validation
        /// fails.
        /// </summary>
        public async Task GetCrewReasonList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                ReasonList = await VMService.DataService.CrewingDataserviceAPI.GetContactReason(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_isCrewAddedFromMO && ReasonList != null && ReasonList.Any())
            {
                SelectedReason = ReasonList.Where(x => x.Identifier == "VSHP00000002").FirstOrDefault();
            }
        }

        /// <summary>
        /// Loads the crew's open and snoozed tasks. The collection is always replaced with a new
        /// list, which stays empty when there is no crew ID, the call was cancelled or nothing came
        /// back.
        /// </summary>
        public async Task GetCrewExistingTaskDetails(CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.Crew.UserTaskDetails> existingDetails = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    existingDetails = await VMService.DataService.CrewingDataserviceAPI.SearchUserTaskDetails(GetTaskSearchRequest(), GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (CrewExistingTaskCollection != null)
            {
                CrewExistingTaskCollection.Clear();
                CrewExistingTaskCollection = null;
            }
            CrewExistingTaskCollection = new List<UserTaskDetailsViewModel>();
            if (existingDetails != null)
            {
                CrewExistingTaskCollection = existingDetails.Select(x => new UserTaskDetailsViewModel(x, NavigationContext, false)).ToList();
            }
        }

        /// <summary>
        /// FetchAllTaskDue together with the Open and Snoozed status keys limits the search to this
        /// crew's unfinished tasks.
        /// </summary>
        private TaskSearchRequest GetTaskSearchRequest()
        {
            return new TaskSearchRequest
            {
                CrewId = _crewId,
                FetchAllTaskDue = true,
                UserTaskStatusList = new List<int>
                {
                    Convert.ToInt32(EnumsHelper.GetKeyValue(UserTaskStatus.Open)),
                    Convert.ToInt32(EnumsHelper.GetKeyValue(UserTaskStatus.Snoozed))
                }
            };
        }

        /// <summary>
        /// A header wrapper is always created, even with no data. The read-only flag is recomputed
        /// only when an entity came back, so it otherwise keeps its previous value.
        /// </summary>
        private async Task GetSummaryHeader(CancellationToken token)
        {
            CrewPreview crewMemberData = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            HeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
            if (HeaderData.Entity != null)
            {
                IsStatusControlReadOnly =
                    HeaderData.Entity.CrewStatus.ToUpper() ==
                    EnumsHelper.GetDescription(CrewStatus.Onshore).ToUpper() ||
                    HeaderData.Entity.CrewStatus.ToUpper() ==
                    EnumsHelper.GetDescription(CrewStatus.Servingnotice).ToUpper();
            }
        }

        /// <summary>
        /// Sets the signed-in user as the default contacted-by. ClearIsDirty follows so that this
        /// default alone does not count as a change for CanSave or Cancel.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken token)
        {
            User user = null;
            AddIsBusy();
            try
            {
                user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (user != null)
            {
                CrewContactedDetail.SelectedContactedBy = new BaseScrollItem<UserSearchResponse>() { Entity = new UserSearchResponse() { UserId = user.UserId, UserName = user.UserDisplayName } };
                CrewContactedDetail.ClearIsDirty();
            }
        }

        /// <summary>
        /// Loads the statuses offered for a new record, then drops two fixed status IDs.
        /// </summary>
        public async Task GetCrewChangeStatusList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                AddContactStatusList = await VMService.DataService.CrewingDataserviceAPI.GetCrewStatusForContact(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (AddContactStatusList != null && AddContactStatusList.Any())
            {
                AddContactStatusList.RemoveAll(x => x.StatusId == "XX" || x.StatusId == "PX");
            }
        }

        /// <summary>
        /// Clears any held history before the call. Pay periods are awaited inside this method, so
        /// they are ready by the time RefreshAsync builds the rows.
        /// </summary>
        private async Task GetCrewStatusHistory(CancellationToken token)
        {
            AddIsBusy();
            InitialiseAllStatusHistories();
            ResetAllStatusHistories();
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    _allStatusHistories = await VMService.DataService.CrewingDataserviceAPI.GetCrewStatusHistory(_crewId, token);
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Only records not excluded from payroll get pay periods. When every record is
            // excluded, no request is made.
            if (_allStatusHistories != null && _allStatusHistories.Any(x => !x.ExcludeFromPayroll))
            {
                await GetPayPeriodDetailsAsync(_allStatusHistories.Where(ex => !ex.ExcludeFromPayroll).Select(x => x.CrewServiceDetailId).ToList(), token);
            }
        }

        /// <summary>
        /// Looks up screen field columns for the given external source IDs in the service details
        /// table. Each external row whose ID appears in the result is made read-only. A null or
        /// empty result leaves every row as it was.
        /// </summary>
        public async Task GetCrewScreenFieldColumnAsync(List<string> sourceIds)
        {
            List<CrewScreenFieldColumnDetail> crewScreenColumn = null;
            AddIsBusy();
            try
            {
                crewScreenColumn = await VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(new CrewScreenFieldColumnRequest
                {
                    SourceIds = sourceIds,
                    TableNames = new List<string>()
                    {
                       CrewSourceTable.CrewServiceDetails.GetCachedKey()
                    }
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (crewScreenColumn == null || !crewScreenColumn.Any())
                return;
            foreach (var item in StatusHistoryList.Where(x => !string.IsNullOrWhiteSpace(x.SetExternalRecordId)))
            {
                item.CanEditServiceRecord = !crewScreenColumn.Any(x => x.SourceId == item.SetExternalRecordId);
            }
        }

        /// <summary>
        /// Future onshore rows get a command refresh handler. CurrentStatusFromDate takes the
        /// from-date of the first non-current row in list order.
        /// </summary>
        private void SetStatusHistoryDetails()
        {
            if (_statusHistoryList == null || !_statusHistoryList.Any())
            {
                return;
            }
            StatusHistoryList.Where(x => x.IsFutureOnshoreRecord).ToList().ForEach(x => x.PropertyChanged += RaiseCommandChangesOnPropertyChanged);
            if (_statusHistoryList.Any(x => !x.IsCurrentStatus))
            {
                CurrentStatusFromDate =
                    _statusHistoryList.Where(x => !x.IsCurrentStatus)
                        .Select(x => x.FromDate)
                        .FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the first pay period whose CrewServiceId matches, or null when none match or
        /// nothing was loaded.
        /// </summary>
        private PayPeriodDetails GetPayPeriodDetail(string crewServiceId)
        {
            return _payPeriodDetails != null && _payPeriodDetails.Any(x => x.CrewServiceId == crewServiceId) ? _payPeriodDetails.First(x => x.CrewServiceId == crewServiceId) : null;
        }

        /// <summary>
        /// Prefers the current row in the list. Otherwise it builds a detail from the full history
        /// and sets _isActiveRecordNotInTopTen, so the record is added to the list on save. The
        /// active detail then gets its pay period and a command refresh handler.
        /// </summary>
        private void SetActualStatusDetails()
        {
            if (_statusHistoryList != null && _statusHistoryList.Any(x => x.IsCurrentStatus))
            {
                ActiveStatusDetail = _statusHistoryList.FirstOrDefault(x => x.IsCurrentStatus);
            }
            else if (_allStatusHistories != null && _allStatusHistories.Any(status => status.IsCurrentStatus))
            {
                ActiveStatusDetail = new CrewStatusDetailViewModel(_allStatusHistories.FirstOrDefault(status => status.IsCurrentStatus), NavigationContext, SetStatusOverlapFlag, null, _isLeaveLockApplicable, null);
                _isActiveRecordNotInTopTen = true;
            }

            if (ActiveStatusDetail != null)
            {
                ActiveStatusDetail.SetPayrollPeriod(GetPayPeriodDetail(ActiveStatusDetail.CrewServiceDetailId));
                ActiveStatusDetail.PropertyChanged += RaiseCommandChangesOnPropertyChanged;
                IsAddNewStatus = !Enum.IsDefined(typeof(DisableStatusList), ActiveStatusDetail.StatusId);
            }
          
          
        }

        /// <summary>
        /// Creates the list only on first use. Later refreshes reuse it after
        /// ResetStatusHistoryList.
        /// </summary>
        private void InitialiseStatusHistoryList()
        {
            if (_statusHistoryList == null)
            {
                StatusHistoryList = new SpecialisedObservableCollection<CrewStatusDetailViewModel>(NavigationContext);
            }
        }
        private void ResetStatusHistoryList()
        {
            if (_statusHistoryList != null)
            {
                _statusHistoryList.Reset();
            }
        }

        /// <summary>
        /// Replaces the history with a new empty list only when one already exists. Right after it,
        /// ResetAllStatusHistories empties that list again.
        /// </summary>
        private void InitialiseAllStatusHistories()
        {
            if (_allStatusHistories != null)
            {
                _allStatusHistories = new List<CrewStatusDetail>();
            }
        }

        private void ResetAllStatusHistories()
        {
            if (_allStatusHistories != null)
            {
                _allStatusHistories.Clear();
            }
        }

        /// <summary>
        /// The new status becomes mandatory as soon as a status ID, from-date or to-date is set,
        /// and validation of the new status and the rows then switches on.
        /// </summary>
        private void NewStatusDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            IsStatusMandatory = NewStatusDetail.StatusId != null || NewStatusDetail.FromDate.HasValue || NewStatusDetail.ToDate.HasValue;
            RaiseCommandChanges();
        }
        private void RaiseCommandChangesOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Movement types come from the shared lookup cache. A null or cancelled result becomes an
        /// empty list, so later LINQ queries on it do not meet null.
        /// </summary>
        private async Task SetCrewMovementTypesDetailsAsync(CancellationToken token)
        {
            List<CrewMovementTypesResponse> crewMovementTypesResponses = null;
            AddIsBusy();
            try
            {
                crewMovementTypesResponses = await ApiLookupCache.Instance.CrewPlanning.MovementTypes.GetAsync(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            _crewMovementTypesResponses = crewMovementTypesResponses ?? new List<CrewMovementTypesResponse>();
        }


        /// <summary>
        /// Clears both overlap flags on every row, then checks three sets of records in turn
        /// against a copy of the list: the new status, the active status and each dirty row. The
        /// new status is checked only with both dates set; records with a null CrewServiceDetailId
        /// are left out of its candidates.
        /// </summary>
        private void SetStatusOverlapFlag()
        {
            var statusList = StatusHistoryList.ToList();
            statusList.ForEach(x =>
            {
                x.IsStatusOverlap = false;
                x.IsOneDayOverlapPresent = false;
            });
            if (NewStatusDetail != null && NewStatusDetail.FromDate.HasValue && NewStatusDetail.ToDate.HasValue)
            {
                // The new status is added to the copy only, so it can appear as a candidate for
                // the active and dirty checks below.
                statusList.Add(NewStatusDetail);
                var overlappingRecords =
                    statusList.Where(
                            x =>
                                x.CrewServiceDetailId != null &&
                                (x.FromDate <= NewStatusDetail.ToDate && NewStatusDetail.FromDate <= x.ToDate)).ToList();
                CheckStatusOverlap(NewStatusDetail, overlappingRecords);
            }

            if (ActiveStatusDetail != null && ActiveStatusDetail.FromDate.HasValue && ActiveStatusDetail.ToDate.HasValue)
            {
                // Ranges intersect inclusively on the date part. Active 1–10 Mar and another
                // record 10–15 Mar match, because 10 Mar <= 10 Mar and 1 Mar <= 15 Mar.
                var overlappingRecords = statusList.Where(x => !Equals(ActiveStatusDetail.CrewServiceDetailId, x.CrewServiceDetailId) && x.FromDate.HasValue && ActiveStatusDetail.ToDate != null && x.FromDate.Value.Date <= ActiveStatusDetail.ToDate.Value.Date && ActiveStatusDetail.FromDate <= x.ToDate).ToList();
                CheckStatusOverlap(ActiveStatusDetail, overlappingRecords);
            }

            // Later checks can reset flags set by earlier ones, because CheckStatusOverlap clears
            // the flags of the records it receives.
            foreach (var item in StatusHistoryList.Where(x => x.IsDirty && x.FromDate.HasValue && x.ToDate.HasValue))
            {
                var overlappingRecords = statusList.Where(x => !Equals(item.CrewServiceDetailId, x.CrewServiceDetailId) && x.FromDate.HasValue && item.ToDate != null && x.FromDate.Value.Date <= item.ToDate.Value.Date && item.FromDate <= x.ToDate).ToList();
                CheckStatusOverlap(item, overlappingRecords);
            }
        }

        /// <summary>
        /// Sets each candidate's one-day flag and AllowServiceOverlap, then applies one final
        /// decision. If any candidate is not allowed, the detail and every candidate are flagged;
        /// otherwise all are cleared. An empty candidate list returns early and changes nothing.
        /// </summary>
        private void CheckStatusOverlap(CrewStatusDetailViewModel statusDetail,
            List<CrewStatusDetailViewModel> overlappingRecords)
        {
            if (!overlappingRecords.Any())
            {
                return;
            }
            statusDetail.IsStatusOverlap = false;
            overlappingRecords.ForEach(x => x.IsStatusOverlap = false);
            var fromDate = statusDetail.FromDate.Value.Date;
            var toDate = statusDetail.ToDate.Value.Date;
            foreach (var record in overlappingRecords)
            {
                var overlappingFromDate = record.FromDate.Value.Date;
                var overlappingToDate = record.ToDate.Value.Date;

                // Statuses whose movement type allows training. When either side has one, the date
                // classification is skipped and the record keeps its earlier one-day flag.
                var trainingbecomeshotwork = _crewMovementTypesResponses
                    .Where(x => x.IsAllowTraining)
                    .Select(x => x.StsId).ToList();
                var statusContainsShortOnly = trainingbecomeshotwork.Contains(statusDetail.StatusId);
                var recordContainShoreOnly = trainingbecomeshotwork.Contains(record.StatusId);
                var isShortTrainingOrShoreBecomHostOrTrainingOpenEndedOverLap = statusContainsShortOnly ||
                                                                      recordContainShoreOnly;
                if (!isShortTrainingOrShoreBecomHostOrTrainingOpenEndedOverLap)
                {
                    // One range lies inside the other. In that case only a single-day range that
                    // sits on an end of the other counts as a one-day overlap.
                    var isFromDateOverlap = fromDate >= overlappingFromDate && toDate <= overlappingToDate;
                    var isToDateOverlap = overlappingFromDate >= fromDate && overlappingToDate <= toDate;
                    switch (isFromDateOverlap || isToDateOverlap)
                    {
                        case true:
                            {
                                // Example: status 5–5 Mar inside record 5–12 Mar is a one-day
                                // overlap. Status 6–8 Mar inside the same record is not.
                                var isOneDayOverlapFromDate = (Equals(fromDate, overlappingFromDate) &&
                                                               Equals(toDate, overlappingFromDate));
                                var isOneDayOverlapToDate = Equals(toDate, overlappingToDate) &&
                                                            Equals(fromDate, overlappingToDate);
                                var overlapEqualToDate = Equals(fromDate, overlappingFromDate) &&
                                                        Equals(fromDate, overlappingToDate);

                                var overlapEqualFromDate = Equals(toDate, overlappingToDate) &&
                                                      Equals(toDate, overlappingFromDate);
                                var isOneDayOverlap = isOneDayOverlapFromDate ||
                                                      isOneDayOverlapToDate ||
                                                      overlapEqualToDate || overlapEqualFromDate;
                                record.IsOneDayOverlapPresent = isOneDayOverlap;
                            }
                            break;
                        case false:
                            {
                                // Partial overlap: the overlap is counted in inclusive days.
                                // Status 1–10 Mar with record 10–20 Mar gives 10 − 10 + 1 = 1 day,
                                // which is one-day. With record 8–20 Mar it gives 3 days.
                                if (overlappingFromDate <= toDate && overlappingToDate >= fromDate)
                                {
                                    // Calculate overlap days
                                    DateTime start = overlappingFromDate > fromDate ? overlappingFromDate : fromDate;
                                    DateTime end = overlappingToDate < toDate ? overlappingToDate : toDate;
                                    var overlapDays = (end - start).TotalDays + 1;

                                    // Check for one day overlap
                                    record.IsOneDayOverlapPresent = overlapDays == 1;

                                    // Check for heavy overlap
                                    if (overlapDays > 1)
                                    {
                                        statusDetail.IsStatusOverlap = true;
                                        record.IsStatusOverlap = true;
                                    }
                                }
                            }
                            break;
                    }
                }

                var statusActionId = _crewMovementTypesResponses.FirstOrDefault(x => x.StsId == statusDetail.StatusId);
                var recordActionId = _crewMovementTypesResponses.FirstOrDefault(x => x.StsId == record.StatusId);

                // A one-day overlap is always allowed. Otherwise the two movement types decide
                // through CanServiceDetailsOverlap.
                record.AllowServiceOverlap = record.IsOneDayOverlapPresent || statusActionId.CanServiceDetailsOverlap(recordActionId);
            }

            // This result overrides any IsStatusOverlap values set inside the loop.
            var isOverlappingAllow = overlappingRecords.All(x => x.AllowServiceOverlap);
            if (!isOverlappingAllow)
            {
                statusDetail.IsStatusOverlap = true;
                overlappingRecords.ForEach(x => x.IsStatusOverlap = true);
            }
            else
            {
                statusDetail.IsStatusOverlap = false;
                overlappingRecords.ForEach(x => x.IsStatusOverlap = false);
            }
        }

        /// <summary>
        /// Adds the new status to both lists. For each updated record, it lists the one-day
        /// overlaps that intersect it: a record with an ID is not matched against itself, and a
        /// record without an ID is matched only against records with IDs. With an empty message it
        /// saves at once; otherwise the save waits for the user's confirmation.
        /// </summary>
        private async void ShowSingleOverlapConfirmation(List<CrewStatusDetailViewModel> oneDayOverlapingRecords,
            List<CrewStatusDetailViewModel> updatedRecords)
        {
            if (NewStatusDetail != null)
            {
                updatedRecords.Add(NewStatusDetail);
                oneDayOverlapingRecords.Add(NewStatusDetail);
            }
            var overlapMessage = new StringBuilder();
            var index = 0;
            var lastIndex = updatedRecords.Count - 1;
            foreach (var record in updatedRecords)
            {
                List<CrewStatusDetailViewModel> overlappingRecords;
                if (!string.IsNullOrWhiteSpace(record.CrewServiceDetailId))
                {

                    overlappingRecords = oneDayOverlapingRecords.Where(x => !Equals(x.CrewServiceDetailId, record.CrewServiceDetailId) &&
                                                                            (x.FromDate <= record.ToDate && record.FromDate <= x.ToDate) && x.IsOneDayOverlapPresent).ToList();
                }
                else
                {
                    overlappingRecords = oneDayOverlapingRecords.Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceDetailId) &&
                                                                            (x.FromDate <= record.ToDate && record.FromDate <= x.ToDate) && x.IsOneDayOverlapPresent).ToList();
                }

                if (overlappingRecords != null && overlappingRecords.Any())
                {
                    // Falls back to the offered status list when the record has no description of
                    // its own.
                    var newStatusDescription = !string.IsNullOrWhiteSpace(record.StatusDescription)
                        ? record.StatusDescription
                        : AddContactStatusList.FirstOrDefault(x => x.StatusId == record.StatusId).StatusDescription;
                    overlapMessage.Append(
                        $"{newStatusDescription} is overlap by one day with below recrods:\n");
                    // Pads descriptions to the longest non-blank one plus two. With 10 characters
                    // as the longest, every name is padded to 12 so the date columns line up.
                    var paddingLength = oneDayOverlapingRecords.Select(x => x.StatusDescription).Where(x => !string.IsNullOrWhiteSpace(x)).Max(x => x.Length) + 2;
                    foreach (var overlap in overlappingRecords)
                    {
                        var overlapStatusDescription = !string.IsNullOrWhiteSpace(overlap.StatusDescription)
                        ? overlap.StatusDescription
                        : AddContactStatusList.FirstOrDefault(x => x.StatusId == overlap.StatusId).StatusDescription;

                        overlapMessage.AppendFormat("{0}-  {1}  to  {2}\n",
                            overlapStatusDescription.PadRight(paddingLength),
                            overlap.FromDate.Value.ToString(Constants.ApplicationDateFormat),
                            overlap.ToDate.Value.ToString(Constants.ApplicationDateFormat));
                    }

                    // Separates the groups with a blank line, except after the last updated
                    // record.
                    if (index < lastIndex)
                    {
                        overlapMessage.AppendLine();
                    }
                }

                index++;
            }
            if (string.IsNullOrWhiteSpace(overlapMessage.ToString()))
            {
                await SaveAsync();
            }
            else
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    CancelButtonContent = "Cancel",
                    OkButtonContent = "Save",
                    Content = overlapMessage,
                    Closed = async returnValue =>
                    {
                        // Saves only when the user picks Save. Cancel leaves the form open and
                        // unsaved.
                        if (Equals(returnValue, true))
                        {
                            await SaveAsync();
                        }
                    },
                });
            }
        }

        /// <summary>
        /// When the new status has no dates and the active status has an end date, it fills in a
        /// default range. Active ending 10 Mar gives 11–12 Mar. In every other case the overlap
        /// flags are recomputed.
        /// </summary>
        private void OnNewStatusIdChanged()
        {
            if (NewStatusDetail != null && ActiveStatusDetail != null && ActiveStatusDetail.ToDate.HasValue &&
                !NewStatusDetail.FromDate.HasValue &&
                !NewStatusDetail.ToDate.HasValue)
            {
                NewStatusDetail.FromDate = ActiveStatusDetail.ToDate.Value.AddDays(1);
                NewStatusDetail.ToDate = ActiveStatusDetail.ToDate.Value.AddDays(2);
            }
            else
            {
                SetStatusOverlapFlag();
            }
        }

        /// <summary>
        /// Enabled when any part has changed, including ticked contact actions or a dirty
        /// availability form, and the context exists and is not busy.
        /// </summary>
        private bool CanSave()
        {
            return (((CrewContactedDetail != null && CrewContactedDetail.IsDirty) ||
                     (CrewAvailabilityDataInsert != null &&
                      CrewAvailabilityDataInsert.IsDirty) ||
                     (ScheduledContactsList != null && ScheduledContactsList.Any(x => x.IsDirty)) ||
                     (NewStatusDetail != null && NewStatusDetail.IsDirty) ||
                     (StatusHistoryList != null && StatusHistoryList.Any(x => x.IsDirty)) ||
                     (CrewContactType != null && CrewContactType.Any(x => x.IsSelected))) &&
                    NavigationContext != null && !NavigationContext.IsBusy);
        }

        /// <summary>
        /// Validation must pass first. If any row carries a one-day overlap, the save goes through
        /// the confirmation with the one-day rows and the dirty rows. Otherwise SaveAsync starts
        /// without being awaited.
        /// </summary>
        private void Save()
        {
            if (!Validate())
            {
                return;
            }

            if (StatusHistoryList != null && StatusHistoryList.Any(x => x.IsOneDayOverlapPresent))
            {
                ShowSingleOverlapConfirmation(StatusHistoryList.Where(x => x.IsOneDayOverlapPresent).ToList(), StatusHistoryList.Where(x => x.IsDirty).ToList());
                return;
            }

            _ = SaveAsync();
        }

        /// <summary>
        /// Gives the new status the crew ID and the rank from the header, and the contact the crew
        /// ID. Selected scheduled contacts that are cancelled and not yet attached are added to the
        /// contact entity, creating its list first if needed. The status list is then prepared for
        /// saving.
        /// </summary>
        private void SetSave()
        {
            if (_newStatusDetail != null)
            {
                NewStatusDetail.CrewId = _crewId;

                if (HeaderData != null && HeaderData.Entity != null)
                {
                    NewStatusDetail.RankId = HeaderData.Entity.RankId;
                }
            }

            if (_crewContactedDetail != null)
            {
                CrewContactedDetail.CrwId = _crewId;
                var selectedContacts = new List<CrewScheduledContactResponse>();
                selectedContacts = GetSelectedScheduledContacts();
                // The list is created only when there is something to add, so a contact with no
                // selection keeps a null list.
                if (selectedContacts != null && selectedContacts.Any() && CrewContactedDetail.Entity.CrewContactsScheduleds == null)
                {
                    CrewContactedDetail.Entity.CrewContactsScheduleds = new List<CrewScheduledContactResponse>();
                }

                if (selectedContacts != null && selectedContacts.Any())
                {
                    CrewContactedDetail.Entity.CrewContactsScheduleds.AddRange(selectedContacts.Where(x => x.CckCancelled && !CrewContactedDetail.Entity.CrewContactsScheduleds.Contains(x)).ToList());
                }
            }
            SetStatusListForSave();
        }

        /// <summary>
        /// The new and active merge runs first so that any row it adds is included when current
        /// statuses are recomputed.
        /// </summary>
        private void SetStatusListForSave()
        {
            UpdateNewAndActiveStatus();
            UpdateCurrentStatuses();
        }

        /// <summary>
        /// Every row that is not both onboard and current becomes history. When no current onboard
        /// row remains, the latest non-onboard row starting on or before today becomes current.
        /// Dirty rows then have their overlap flag cleared.
        /// </summary>
        private void UpdateCurrentStatuses()
        {
            if (_statusHistoryList == null)
            {
                return;
            }
            StatusHistoryList.Where(status => !status.IsStatusOnBoard || !status.IsCurrentStatus).ToList().ForEach(
                status => SetStatusAsHistoricalRecord(status));
            var offshoreCurrentStatus = GetOnShoreCurrentStatus();
            if (offshoreCurrentStatus != null)
            {
                offshoreCurrentStatus.IsCurrentStatus = true;
                offshoreCurrentStatus.SetActiveStatus = CrewServiceActiveStatus.Current;
            }
            if (StatusHistoryList != null && StatusHistoryList.Any())
            {
                StatusHistoryList.Where(x => x.IsDirty).ToList().ForEach(x => x.IsStatusOverlap = false);
            }
        }
        /// <summary>
        /// Returns null when a current onboard row exists. Example: non-onboard rows from 1 Jan and
        /// 1 Mar, with today 15 Feb, give the 1 Jan row.
        /// </summary>
        private CrewStatusDetailViewModel GetOnShoreCurrentStatus()
        {
            CrewStatusDetailViewModel offshoreCurrentStatus = null;
            if (_statusHistoryList != null && !_statusHistoryList.Any(x => x.IsCurrentStatus && x.IsStatusOnBoard))
            {
                offshoreCurrentStatus =
                    _statusHistoryList.Where(x => !x.IsStatusOnBoard)
                        .OrderByDescending(x => x.FromDate)
                        .Where(x => x.FromDate.HasValue &&
                                     x.FromDate.Value.Date <= DateTime.Now.Date)
                        .FirstOrDefault();
            }
            return offshoreCurrentStatus;
        }

        private void SetStatusAsHistoricalRecord(CrewStatusDetailViewModel status)
        {
            if (status != null)
            {
                status.IsCurrentStatus = false;
                status.SetActiveStatus = CrewServiceActiveStatus.History;
            }
        }

        /// <summary>
        /// Needs a status ID and both dates on the new status. If it has the same status as the
        /// active one and starts the day after it ends, the active record is widened instead.
        /// Otherwise the new status is added as a row.
        /// </summary>
        private void UpdateNewAndActiveStatus()
        {
            if (_newStatusDetail == null || string.IsNullOrWhiteSpace(_newStatusDetail.StatusId) ||
                    !_newStatusDetail.FromDate.HasValue || !_newStatusDetail.ToDate.HasValue)
            {
                return;
            }
            NewStatusDetail.IsStatusOverlap = false;
            if (ActiveStatusDetail != null && NewStatusDetail.StatusId.Equals(ActiveStatusDetail.StatusId) && ActiveStatusDetail.ToDate.HasValue &&
                NewStatusDetail.FromDate.Value.Date == ActiveStatusDetail.ToDate.Value.Date.AddDays(1))
            {
                // Example: active 1–10 Mar and new 11–20 Mar with the same status make the active
                // record 1–20 Mar. The new status is then not added to the list.
                ActiveStatusDetail.FromDate = ActiveStatusDetail.FromDate > NewStatusDetail.FromDate
                    ? NewStatusDetail.FromDate : ActiveStatusDetail.FromDate;
                ActiveStatusDetail.ToDate = ActiveStatusDetail.ToDate < NewStatusDetail.ToDate
                    ? NewStatusDetail.ToDate : ActiveStatusDetail.ToDate;
            }
            else if (_statusHistoryList != null && !_statusHistoryList.Contains(NewStatusDetail))
            {
                _statusHistoryList.Add(NewStatusDetail);
            }

            // An active record from beyond the first ten is added here so that GetDirtyStatuses
            // can include it.
            if (_isActiveRecordNotInTopTen && _statusHistoryList != null && !_statusHistoryList.Contains(ActiveStatusDetail))
            {
                _statusHistoryList.Add(ActiveStatusDetail);
            }
        }

        /// <summary>
        /// The contact is saved first. Availability is saved only if that succeeded and the form is
        /// dirty with a from-date. If the availability save fails, no success alert is shown and
        /// the dialog stays open, though the contact is already stored.
        /// </summary>
        private async Task SaveAsync()
        {
            SetSave();
            var isSaveSuccessful = await SaveCrewContactedDetails();
            // Check Crew Availability bock when there is changes on Form
            bool isCrewAvailabilityChanged = false;
            if (isSaveSuccessful && CrewAvailabilityDataInsert != null && CrewAvailabilityDataInsert.IsDirty && CrewAvailabilityDataInsert.FromDate.HasValue)
            {
                isSaveSuccessful = await SaveCrewAvailability();
                isCrewAvailabilityChanged = true;
            }

            if (isSaveSuccessful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, $"Success! A new contact for {HeaderData.FullName} has been created.");
                CloseAfterSave();
                // The caller's callback replaces the two broadcast messages, which go to the
                // parent context ID, or an empty ID when there is no parent.
                if (_updateShortSummaryPanel != null)
                    _updateShortSummaryPanel();
                else
                {
                    var contextId = NavigationContext != null && NavigationContext.ParentNavigationContext != null
                      ? NavigationContext.ParentNavigationContext.ID
                      : string.Empty;

                    Messenger.Default.Send(new EntityChangedMessage<CrewContactedDetail>(null, ChangeTypes.Save, contextId));
                    Messenger.Default.Send(new SelectionMessage<CrewSearchResultViewModel>(new CrewSearchResultViewModel(new EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult
                    {
                        CrewId = _crewId
                    }, NavigationContext)
                    { IsContractRefreshRequired = false }, contextId));
                }
                // Sent only when availability was saved. The constructor's registration means
                // other instances for the same crew reload their header.
                if (isCrewAvailabilityChanged)
                {
                    Messenger.Default.Send(new EntityChangedMessage<CrewAvailabilityNotificationMain>(CrewAvailabilityDataInsert.Entity, ChangeTypes.Save, NavigationContext.ID));
                }
            }
        }

        /// <summary>
        /// Uses the token created in SaveCrewContactedDetails. It returns false when cancelled or
        /// when there is no entity.
        /// </summary>
        private async Task<bool> SaveCrewAvailability()
        {
            var isSaveSuccessful = false;
            AddIsBusy();
            try
            {
                if (CrewAvailabilityDataInsert != null && CrewAvailabilityDataInsert.Entity != null)
                {
                    isSaveSuccessful = await VMService.DataService.CrewingDataserviceAPI.SaveCrewAvailability(CrewAvailabilityDataInsert.Entity, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return isSaveSuccessful;

        }

        /// <summary>
        /// Starts a new token for the save. On success it broadcasts the RefreshLeaveBalance
        /// message.
        /// </summary>
        private async Task<bool> SaveCrewContactedDetails()
        {
            var isSaveSuccessful = false;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                if (_crewContactedDetail != null)
                {
                    // Scheduled contacts and statuses may be passed as null when there are none.
                    // Selected contact actions are passed as an empty list when there are none.
                    isSaveSuccessful = await VMService.DataService.CrewingDataserviceAPI.SaveForCrewContactedDetail(CrewContactedDetail.Entity, GetDirtyActiveScheduledContacts(), GetDirtyStatuses(), GetSelectedContactActions(), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (isSaveSuccessful)
            {
                Messenger.Default.Send<bool>(true, "RefreshLeaveBalance");
            }
            return isSaveSuccessful;
        }

        /// <summary>
        /// One action entity per ticked contact type, carrying its identifier. The list is empty
        /// when nothing is ticked.
        /// </summary>
        private List<CrewContactActionDetailEntity> GetSelectedContactActions()
        {
            var selectedContactActions = new List<CrewContactActionDetailEntity>();
            if (CrewContactType != null && CrewContactType.Any(x => x.IsSelected))
            {
                foreach (var ccType in CrewContactType.Where(x => x.IsSelected).Select(x => x.Identifier).ToList())
                {
                    selectedContactActions.Add(new CrewContactActionDetailEntity
                    {
                        CCC_ID = ccType
                    });
                }
            }
            return selectedContactActions;
        }

        /// <summary>
        /// Returns the entities of non-cancelled dirty scheduled contacts, or null when there are
        /// none.
        /// </summary>
        private List<CrewScheduledContactResponse> GetDirtyActiveScheduledContacts()
        {
            var dirtyActiveContacts = new List<CrewScheduledContactResponse>();
            var dirtyContacts =
                _scheduledContactsList.Where(sc => !sc.CckCancelled && sc.IsDirty);
            if (dirtyContacts != null && dirtyContacts.Any())
            {
                foreach (var contact in dirtyContacts)
                {
                    dirtyActiveContacts.Add(contact.Entity);
                }

                return dirtyActiveContacts;
            }
            return null;
        }

        /// <summary>
        /// Returns the entities of the selected scheduled contacts, or null when none are selected.
        /// </summary>
        private List<CrewScheduledContactResponse> GetSelectedScheduledContacts()
        {

            if (_scheduledContactsList != null && _scheduledContactsList.Any(sc => sc.IsSelected))
            {
                var selectedScheduledContacts = new List<CrewScheduledContactResponse>();
                var selectedContacts =
                    _scheduledContactsList.Where(sc => sc.IsSelected);
                foreach (var contact in selectedContacts)
                {
                    if (contact.IsSelected)
                    {
                        selectedScheduledContacts.Add(contact.Entity);
                    }
                }

                return selectedScheduledContacts;
            }
            return null;
        }

        /// <summary>
        /// Returns the entities of the dirty rows only, or null when the list is missing or empty.
        /// </summary>
        private List<CrewStatusDetail> GetDirtyStatuses()
        {
            return _statusHistoryList != null && _statusHistoryList.Any() ? _statusHistoryList.Where(x => x.IsDirty).Select(x => x.Entity).ToList() : null;
        }

        /// <summary>
        /// With unsaved changes it asks before closing, and closes only on Yes. Otherwise it closes
        /// at once.
        /// </summary>
        private void Cancel()
        {
            if ((CrewContactedDetail != null && CrewContactedDetail.IsDirty) ||
                (ScheduledContactsList != null && ScheduledContactsList.Any(x => x.IsDirty)) ||
                (NewStatusDetail != null && NewStatusDetail.IsDirty) ||
                (StatusHistoryList != null && StatusHistoryList.Any(x => x.IsDirty)) ||
                (CrewContactType != null && CrewContactType.Any(x => x.IsSelected)))
            {
                var model = new DialogParameters
                {
                    Content = "Sorry! These contact details have not been saved.\nWould you like to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = returnValue =>
                    {
                        if (Equals(returnValue, true))
                        {
                            CloseAfterSave();
                        }
                    }
                };
                VMService.DialogService.Confirm(model);
            }
            else
            {
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Handler for the availability message. It reloads only for this crew and only while a
        /// navigation context exists.
        /// </summary>
        private async void UpdateAvailabilityHeaderDetails(EntityChangedMessage<CrewAvailabilityNotificationMain> message)
        {
            if (message != null && NavigationContext != null && message.Entity != null && message.Entity.CrewId == _crewId)
            {
                await GetAvailabilityDetails(CreateCurrentCancelationToken());
            }
        }

        /// <summary>
        /// A missing or cancelled result sets CrewAvailabilityData to null, which clears the header
        /// availability.
        /// </summary>
        private async Task GetAvailabilityDetails(CancellationToken token)
        {
            AddIsBusy();
            CrewAvailabilityNotificationMain availabilityData = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    availabilityData = await VMService.DataService.CrewingDataserviceAPI.GetCrewFirstAvailability(_crewId, token);
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (availabilityData != null)
            {
                CrewAvailabilityData = new CrewAvailabilityNotificationMainViewModel(availabilityData, NavigationContext, false);
            }
            else
            {
                CrewAvailabilityData = null;
            }
        }

        /// <summary>
        /// Replaces the list and count only when needs were found. Otherwise both keep their
        /// previous values.
        /// </summary>
        private async Task GetCrewsTrainingDetails(CancellationToken token)
        {
            List<CrewTrainingNeedDetail> tempTraingNeedsList = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    tempTraingNeedsList = await VMService.DataService.CrewingDataserviceAPI.GetTrainingNeedListByCrewId(_crewId, CrewTrainingNeedsFilter.FilterAll, token);
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (tempTraingNeedsList != null && tempTraingNeedsList.Any())
            {
                TraingNeedsList = tempTraingNeedsList;
                NumberOfTrainings = tempTraingNeedsList.Count;
            }
        }

        /// <summary>
        /// The collection is recreated before the call, so it is empty rather than null while
        /// loading or after a failure.
        /// </summary>
        private async Task GetCrewContactType(CancellationToken token)
        {
            List<Lookup> tempCrewContactType = null;
            CrewContactType = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            AddIsBusy();
            try
            {
                tempCrewContactType = await VMService.DataService.CrewingDataserviceAPI.GetCrewContactType(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (tempCrewContactType != null && tempCrewContactType.Any())
            {
                CrewContactType.AddRange(tempCrewContactType.Select(x => new LookupViewModel(x, NavigationContext)));
            }
        }


        /// <summary>
        /// Marks the context dirty only on the first tick. Each call recounts the selected contact
        /// types.
        /// </summary>
        private void SetNumberOfTasksSelected()
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
            CrewContactType.SelectedItemCount = CrewContactType.Where(x => x.IsSelected).Count();
        }
        /// <summary>
        /// Clears any existing rules, then requires a reason.
        /// </summary>
        private void CreatePropertyValidations()
        {
            ValidationRules.Clear();
            AddPropertyValidation<Lookup>(() => SelectedReason, () =>
            {
                if (SelectedReason == null)
                {
                    return "Reason cannot be blank.";
                }
                return null;
            });
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Cleans up and releases every child view model and list, clears the commands and
        /// callback, and removes the availability message registration before the base cleanup. The
        /// contract unit list is emptied but its reference is kept.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewContactedDetail != null)
            {
                _crewContactedDetail.Cleanup();
                _crewContactedDetail = null;
            }
            if (_reasonList != null)
            {
                _reasonList.Clear();
                _reasonList = null;
            }
            if (_contactedByLookup != null)
            {
                _contactedByLookup.Cleanup();
                _contactedByLookup = null;
            }
            if (_scheduledContactsList != null)
            {
                _scheduledContactsList.Cleanup();
                _scheduledContactsList = null;
            }
            if (_headerData != null)
            {
                _headerData.Cleanup();
                _headerData = null;
            }
            if (_addContactStatusList != null)
            {
                _addContactStatusList.Clear();
                _addContactStatusList = null;
            }
            if (_statusHistoryList != null)
            {
                _statusHistoryList.Cleanup();
                _statusHistoryList = null;
            }
            if (_newStatusDetail != null)
            {
                _newStatusDetail.Cleanup();
                _newStatusDetail = null;
            }
            if (_activeStatusDetail != null)
            {
                _activeStatusDetail.Cleanup();
                _activeStatusDetail = null;
            }
            if (_contractLengthUnitList != null)
            {
                _contractLengthUnitList.Clear();
            }
            if (_crewAvailabilityData != null)
            {
                _crewAvailabilityData.Cleanup();
                _crewAvailabilityData = null;
            }
            if (_crewAvailabilityDataInsert != null)
            {
                _crewAvailabilityDataInsert.Cleanup();
                _crewAvailabilityDataInsert = null;
            }
            if (CrewContactType != null)
            {
                CrewContactType.Clear();
                CrewContactType = null;
            }
            if (TraingNeedsList != null)
            {
                TraingNeedsList.Clear();
                TraingNeedsList = null;
            }
            if (_allStatusHistories != null)
            {
                _allStatusHistories.Clear();
                _allStatusHistories = null;
            }
            if (_crewMovementTypesResponses != null)
            {
                _crewMovementTypesResponses.Clear();
                _crewMovementTypesResponses = null;
            }
            if(_payPeriodDetails!=null)
            {
                _payPeriodDetails.Clear();
                _payPeriodDetails = null;
            }
            _currentStatusFromDate = null;
            _updateShortSummaryPanel = null;
            _saveCommand = null;
            _cancelCommand = null;
            _contactTasksCheckCommand = null;
            Messenger.Default.Unregister<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, UpdateAvailabilityHeaderDetails);
            base.Cleanup();
        }
        #endregion
    }
}

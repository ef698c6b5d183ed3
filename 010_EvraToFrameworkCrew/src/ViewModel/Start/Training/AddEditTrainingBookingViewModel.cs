/*
 * Drives the form for adding, editing or viewing one crew training booking, and keeps the crew's
 * planning service record in step with it. SetPropertiesAsync loads the course, event type,
 * movement type and current user lookups in parallel, wraps the booking, and restores provider,
 * course, event type, movement type and status from it while _isFirstTimeLoad holds back
 * user-driven side effects. Save validates the form, checks the start date against the extension
 * date that RefreshAsync loads, checks for overlapping training bookings, and asks
 * CanSaveCrewTrainingBookingAsync about overlapping service records. It then either opens the
 * overlap dialog or goes to CreateLinkedServiceRecordAsync, which decides whether to create,
 * modify, link or cancel a service record before SaveCrewTrainingBookingAsync stores the booking.
 * The fields _crewServiceRecords, _canSaveCrewTrainingBooking and _isValidatedServiceRecord carry
 * results from one step to the next, so these steps must run in that order.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.Reports.Data;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using System.Linq.Expressions;
using System.ComponentModel;
using CrewSearchResultViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Training
{
    /// <summary>
    /// One instance edits one booking at a time; SetPropertiesAsync must complete before Save,
    /// Cancel or the selection setters are used, because those reach into CrewTrainingBooking and
    /// its Entity without checking them.
    /// </summary>
    public class AddEditTrainingBookingViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Filled by GetCurrentUserDetailsAsync during GetDetailsAsync and left null when that call
        /// is cancelled; used to stamp Entity.UserId at load and to prefill the requested-by user
        /// when the status changes to requested after load.
        /// </summary>
        private User _user;

        #region --Public Properties --

        /// <summary>
        /// Service records of the booking's crew, filtered by Constant.ValidSasIdsList in
        /// GetCrewServiceDetailsAsync. SelectedCrewChanged sets it to null when the crew changes,
        /// and CanSaveCrewTrainingBookingAsync fetches it again whenever it is null or empty. The
        /// start date check, the service status on load and the active-link test in
        /// CreateLinkedServiceRecordAsync all read from it.
        /// </summary>
        private List<CrewServiceDetailResponse> _crewServiceRecords { get; set; }

        /// <summary>
        /// Receives the id returned by the booking save; it is invoked only after a non-blank id
        /// comes back, and after Cancel has already run.
        /// </summary>
        private Action<string> _refreshAfterSave;

        /// <summary>
        /// Invoked at the end of Cancel, which also runs after every successful save, so the owner
        /// sees both closing paths through this one callback.
        /// </summary>
        private Action _onCancleExecuted;

        /// <summary>
        /// Captured right after the booking is wrapped; IsTrainingDatesOrServiceStatusChanged
        /// compares the current start date with it to tell whether a linked service record needs
        /// updating.
        /// </summary>
        private DateTime? _trainingStartDateTimeOnLoad { get; set; }

        /// <summary>
        /// Paired with the start value above; a change to either date counts as a change.
        /// </summary>
        private DateTime? _trainingEndDateTimeOnLoad { get; set; }

        /// <summary>
        /// StsId of the service record that the booking's ServiceId points to at load, or null when
        /// there is no such record. While it is blank, choosing an event type also picks the
        /// matching movement type; once a linked record exists, the user's movement type is kept.
        /// </summary>
        private string _serviceStatusOnLoad { get; set; }

        /// <summary>
        /// Read only during SetPropertiesAsync, to map the stored TrainingProvider value to the two
        /// provider flags in edit and view modes.
        /// </summary>
        private List<TableAttribute> _trainingBookingProviderAttributeList;

        /// <summary>
        /// Result of the latest CanSaveCrewTrainingBookingAsync call.
        /// CreateLinkedServiceRecordAsync reads its OverlapTrainingServiceDetails both on the
        /// direct path and after the overlap dialog closes, so it must be assigned before either
        /// path runs.
        /// </summary>
        private CanAddCrewTrainingResponse _canSaveCrewTrainingBooking;

        /// <summary>
        /// Backing field that SetPropertiesAsync writes directly, so that restoring a stored
        /// provider runs none of the setter's side effects.
        /// </summary>
        private bool _isExternalProvider;
        /// <summary>
        /// Selecting the external provider writes 20 into the booking's TrainingProvider, the same
        /// value Save writes from this flag. Outside load, any assignment clears SelectedCourse.
        /// </summary>
        public bool IsExternalProvider
        {
            get
            {
                return _isExternalProvider;
            }

            set
            {

                // Set returns true only when the value actually changes, so the provider code is
                // written only on a real switch to true.
                if (Set(() => IsExternalProvider, ref _isExternalProvider, value))
                {
                    if (value)
                    {
                        CrewTrainingBooking.TrainingProvider = 20;
                    }
                    
                }

                // Runs whether or not the value changed; clearing SelectedCourse goes through its
                // setter, which also drops the certificate list.
                if (!_isFirstTimeLoad)
                {
                    SelectedCourse = null;
                }

            }
        }
        
        /// <summary>
        /// Written directly by SetPropertiesAsync, which sets it to true for a new booking so that
        /// Save later writes 10.
        /// </summary>
        private bool _isInternalProvider;
        /// <summary>
        /// Selecting the internal provider writes 10 into TrainingProvider; unlike the external
        /// flag, it leaves the selected course alone.
        /// </summary>
        public bool IsInternalProvider
        {
            get
            {
                return _isInternalProvider;
            }

            set
            {

                if (Set(() => IsInternalProvider, ref _isInternalProvider, value))
                {
                    if (value)
                    {
                        CrewTrainingBooking.TrainingProvider = 10;
                    }
                
                }
        
           }
        }

        private bool _isForTabView;

        public bool IsForTabView
        {
            get
            {
                return _isForTabView;
            }
            set
            {
                Set(() => IsForTabView, ref _isForTabView, value);
            }
        }

        /// <summary>
        /// Created in SetPropertiesAsync and limited to the Crew department; the user picked here
        /// reaches CrewTrainingBooking.RequestedBy through OnRequestedByUserChanged.
        /// </summary>
        private UserLookupControlViewModel _requestedByLookup;
        public UserLookupControlViewModel RequestedByLookup
        {
            get
            {
                return _requestedByLookup;
            }
            set
            {
                Set(() => RequestedByLookup, ref _requestedByLookup, value);
            }
        }

        /// <summary>
        /// Built the same way as RequestedByLookup; the user picked here reaches
        /// CrewTrainingBooking.BookedBy through OnBookByUserChanged.
        /// </summary>
        private UserLookupControlViewModel _bookedByLookup;
        public UserLookupControlViewModel BookedByLookup
        {
            get
            {
                return _bookedByLookup;
            }
            set
            {
                Set(() => BookedByLookup, ref _bookedByLookup, value);
            }
        }

        /// <summary>
        /// The selected course drives the certificate list: a non-null course starts a fetch, and
        /// null empties and drops the list.
        /// </summary>
        private CrewTrainingCourseDetail _selectedCourse;
        public CrewTrainingCourseDetail SelectedCourse
        {
            get
            {
                return _selectedCourse;
            }
            set
            {
                // Only a real change fetches or clears, so setting the same course again does not
                // reload its certificates.
                if (Set(() => SelectedCourse, ref _selectedCourse, value))
                {
                    if (value != null)
                    {
                        // GetCertificates is async void, so the setter returns before the fetch
                        // ends and CertificateList stays null until the result arrives.
                        GetCertificates(SelectedCourse.CourseId);
                    }
                    else
                    {
                        if (CertificateList != null)
                        {
                            CertificateList.Clear();
                            CertificateList = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wrapper around the booking entity that carries dirty tracking, validation rules and
        /// property change events; SetPropertiesAsync replaces it, and Cleanup disposes of it.
        /// </summary>
        private CrewTrainingBookingEventDetailsViewModel _crewTrainingBooking;
        public CrewTrainingBookingEventDetailsViewModel CrewTrainingBooking
        {
            get
            {
                return _crewTrainingBooking;
            }
            set
            {
                Set(() => CrewTrainingBooking, ref _crewTrainingBooking, value);
            }
        }

        /// <summary>
        /// Set only in SetPropertiesAsync, which then raises both mode properties; add mode is the
        /// case where neither IsInViewMode nor IsInEditMode is true.
        /// </summary>
        private OperationMode _operationMode;
        public bool IsInViewMode
        {
            get
            {
                return _operationMode == OperationMode.View;
            }
        }
        public bool IsInEditMode
        {
            get
            {
                return _operationMode == OperationMode.Edit;
            }
        }


        private bool _isExpanded;
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }


        /// <summary>
        /// Loaded by GetTraningCourseListAsync; SetPropertiesAsync matches the booking's CourseId
        /// against it to restore SelectedCourse.
        /// </summary>
        private List<CrewTrainingCourseDetail> _trainingCourseList;
        public List<CrewTrainingCourseDetail> TrainingCourseList
        {
            get
            {
                return _trainingCourseList;
            }
            set
            {
                Set(() => TrainingCourseList, ref _trainingCourseList, value);
            }
        }

        /// <summary>
        /// Loaded from the notification service; SetPropertiesAsync matches the booking's
        /// EventTypeId against the Id of each entry.
        /// </summary>
        private List<SeafarerEventTypesResponse> _seafarerEventTypeList;
        public List<SeafarerEventTypesResponse> SeafarerEventTypeList
        {
            get
            {
                return _seafarerEventTypeList;
            }
            set
            {
                Set(() => SeafarerEventTypeList, ref _seafarerEventTypeList, value);
            }
        }

        private SeafarerEventTypesResponse _selectedSeafarerEventType;
        /// <summary>
        /// Choosing an event type writes its Id into the booking, decides whether a service status
        /// can be chosen, and, on a booking with no linked service status at load, selects the
        /// movement type that has the same StsId.
        /// </summary>
        public SeafarerEventTypesResponse SelectedSeafarerEventType
        {
            get
            {
                return _selectedSeafarerEventType;
            }
            set
            {
                if (Set(() => SelectedSeafarerEventType, ref _selectedSeafarerEventType, value))
                {

                    // Both branches need the wrapper and its entity; when the booking is not
                    // loaded yet, only the selection itself changes.
                    if (CrewTrainingBooking != null && CrewTrainingBooking.Entity != null && value != null)
                    {
                        CrewTrainingBooking.EventTypeId = value.Id;
                    }
                    else if (CrewTrainingBooking != null && CrewTrainingBooking.Entity != null)
                    {
                        CrewTrainingBooking.EventTypeId = null;
                    }

                    // For example, an event type with a non-blank StsId turns
                    // CanModifyTrainingServiceStatus on, which makes the movement type required by
                    // AddValidationRules.
                    UpdateCanModifyTrainingServiceStatus(value);
                    // Only for bookings without a linked service record at load: for such a
                    // booking, the event type's StsId picks the movement type, or clears it when
                    // the event type has no StsId or no training-allowed movement type matches it.
                    if (string.IsNullOrWhiteSpace(_serviceStatusOnLoad))
                    {
                        UpdateSelectedSeriveMovementType(value?.StsId);
                    }
                }

                // Raised on every assignment, changed or not, because IsTotaraEventType is worked
                // out from this selection.
                RaisePropertyChanged(() => IsTotaraEventType);
            }
        }

        /// <summary>
        /// True only when an event type is selected and it carries a non-blank StsId; this flag
        /// drives the movement type validation, the success message wording and
        /// IsTrainingDatesOrServiceStatusChanged.
        /// </summary>
        private void UpdateCanModifyTrainingServiceStatus(SeafarerEventTypesResponse value)
        {
            CanModifyTrainingServiceStatus = value != null && !string.IsNullOrWhiteSpace(value.StsId);
        }

        /// <summary>
        /// Finds the first training-allowed movement type with the given StsId. The result is null
        /// when stsId is blank, when CrewMovementTypes is not loaded, or when nothing matches.
        /// </summary>
        private void UpdateSelectedSeriveMovementType(string stsId, bool updateInternally = false)
        {
            CrewMovementTypesResponse movementType = null;
            if (CrewMovementTypes != null && !string.IsNullOrWhiteSpace(stsId))
            {
                movementType = CrewMovementTypes.FirstOrDefault(x => x.StsId == stsId);
            }
            else
            {
                movementType = null;
            }
            //this is when coming for view of add edit and record is in edit mode then update internally
            if (!updateInternally)
            {
                // Going through the setter marks the navigation context dirty when the selection
                // changes, which enables Save.
                SelectedCrewMovementType = movementType;
            }
            else
            {
                // Writes the field and raises the change by hand, so the view updates during load
                // without the setter marking the form dirty.
                _selectedCrewMovementType = movementType;
                RaisePropertyChanged(() => SelectedCrewMovementType);
            }
        }

        /// <summary>
        /// Method to check if selected EventType is TOTARA or from Courses
        /// </summary>
        public bool IsTotaraEventType
        {
            get
            {
                // Also true when no event type is chosen at all; otherwise it compares the
                // selected Id with one fixed id.
                return SelectedSeafarerEventType == null || SelectedSeafarerEventType.Id == "SYST00000001";
            }
        }

        private List<TableAttribute> _attributeList;
        public List<TableAttribute> AttributeList
        {
            get
            {
                return _attributeList;
            }
            set
            {
                Set(() => AttributeList, ref _attributeList, value);
            }
        }

        /// <summary>
        /// Changing the status flows through SelectedStatusChanged, which copies the value into the
        /// booking and switches the booking's validation rules.
        /// </summary>
        private TableAttribute _selectedStatus;
        public TableAttribute SelectedStatus
        {
            get
            {
                return _selectedStatus;
            }
            set
            {
                if (Set(() => SelectedStatus, ref _selectedStatus, value))
                {
                    SelectedStatusChanged();
                }
            }
        }

        /// <summary>
        /// Set only by SelectedStatusChanged; while true, the booked-status validation rules stay
        /// on the booking.
        /// </summary>
        private bool _isBookedStatusSelected;
        public bool IsBookedStatusSelected
        {
            get
            {
                return _isBookedStatusSelected;
            }
            set
            {
                Set(() => IsBookedStatusSelected, ref _isBookedStatusSelected, value);
            }
        }

        /// <summary>
        /// Set only by SelectedStatusChanged; while true, the requested-status rules apply, and
        /// after load the requested-by user and RequestedOn are prefilled.
        /// </summary>
        private bool _isRequestedStatusSelected;
        public bool IsRequestedStatusSelected
        {
            get
            {
                return _isRequestedStatusSelected;
            }
            set
            {
                Set(() => IsRequestedStatusSelected, ref _isRequestedStatusSelected, value);
            }
        }

        /// <summary>
        /// True for the booked and request approved statuses; for other statuses, Save applies the
        /// from/to rules only when one of the dates is entered.
        /// </summary>
        private bool _isFromToDateRequired;
        public bool IsFromToDateRequired
        {
            get
            {
                return _isFromToDateRequired;
            }
            set
            {
                Set(() => IsFromToDateRequired, ref _isFromToDateRequired, value);
            }
        }

        /// <summary>
        /// Certificates for SelectedCourse; it is null while a fetch is running, when no course is
        /// selected, or after a cancelled fetch.
        /// </summary>
        private List<Lookup> _certificateList;
        public List<Lookup> CertificateList
        {
            get
            {
                return _certificateList;
            }
            set
            {
                Set(() => CertificateList, ref _certificateList, value);
            }
        }

        /// <summary>
        /// Created in SetPropertiesAsync with SelectedCrewChanged as its callback, so picking a
        /// crew resets that crew's service records and reloads the office details.
        /// </summary>
        private SeafarerLookupControlViewModel _crewLookup;
        public SeafarerLookupControlViewModel CrewLookup
        {
            get
            {
                return _crewLookup;
            }
            set
            {
                Set(() => CrewLookup, ref _crewLookup, value);
            }
        }

        /// <summary>
        /// Only the movement types whose IsAllowTraining is true, taken from
        /// _crewMovementTypesResponses; it is the list offered for the training service status.
        /// </summary>
        private List<CrewMovementTypesResponse> _crewMovementTypes;
        public List<CrewMovementTypesResponse> CrewMovementTypes
        {
            get
            {
                return _crewMovementTypes;
            }
            set
            {
                Set(() => CrewMovementTypes, ref _crewMovementTypes, value);
            }
        }

        private CrewMovementTypesResponse _selectedCrewMovementType;
        /// <summary>
        /// Besides storing the value, a change marks the navigation context dirty the first time,
        /// so a movement type change alone enables Save.
        /// </summary>
        public CrewMovementTypesResponse SelectedCrewMovementType
        {
            get
            {
                return _selectedCrewMovementType;
            }
            set
            {

                if (Set(() => SelectedCrewMovementType, ref _selectedCrewMovementType, value))
                {
                    // Skipped when the context is already dirty, so AddIsDirty is called once per
                    // dirty period rather than on every change.
                    if (NavigationContext != null && !NavigationContext.IsDirty)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Worked out by UpdateCanModifyTrainingServiceStatus from the selected event type;
        /// AddValidationRules, IsTrainingDatesOrServiceStatusChanged and the success messages read
        /// it.
        /// </summary>
        private bool _canModifyTrainingServiceStatus;
        public bool CanModifyTrainingServiceStatus
        {
            get
            {
                return _canModifyTrainingServiceStatus;
            }
            set
            {
                Set(() => CanModifyTrainingServiceStatus, ref _canModifyTrainingServiceStatus, value);
            }
        }

        /// <summary>
        /// Created on first use with no CanExecute condition; Cleanup nulls it, and the next read
        /// creates a new command.
        /// </summary>
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        /// <summary>
        /// CanSave is queried again each time RaiseCommandChanges runs, which happens when the
        /// navigation dirty flag changes and on every booking property change.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// The full, unfiltered movement type list. CanSaveCrewTrainingBookingAsync joins existing
        /// service records against it, so overlaps with movement types that do not allow training
        /// are still found and described.
        /// </summary>
        private List<CrewMovementTypesResponse> _crewMovementTypesResponses { get; set; }

        // storing serviceExtensionDate variable
        private DateTime _serviceExtensionDate = DateTime.Now.Date;

        #endregion

        #region --Public Methods --

        /// <summary>
        /// Creates an empty service record list and response and hooks the dirty flag to command
        /// refresh. It registers the form's three property validations here, while all lookups wait
        /// for SetPropertiesAsync.
        /// </summary>
        public AddEditTrainingBookingViewModel(INavigationContext context) : base("Add Booking", "Add Booking", context, null)
        {
            _canSaveCrewTrainingBooking = new CanAddCrewTrainingResponse();
            _crewServiceRecords = new List<CrewServiceDetailResponse>();

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += (sender, args) => RaiseCommandChanges();
            }
            AddValidationRules();
        }

        /// <summary>
        /// Null checks are needed because both commands are created on first use and set to null
        /// again by Cleanup.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Only the extension date is refreshed here; the booking itself and its lookups come in
        /// through SetPropertiesAsync.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            await GetServiceExtensionDays(GetCurrentCancellationToken());
        }

        /// <summary>
        /// _serviceExtensionDate MethodName: GetServiceExtensionDays 
        /// The method fetches the service extension days value set from configuration modules
        /// Then the value is added to the current date as the decided value of max service extension until what user can add training booking
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task GetServiceExtensionDays(CancellationToken token)
        {
            // Worked example: a setting of 5 gives today plus 5 days; a setting of 0, a negative
            // number, text that does not parse, or a cancelled call (settings stays null) leaves
            // the date at today.
            Dictionary<string, string> settings = null;
            int? serviceExtensionDays;
            serviceExtensionDays = default;
            // The busy counter is raised before the call and lowered in finally, so a cancelled
            // request still clears the busy state.
            AddIsBusy();
            try
            {
                settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(
                new List<string> { "GBL_MaxCrewServiceStartDateExtensionDays" }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (settings != null)
            {
                var value = settings.TryGetValueCustom("GBL_MaxCrewServiceStartDateExtensionDays");

                // A value that does not parse as an integer becomes 0, which the check below
                // treats the same as no extension.
                serviceExtensionDays = int.TryParse(value, out var parsed) ? (int?)parsed : 0;
            }
            // Only a positive number of days moves the limit; the result is a date with no time
            // part, and CheckIfStartDateValid compares the booking's start date against it.
            _serviceExtensionDate = (serviceExtensionDays.HasValue && serviceExtensionDays.Value > 0)
            ? DateTime.Now.Date.AddDays(serviceExtensionDays.Value)
            : DateTime.Now.Date;
        }

        /// <summary>
        /// MethodName: When user selects/replaces crew
        /// Description: Set new Crew Id and take mob office from crew
        /// </summary>
        /// <param name="selectedCrew"></param>
        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            // Nothing happens before a booking is loaded; a deselected crew or an empty entity
            // clears CrewId.
            if (CrewTrainingBooking != null)
            {
                string previousCrewId = CrewTrainingBooking.CrewId;
                CrewTrainingBooking.CrewId = selectedCrew != null && selectedCrew.Entity != null ? selectedCrew.Entity.CrewId : null;
                // Service records held for another crew no longer apply; they are fetched again at save.
                if (previousCrewId != CrewTrainingBooking.CrewId)
                {
                    _crewServiceRecords = null;
                }
                // The office lookup is started without awaiting it, so the office fields change
                // only when it finishes, and a Save started sooner sees the old values.
                _ = CrewMobOfficeDetailsAsync(CrewTrainingBooking.CrewId);
            }
        }

        /// <summary>
        /// Fills the booking's management office from the crew's first office entry, or clears the
        /// office fields when there is no crew or no result.
        /// </summary>
        private async Task CrewMobOfficeDetailsAsync(string crewId)
        {
            List<CrewMobOfficeDetails> response = null;
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                CrewMobOfficeDetailsRequest request = new CrewMobOfficeDetailsRequest()
                {
                    CrewIdList = new List<string> { crewId }
                };
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobOfficeDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // An empty, failed or cancelled lookup clears both fields, so the office shown never
            // belongs to a previous crew.
            if (response != null && response.Any())
            {
                CrewTrainingBooking.CrewManagementOfficeId = response.FirstOrDefault().CrewManagementOfficeId;
                CrewTrainingBooking.CrewManagementOfficeDesc = response.FirstOrDefault().CrewManagementOfficeDesc;
            }
            else
            {
                CrewTrainingBooking.CrewManagementOfficeId = null;
                CrewTrainingBooking.CrewManagementOfficeDesc = null;
            }
        }

        /// <summary>
        /// When User Changes a new Course then we fetch certificate of the course
        /// </summary>
        /// <param name="courseId"></param>
        public async void GetCertificates(string courseId)
        {
            await FetchCertificateListByCourseIdAsync(courseId);
        }
        private async Task FetchCertificateListByCourseIdAsync(string courseId)
        {
            // The list is cleared first so certificates of the previous course do not remain while
            // the new ones load; no fetch happens when no course is selected.
            CertificateList = null;
            if (SelectedCourse != null)
            {
                AddIsBusy();
                try
                {
                    CertificateList = await VMService.DataService.CrewingDataserviceAPI.GetCertificatesByCourseID(courseId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Method to get main lookup data for the training booking
        /// </summary>
        /// <returns></returns>
        private async Task GetDetailsAsync()
        {
            // All four loads share one token and run at the same time; each catches its own
            // cancellation, so WhenAll still completes and leaves the cancelled lists as they
            // were.
            CancellationToken token = GetCurrentCancellationToken();

            await Task.WhenAll(new Task[]
            {
                GetTraningCourseListAsync(token),
                GetSeafarerEventTypesAsync(token),
                GetCrewMovementTypesDetailsAsync(token),
                GetCurrentUserDetailsAsync()
            });
        }

        private async Task GetTraningCourseListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Called with a null course id; SetPropertiesAsync matches the booking's CourseId
                // against the returned list.
                TrainingCourseList = await VMService.DataService.CrewingDataserviceAPI.GetCrewTrainingCourseByCourseId(null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetSeafarerEventTypesAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The result becomes SeafarerEventTypeList, which the event type restore in
                // SetPropertiesAsync and the event type picker use.
                SeafarerEventTypeList = await VMService.DataService.CrewNotificationService.GetSeafarerEventTypes(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads one booking into the form; booking is null for a new record, in which case
        /// crewMobOffice can supply the crew and office. Steps are ordered: lookups first, then the
        /// wrapper, service records, course, provider, lookups, event type, movement type and
        /// status, and last the clean-state mark.
        /// </summary>
        public async Task SetPropertiesAsync(
            CrewTrainingBookingEventDetails crewTrainingBooking,
            OperationMode operationMode,
            List<TableAttribute> attributes,
            List<TableAttribute> trainingBookingAttributeList,
            Action<string> refreshAfterSave,
            Action onCancelExecuted = null,
            CrewMobOfficeDetails crewMobOffice = null)
        {
            // While true, switching provider does not clear the course, and a requested status
            // does not prefill the requested-by user or RequestedOn.
            _isFirstTimeLoad = true;
            if (CrewTrainingBooking != null)
            {
                // The previous wrapper is cleaned up before the lookups load, so a form that is
                // reused starts from nothing.
                CrewTrainingBooking.Cleanup();
                CrewTrainingBooking = null;
            }
            // Awaited before any matching below, because the course, event type and movement type
            // restores search the lists it loads.
            await GetDetailsAsync();

            // A copy is taken, so the Clear in Cleanup empties this copy and not the caller's
            // list.
            AttributeList = attributes != null ? attributes.ToList() : null;

            _operationMode = operationMode;
            RaisePropertyChanged(() => IsInEditMode);
            RaisePropertyChanged(() => IsInViewMode);

            _refreshAfterSave = refreshAfterSave;

            _onCancleExecuted = onCancelExecuted;
            _trainingBookingProviderAttributeList = trainingBookingAttributeList;

            // A new booking gets a fresh entity whose crew and office come from crewMobOffice, or
            // stay null when none is passed.
            CrewTrainingBooking = new CrewTrainingBookingEventDetailsViewModel(crewTrainingBooking ?? new CrewTrainingBookingEventDetails()
            {
                CrewId = crewMobOffice?.CrewId,
                CrewManagementOfficeId = crewMobOffice?.CrewManagementOfficeId,
                CrewManagementOfficeDesc = crewMobOffice?.CrewManagementOfficeDesc
            }, NavigationContext, false);

            // Recorded before any restore below can change the dates, so they reflect the stored
            // booking.
            _trainingStartDateTimeOnLoad = CrewTrainingBooking.StartDateTime;
            _trainingEndDateTimeOnLoad = CrewTrainingBooking.EndDateTime;

            // Service records are fetched only when the booking already names a crew; otherwise
            // the field keeps its current value.
            if (CrewTrainingBooking != null && CrewTrainingBooking.Entity != null && !string.IsNullOrWhiteSpace(CrewTrainingBooking.Entity.CrewId))
            {
                _crewServiceRecords = await GetCrewServiceDetailsAsync(CrewTrainingBooking.Entity.CrewId, GetCurrentCancellationToken());
            }

            // Example: the booking's ServiceId is S1 and the crew has a record S1 whose StsId is
            // T, so the status on load is T; with no ServiceId or no matching record it is null.
            string serviceStatus = _crewServiceRecords != null && CrewTrainingBooking.Entity != null && _crewServiceRecords.Any(x=>x.ServiceId == CrewTrainingBooking.Entity.ServiceId) ? _crewServiceRecords.FirstOrDefault(x => x.ServiceId == CrewTrainingBooking.Entity.ServiceId).StsId : null;
            _serviceStatusOnLoad = serviceStatus;

            // The course is restored by CourseId, or left null when the course is not in the list;
            // restoring it starts the certificate fetch.
            SelectedCourse = TrainingCourseList != null && TrainingCourseList.Any(x => x.CourseId == CrewTrainingBooking.CourseId) ?
                TrainingCourseList.FirstOrDefault(x => x.CourseId == CrewTrainingBooking.CourseId) : null;

            // Edit and view modes restore the provider from the list when one is given. A new
            // booking defaults to the internal provider.
            if ((IsInEditMode || IsInViewMode) && _trainingBookingProviderAttributeList != null && _trainingBookingProviderAttributeList.Any())
            {

                // A null TrainingProvider is compared as 0. When no attribute matches, both flags
                // keep their earlier values. The fields are set directly so the setters neither
                // write TrainingProvider nor clear the restored course.
                if (_trainingBookingProviderAttributeList.Any(x => x.BitValue == CrewTrainingBooking.TrainingProvider.GetValueOrDefault()))
                {
                    TableAttribute provider = _trainingBookingProviderAttributeList.FirstOrDefault(x => x.BitValue == CrewTrainingBooking.TrainingProvider.GetValueOrDefault());
                    _isInternalProvider = provider.BitValue == (long)TrainingBookingProvider.InternalTraining;
                    _isExternalProvider = provider.BitValue == (long)TrainingBookingProvider.ExternalTraining;
                    RaisePropertyChanged(() => IsInternalProvider);
                    RaisePropertyChanged(() => IsExternalProvider);
                }
            }
            else
            {
                // Set through the field, so TrainingProvider is not written here; Save writes 10
                // from this flag.
                _isInternalProvider = true;
                RaisePropertyChanged(() => IsInternalProvider);
            }

            // Any booking property change now refreshes whether Save can run.
            CrewTrainingBooking.PropertyChanged += TrainingBooking_PropertyChanged;

            RequestedByLookup = new UserLookupControlViewModel(
                NavigationContext,
                new List<UserDepartmentViewModel>
                {
                    new UserDepartmentViewModel(Departments.Crew, NavigationContext),
                },
                null, OnRequestedByUserChanged);

            // A stored requested-by user is shown only when the booking has a display name for it;
            // the id and the name come straight from the booking.
            if (RequestedByLookup != null && !string.IsNullOrWhiteSpace(CrewTrainingBooking.RequestedByDisplayName))
            {
                RequestedByLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>
                {
                    Entity = new UserSearchResponse
                    {
                        UserId = CrewTrainingBooking.RequestedBy,
                        UserName = CrewTrainingBooking.RequestedByDisplayName
                    }
                };
            }

            BookedByLookup = new UserLookupControlViewModel(
                NavigationContext,
                new List<UserDepartmentViewModel>
                {
                    new UserDepartmentViewModel(Departments.Crew, NavigationContext),
                },
                null, OnBookByUserChanged);

            // Same restore as for the requested-by user, using BookedBy and BookedByDisplayName.
            if (BookedByLookup != null && !string.IsNullOrWhiteSpace(CrewTrainingBooking.BookedByDisplayName))
            {
                BookedByLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>
                {
                    Entity = new UserSearchResponse
                    {
                        UserId = CrewTrainingBooking.BookedBy,
                        UserName = CrewTrainingBooking.BookedByDisplayName
                    }
                };
            }

            //Crew lookup with validation on selcting a crew
            CrewLookup = new SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true)
            {
                CanCheckClientCrewSearchRestrict = true
            };
            // The current user is stamped on the entity; it is null when loading the user was
            // cancelled.
            CrewTrainingBooking.Entity.UserId = _user != null ? _user.UserId : null;

            //set event type based on selected event type id from the booking
            _selectedSeafarerEventType = CrewTrainingBooking != null &&
                !string.IsNullOrWhiteSpace(CrewTrainingBooking.EventTypeId) && SeafarerEventTypeList != null &&
                SeafarerEventTypeList.Any(x => x.Id == CrewTrainingBooking.EventTypeId) ?
                SeafarerEventTypeList.First(x => x.Id == CrewTrainingBooking.EventTypeId) : null;
            // The event type was set through its field and is raised here, so its setter neither
            // rewrites EventTypeId nor overrides the movement type that is about to be restored
            // from the service status.
            RaisePropertyChanged(() => SelectedSeafarerEventType);
            UpdateCanModifyTrainingServiceStatus(_selectedSeafarerEventType);
            // The movement type comes from the linked record's status on load and is set
            // internally, so restoring it does not make the form dirty; with no linked record it
            // becomes null.
            UpdateSelectedSeriveMovementType(_serviceStatusOnLoad, updateInternally: true);

            //set selected status based on selected status value from the booking
            SelectedStatus = AttributeList == null || !CrewTrainingBooking.BookingStatusValue.HasValue ? null :
                AttributeList.FirstOrDefault(status => status.BitValue == CrewTrainingBooking.BookingStatusValue.Value);

            //mark the status as not dirty as these are lookups and we does not want save and cancel button to be enabled by default
            CrewTrainingBooking.SetStartMarkDirty();
            // Cleared only at the very end, so the status restore just above ran its rules without
            // prefilling the requested-by user or RequestedOn.
            _isFirstTimeLoad = false;
        }

        /// <summary>
        /// To set new crew for the training request
        /// </summary>
        /// <param name="crewId"></param>
        public void SetCrewId(string crewId)
        {
            // Only Entity.CrewId is written; SelectedCrewChanged does not run, so the service
            // records and office details are neither reset nor reloaded.
            if (CrewTrainingBooking != null && CrewTrainingBooking.Entity != null)
            {
                CrewTrainingBooking.Entity.CrewId = crewId;
            }
        }

        /// <summary>
        /// Copies the chosen status into the booking, sets the three status flags, and then adds or
        /// removes the matching validation rules on the booking.
        /// </summary>
        private void SelectedStatusChanged()
        {
            // With no status, the flags keep their last values and the rules below are applied
            // from them again.
            if (SelectedStatus != null)
            {
                // Writing only on a difference avoids a needless booking property change, which
                // would refresh the commands.
                if (CrewTrainingBooking != null && CrewTrainingBooking.BookingStatusValue != SelectedStatus.BitValue)
                {
                    CrewTrainingBooking.BookingStatusValue = SelectedStatus.BitValue;
                }
                IsBookedStatusSelected = SelectedStatus.BitValue == (int)CrewTrainingBookingStatus.Booked;
                IsRequestedStatusSelected = SelectedStatus.BitValue == (int)CrewTrainingBookingStatus.Requested;
                // Example: choosing Booked gives booked true, requested false and dates required
                // true, so the booked and from/to rules are added and the requested rules removed.
                IsFromToDateRequired = IsBookedStatusSelected || SelectedStatus.BitValue == (int)CrewTrainingBookingStatus.Request_Approved;
            }

            if (CrewTrainingBooking != null)
            {
                if (IsBookedStatusSelected)
                {
                    CrewTrainingBooking.AddValidationRulesForBookedStatus();
                }
                else
                {
                    CrewTrainingBooking.RemoveValidationRulesForBookedStatus();
                }

                if (IsRequestedStatusSelected)
                {
                    CrewTrainingBooking.AddValidationRulesForRequestedStatus();
                    // Only for a user-made change after load: the current user becomes the
                    // requested-by user, which also reaches RequestedBy through the lookup.
                    if (RequestedByLookup != null && !_isFirstTimeLoad)
                    {
                        RequestedByLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>
                        {
                            Entity = new UserSearchResponse
                            {
                                UserId = _user.UserId,
                                UserName = _user.UserDisplayName
                            }
                        };
                    }
                    // RequestedOn is set to today, with no time part, only when the user switches
                    // to requested, never while a stored booking is restored.
                    if (!_isFirstTimeLoad)
                    {
                        CrewTrainingBooking.RequestedOn = DateTime.Now.Date;
                    }
                }
                else
                {
                    CrewTrainingBooking.RemoveValidationRulesForRequestedStatus();
                }

                // For other statuses Save decides again, adding these rules when either date is
                // filled in.
                if (IsFromToDateRequired)
                {
                    CrewTrainingBooking.AddValidationRulesForFromToDate();
                }
                else
                {
                    CrewTrainingBooking.RemoveValidationRulesFromToDate();
                }

            }
        }

        /// <summary>
        /// The booking's RequestedBy follows the lookup; clearing the lookup clears it.
        /// </summary>
        private void OnRequestedByUserChanged(BaseScrollItem<UserSearchResponse> item)
        {
            if (CrewTrainingBooking != null)
            {
                CrewTrainingBooking.RequestedBy = item != null && item.Entity != null ? item.Entity.UserId : null;
            }
        }

        /// <summary>
        /// The booking's BookedBy follows the lookup; clearing the lookup clears it.
        /// </summary>
        private void OnBookByUserChanged(BaseScrollItem<UserSearchResponse> item)
        {
            if (CrewTrainingBooking != null)
            {
                CrewTrainingBooking.BookedBy = item != null && item.Entity != null ? item.Entity.UserId : null;
            }
        }

        /// <summary>
        /// Every booking property change re-queries CanSave through RaiseCommandChanges.
        /// </summary>
        private void TrainingBooking_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs inside GetDetailsAsync; the current user is read from the session data and kept in
        /// _user.
        /// </summary>
        private async Task GetCurrentUserDetailsAsync()
        {
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Three form-level rules: the event type and status rules read the booking values rather
        /// than the selections, and the movement type is required only while
        /// CanModifyTrainingServiceStatus is true.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedSeafarerEventType, () =>
            {
                if (CrewTrainingBooking != null && string.IsNullOrWhiteSpace(CrewTrainingBooking.EventTypeId))
                {
                    return "Event type cannot be blank.";
                }

                return null;
            });

            // Blank only when the booking has no BookingStatusValue, so a status restored at load
            // satisfies it.
            AddPropertyValidation(() => SelectedStatus, () => CrewTrainingBooking != null &&
            !CrewTrainingBooking.BookingStatusValue.HasValue ? "Booking status cannot be blank." : string.Empty);

            // The movement type is required only when the selected event type carries a service
            // status.
            AddPropertyValidation(() => SelectedCrewMovementType, () => SelectedCrewMovementType == null && CanModifyTrainingServiceStatus ?
            "Training service status cannot be blank" : string.Empty);
        }

        /// <summary>
        /// Looks for other training bookings of the crew whose date range touches this booking's
        /// range, with both ends inclusive.
        /// </summary>
        private async Task<bool> IsTrainingOverlapExistsAsync(CancellationToken token)
        {
            bool isTrainingOverlap = false;

            // A cancelled fetch returns null, which counts as no overlap.
            List<SeafarerCalenderEventDetailsResponse> crewTrainingBookingEventDetails = await LoadCrewTrainingsListAsync(token);

            if (crewTrainingBookingEventDetails != null)
            {
                // Example: this booking runs from day 5 to day 10 and another from day 10 to day
                // 12, so they overlap because both ends are inclusive. With a null date on this
                // booking the lifted comparison is false, and nothing overlaps.
                List<SeafarerCalenderEventDetailsResponse> overlappingServiceRecords =
                    crewTrainingBookingEventDetails.Where(record => record.StartDateTime <= CrewTrainingBooking.EndDateTime &&
                    record.EndDateTime >= CrewTrainingBooking.StartDateTime).ToList();

                // In edit the booking's own stored record is excluded by SerId, together with any
                // entry that has no Request.
                if (overlappingServiceRecords != null && overlappingServiceRecords.Any() && CrewTrainingBooking != null && !string.IsNullOrWhiteSpace(CrewTrainingBooking.SerId))
                {
                    // remove check for current record for case of modify where dates are changed and again saved again check for overlapping
                    // existing record of service join/leave overlapping an existing record will be shown that greys out ok button
                    overlappingServiceRecords = overlappingServiceRecords.Where(x => x.Request != null && x.Request.Id != CrewTrainingBooking.SerId).ToList();
                }
                isTrainingOverlap = overlappingServiceRecords != null && overlappingServiceRecords.Any();
            }
            return isTrainingOverlap;
        }

        /// <summary>
        /// Save command handler. The order of steps is fixed: provider, conditional date rules,
        /// form and booking validation, start date limit, training overlap, service record overlap,
        /// and then the dialog or the linked service step.
        /// </summary>
        private async void Save()
        {
            CancellationToken token = GetCurrentCancellationToken();

            // The external flag wins when both flags are set; with neither set, TrainingProvider
            // becomes null.
            CrewTrainingBooking.TrainingProvider = IsExternalProvider ? 20 : (IsInternalProvider ? 10 : (int?)null);

            // for statuses other than booked and approved the from/to dates are validated only when either of them is given
            if ((CrewTrainingBooking.BookingStatusValue != (int)CrewTrainingBookingStatus.Booked) &&
                (CrewTrainingBooking.BookingStatusValue != (int)CrewTrainingBookingStatus.Request_Approved))
            {
                // Example: a requested booking with only a start date gets the from/to rules, so
                // the missing end date is reported.
                if (CrewTrainingBooking.StartDateTime.HasValue || CrewTrainingBooking.EndDateTime.HasValue)
                {
                    CrewTrainingBooking.AddValidationRulesForFromToDate();
                }
                else
                {
                    CrewTrainingBooking.RemoveValidationRulesFromToDate();
                }
            }

            bool isValid = Validate();
            //Only proceed for save if only Model is valid else the controlling view model
            //the orientation viewmodel will not get the opportunity to display error messages.
            bool isVMValid = CrewTrainingBooking.Validate();

            if (isValid & isVMValid)
            {
                // Fails only when the linked record is the crew's current record, not in the
                // onboard list, and the start date is later than _serviceExtensionDate.
                bool isStartDateValid = CheckIfStartDateValid();
                if (!isStartDateValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                        string.Format("This training booking is linked to the current active onshore record, where the start date should be less than or equal to {0}.",
                        _serviceExtensionDate.ToString(Constants.ApplicationDateFormat)));
                    return;
                }
                // Checked before service records, so a clash with another training stops the save
                // before any service record query.
                bool isTrainingOverlapExists = await IsTrainingOverlapExistsAsync(token);
                if (isTrainingOverlapExists)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Training booking overlaps with existing training details");
                    return;
                }

                // Kept in the field, because CreateLinkedServiceRecordAsync reads it again, also
                // when it runs after the overlap dialog closes.
                _canSaveCrewTrainingBooking =
                    await CanSaveCrewTrainingBookingAsync(CrewTrainingBooking.Entity, token);
                // Any overlap detail sends the user to the overlap dialog, and OnDialogClose
                // continues only if they confirm.
                if (_canSaveCrewTrainingBooking != null && _canSaveCrewTrainingBooking.OverlapServiceDetails != null
                    && _canSaveCrewTrainingBooking.OverlapServiceDetails.Any())
                {
                    // When user hasn't encountered check box confirmation for overlapping against requested service records
                    VMService.ModuleNavigationService.Crew.NavigateToCrewTrainingOverlapServicesDialogView(NavigationContext, _canSaveCrewTrainingBooking, OnDialogClose);
                }
                else if (_canSaveCrewTrainingBooking != null && _canSaveCrewTrainingBooking.CanAddCrewTraining)
                {
                    // No overlapping service record blocks the booking, so the service record and
                    // booking step runs at once.
                    await CreateLinkedServiceRecordAsync(token);
                }
                else
                {
                    Cancel();
                }
            }
        }

        /// <summary>
        /// method to check if new value of start date is valid for crew linked with current record
        /// </summary>
        /// <returns></returns>
        private bool CheckIfStartDateValid()
        {
            // Nothing to check when the records, booking, entity or start date are missing, so the
            // start date is accepted.
            if (_crewServiceRecords == null || CrewTrainingBooking == null || CrewTrainingBooking.Entity == null || !CrewTrainingBooking.StartDateTime.HasValue)
            {
                return true;
            }

            // The linked record is found by ServiceId. Example: a current linked record, an
            // extension date of today plus 5 days and a start date of today plus 7 days fail the
            // check, while an onboard status or a non-current record passes.
            var isCurrentOnshoreService = _crewServiceRecords.FirstOrDefault(x => x.ServiceId == CrewTrainingBooking.Entity.ServiceId);

            // if the linked service is a current onshore record, the start date must not be after the extension date.
            // else allow
            return isCurrentOnshoreService == null || Constant.OnboardOverlapStatusList.Contains(isCurrentOnshoreService.StsId) || isCurrentOnshoreService.SasId != CrewServiceActiveStatus.Current.GetCachedKeyInt() || CrewTrainingBooking.StartDateTime.Value.Date <= _serviceExtensionDate;
        }

        /// <summary>
        /// Continues the save only when the dialog returns true, and takes a fresh token because
        /// the earlier one may have been replaced.
        /// </summary>
        private async void OnDialogClose(bool isSave)
        {
            if (isSave)
            {
                await CreateLinkedServiceRecordAsync(GetCurrentCancellationToken());
            }
        }
        /// <summary>
        /// Builds the overlap answer for Save: which of the crew's service records overlap the
        /// booking's dates, how each maps to a movement type, and whether all of them may overlap
        /// with the chosen movement type.
        /// </summary>
        private async Task<CanAddCrewTrainingResponse> CanSaveCrewTrainingBookingAsync(CrewTrainingBookingEventDetails trainingRequest, CancellationToken token)
        {
            // Fetched again when the crew changed or no records were held, so the check always
            // uses this crew's records.
            if (_crewServiceRecords == null || !_crewServiceRecords.Any())
            {
                _crewServiceRecords = await GetCrewServiceDetailsAsync(trainingRequest.CrewId, token);
            }

            CanAddCrewTrainingResponse response = new CanAddCrewTrainingResponse();

            // A service record is involved only when the event type carries a status or the
            // booking is already linked; with neither, the booking can be added without checks.
            bool isCreateService = SelectedSeafarerEventType != null && !string.IsNullOrWhiteSpace(SelectedSeafarerEventType.StsId);
            bool isLinkedService = !string.IsNullOrWhiteSpace(CrewTrainingBooking.Entity.ServiceId);

            if (_crewServiceRecords == null || !_crewServiceRecords.Any() || (!isCreateService && !isLinkedService))
            {
                response.CanAddCrewTraining = true;
                return response;
            }

            // Same inclusive overlap rule as for trainings; a booking without dates overlaps
            // nothing.
            List<CrewServiceDetailResponse> overlappingServiceRecords =
                _crewServiceRecords.Where(record => record.ServiceStartDate <= trainingRequest.EndDateTime &&
                record.ServiceEndDate >= trainingRequest.StartDateTime).ToList();

            // Same-status overlaps are kept apart so that a later step can merge into or link to
            // one of them instead of creating a duplicate. This reads
            // SelectedCrewMovementType.StsId and is empty when no movement type is selected.
            response.OverlapTrainingServiceDetails = _crewServiceRecords.Where(record => SelectedCrewMovementType != null && record.StsId == SelectedCrewMovementType.StsId &&
                record.ServiceStartDate <= trainingRequest.EndDateTime && record.ServiceEndDate >= trainingRequest.StartDateTime).ToList();
            // To take case of existing addEditServiceRecord in context of 'linking' not owned by same planning sts id
            // then not ignorant this existing service record as it Has to be 'modified' or taken on behalf of overlap service detail
            if (!string.IsNullOrWhiteSpace(CrewTrainingBooking.Entity.ServiceId))
            {
                // The booking's own linked record is removed, so editing a linked booking does not
                // report an overlap with itself.
                overlappingServiceRecords = overlappingServiceRecords.Where(x => x.ServiceId != CrewTrainingBooking.Entity.ServiceId).ToList();
            }
            if (overlappingServiceRecords == null || !overlappingServiceRecords.Any())
            {
                response.CanAddCrewTraining = true;
                return response;
            }

            // Inner join on StsId with the full movement type list; records whose status has no
            // movement type drop out. VesselId falls back to VesselInvoiceId, and LineupId uses
            // the leaver lineup for current records and the joiner lineup for the rest.
            List<TrainingOverlapServiceDetail> overlappingServiceDetails = overlappingServiceRecords.Join(_crewMovementTypesResponses,
                    srv  => srv.StsId,
                    mmt  => mmt.StsId,
                    (srv, mmt) =>  
            new TrainingOverlapServiceDetail
            {
                StsId = mmt?.StsId,
                ServiceStatusShortCode = mmt?.StatusShortCode,
                ServiceStatusDescription = mmt?.StatusDescription,
                ServiceActiveStatusId = (int?)srv?.SasId,
                ServiceStartDate = srv?.ServiceStartDate,
                ServiceEndDate = srv?.ServiceEndDate,
                PlanningStatusId = srv?.CsaId,
                IsAllowTraining = mmt?.IsAllowTraining ?? false,
                VesselId = srv != null ? (!string.IsNullOrWhiteSpace(srv.VesselId) ? srv.VesselId : srv.VesselInvoiceId) : null,
                LineupId = srv != null ? ((srv.SasId == System.Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Current)) 
                ? srv.LeaverLineupId : srv.JoinerLineupId)) : null,
                }).ToList();

            if (overlappingServiceDetails != null)
            {
                // Each overlap gets an AllowOverlap verdict against the newly chosen movement type
                // before it is added to the response.
                foreach (var serviceExisting in overlappingServiceDetails)
                {
                    if (response.OverlapServiceDetails == null)
                    {
                        response.OverlapServiceDetails = new List<TrainingOverlapServiceDetail>();
                    }
                    // Without a selected movement type there is no new type to compare, so the
                    // decision rests on ExtensionMethodsHelper.CanServiceDetailsOverlap alone.
                    var movementTypesServiceNew = _crewMovementTypesResponses?.FirstOrDefault(x => SelectedCrewMovementType != null && x.StsId == SelectedCrewMovementType.StsId);
                    var movementTypesServiceExisting = _crewMovementTypesResponses?.FirstOrDefault(x => x.StsId == serviceExisting.StsId);

                    // Example: the new and the existing record both have status T, so the overlap
                    // is allowed without asking the helper.
                    bool skipOverlapCheck = movementTypesServiceNew != null && movementTypesServiceExisting != null 
                        && !string.IsNullOrWhiteSpace(movementTypesServiceNew.StsId) && !string.IsNullOrWhiteSpace(movementTypesServiceExisting.StsId)
                        && movementTypesServiceNew.StsId == movementTypesServiceExisting.StsId;
                    // compare machinery
                    serviceExisting.AllowOverlap = skipOverlapCheck || ExtensionMethodsHelper.CanServiceDetailsOverlap(movementTypesServiceNew, movementTypesServiceExisting);

                    response.OverlapServiceDetails.Add(serviceExisting);
                }
                // set can add = true if all overlaps are allowed
                response.CanAddCrewTraining = overlappingServiceDetails.All(x => x.AllowOverlap);
                return response;
            }
            response.CanAddCrewTraining = true;
            return response;
        }

        /// <summary>
        /// Method to check if 2 datetimes (start date and end date) have same value as planning service and Id's are same
        /// We are also checking Id here to check if service is becoming invalid on changing training doesn't has any meaning
        /// </summary>
        /// <returns></returns>
        private bool IsTrainingDatesOrServiceStatusChanged()
        {
            // With unchanged dates and an already linked booking, only a movement type change on
            // an editable status counts. Example: status T at load and the user picks U, so the
            // result is true; picking T again gives false. An unlinked booking always gives true.
            if (CrewTrainingBooking != null && _trainingStartDateTimeOnLoad == CrewTrainingBooking.StartDateTime && _trainingEndDateTimeOnLoad == CrewTrainingBooking.EndDateTime
                && !string.IsNullOrWhiteSpace(CrewTrainingBooking.Entity.ServiceId))
            {
                return CanModifyTrainingServiceStatus && SelectedCrewMovementType != null && _serviceStatusOnLoad != SelectedCrewMovementType.StsId;
            }
            return CrewTrainingBooking != null;
        }

        /// <summary>
        /// True only while SetPropertiesAsync is restoring a booking; it keeps the setters and
        /// SelectedStatusChanged from acting as though the user had made the changes.
        /// </summary>
        private bool _isFirstTimeLoad;

        /// <summary>
        /// Chooses one of four paths: an active linked record is modified; a same-status overlap is
        /// merged into or linked to; a new service record is created or an unlinked one cancelled;
        /// or the booking is saved alone. Each path ends by saving the booking, directly or after a
        /// confirmation.
        /// </summary>
        private async Task CreateLinkedServiceRecordAsync(CancellationToken token)
        {
            #region --Local variables Initialisation --

            // Reset before the paths run; the validation helper sets it to true when it has
            // already finished or deferred the save.
            _isValidatedServiceRecord = false;
            string setId = null;
            var isLinkedServiceActive = false;
            // Service records are touched only when something relevant changed and the event type
            // carries a status.
            var isAddEditServiceRecord = IsTrainingDatesOrServiceStatusChanged() && SelectedSeafarerEventType != null &&
                !string.IsNullOrWhiteSpace(SelectedSeafarerEventType.StsId);
            // Crew details may be missing when the lookup fails or is cancelled; the save then
            // stops, so no service record is written without the crew's rank.
            var crewDetails = await GetCrewPersonalDetailsByCrewId(CrewTrainingBooking.Entity.CrewId, token);
            if (crewDetails == null)
            {
                return;
            }
            // A new or updated record always has the Future active status and takes the crew's
            // current rank as both its rank and its budgeted rank. StxId is set only when the
            // chosen movement type has the same status as the event type.
            CrewServiceDetailsEntity request = new CrewServiceDetailsEntity
            {
                CrwId = CrewTrainingBooking.Entity.CrewId,
                StsId = isAddEditServiceRecord && SelectedCrewMovementType != null ? SelectedCrewMovementType.StsId : null,
                StxId = isAddEditServiceRecord && SelectedCrewMovementType.StsId == SelectedSeafarerEventType.StsId ? SelectedSeafarerEventType.StxId : null,
                SasId = Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Future)),
                RnkId = crewDetails.RankId,
                RnkIdBudgeted = crewDetails.RankId
            };
            #endregion
            // update if id of record
            if (!string.IsNullOrWhiteSpace(CrewTrainingBooking.Entity.ServiceId))
            {
                // With a linked booking the request targets that record, so
                // SaveCrewServiceDetailAsync loads and updates it instead of creating a new one.
                request.SetId = CrewTrainingBooking.Entity.ServiceId;
            }
            // The link counts as active only when the linked id is among the crew's fetched
            // records, which are limited to Constant.ValidSasIdsList.
            isLinkedServiceActive = !string.IsNullOrWhiteSpace(request.SetId) && _crewServiceRecords != null && _crewServiceRecords.Any(x => x.ServiceId == request.SetId);

            #region --Active Status + Linking with add/edit record flow --
            // Linked to a fetched record and with a change to apply, so the linked record's dates
            // are updated after the user confirms.
            if (isLinkedServiceActive & isAddEditServiceRecord)
            {
                // The helper itself completes the cancelled and no-dates cases; the modify prompt
                // appears only when it leaves the flag false.
                await ValidateAndCreateTrainingBookingWithServiceRecordAsync(token, request, isLinkedServiceActive);
                // Checking before prompting because crew status validation message should be triggered i.e 
                // if crew's status is disposal or end contract then training request can't be raised
                if (_isValidatedServiceRecord)
                {
                    return;
                }
                VMService.DialogService.Confirm(CreateDialogParameters("This training will modify an existing service record. Would you like to continue?", async () =>
                {
                    // The dates are taken from the entity when the user confirms, so they are the
                    // dates validated in Save.
                    request.SetStartDate = CrewTrainingBooking.Entity.StartDateTime;
                    request.SetEndDate = CrewTrainingBooking.Entity.EndDateTime;
                    await SaveCrewServiceDetailAsync(request, token);
                    await SaveCrewTrainingBookingAsync(token);
                }));
            }
            #endregion--Active Status + Linking with add/edit record flow --
            #region --In Active Status but has Overlapping detail + Linking with add/edit record flow --
            else if (!isLinkedServiceActive & isAddEditServiceRecord && _canSaveCrewTrainingBooking.OverlapTrainingServiceDetails != null
                    && _canSaveCrewTrainingBooking.OverlapTrainingServiceDetails.Any())
            {
                // The same-status overlap with the latest end date is chosen as the merge target.
                var serviceRecord = _canSaveCrewTrainingBooking.OverlapTrainingServiceDetails
                    .OrderByDescending(x => x.ServiceEndDate).First();

                if (serviceRecord != null && CrewTrainingBooking.StartDateTime.HasValue && serviceRecord.ServiceStartDate.HasValue
                    && CrewTrainingBooking.EndDateTime.HasValue && serviceRecord.ServiceEndDate.HasValue)
                {
                    // The merged range covers both. Example: booking days 10 to 12 and record days
                    // 5 to 11 give days 5 to 12, so the record is modified; booking days 6 to 8
                    // inside days 5 to 11 leave the range unchanged, so the booking is only
                    // linked.
                    DateTime newStartDate = CrewTrainingBooking.StartDateTime.Value < serviceRecord.ServiceStartDate.Value ? CrewTrainingBooking.StartDateTime.Value : serviceRecord.ServiceStartDate.Value;
                    DateTime newEndDate = CrewTrainingBooking.EndDateTime.Value > serviceRecord.ServiceEndDate.Value ? CrewTrainingBooking.EndDateTime.Value : serviceRecord.ServiceEndDate.Value;

                    bool isOnlyLinkService = newStartDate == serviceRecord.ServiceStartDate.Value && newEndDate == serviceRecord.ServiceEndDate.Value;
                    // Below is to prevent if we don't face any dialog cases
                    await ValidateAndCreateTrainingBookingWithServiceRecordAsync(token, request, isLinkedServiceActive, isOnlyLinkService);
                    // Checking before prompting because crew status validation message should be triggered i.e 
                    // if crew's status is disposal or end contract then training request can't be raised
                    if (_isValidatedServiceRecord)
                    {
                        return;
                    }
                    string msg = isOnlyLinkService ? "This training will now be linked to an existing service record. Would you like to continue?" :
                        "This training will modify an existing service record. Would you like to continue?";
                    VMService.DialogService.Confirm(CreateDialogParameters(msg, async () =>
                    {
                        request.SetStartDate = newStartDate;
                        request.SetEndDate = newEndDate;
                        // The booking takes the overlapped record's id, so after this it is linked
                        // to that record.
                        CrewTrainingBooking.Entity.ServiceId = serviceRecord.ServiceId;
                        request.SetId = serviceRecord.ServiceId;

                        // A link-only case saves no service record, because its dates already
                        // cover the booking.
                        if (!isOnlyLinkService)
                        {
                            await SaveCrewServiceDetailAsync(request, token);
                        }
                        await SaveCrewTrainingBookingAsync(token);
                    }));
                }
                else if (CrewTrainingBooking.StartDateTime.HasValue && CrewTrainingBooking.EndDateTime.HasValue)
                {
                    // When the chosen record lacks dates, a cancelled booking is saved alone and
                    // any other booking gets a new service record.
                    if (CrewTrainingBooking.BookingStatusValue != (long)CrewTrainingBookingStatus.Cancelled)
                    {
                        request.SetStartDate = CrewTrainingBooking.Entity.StartDateTime;
                        request.SetEndDate = CrewTrainingBooking.Entity.EndDateTime;
                        // The id returned by the service save becomes the booking's ServiceId; a
                        // failed or cancelled save leaves it null.
                        string savedServiceId = await SaveCrewServiceDetailAsync(request, token);
                        setId = savedServiceId;
                        CrewTrainingBooking.Entity.ServiceId = setId;
                        await SaveCrewTrainingBookingAsync(token);
                    }
                    else
                    {
                        await SaveCrewTrainingBookingAsync(token);
                    }
                }
            }
            #endregion
            #region --In Active Status + Linking with add/edit record flow --
            else if (isAddEditServiceRecord && !isLinkedServiceActive)
            {
                // No active link and no same-status overlap: with both dates a new record is
                // created unless the booking is cancelled.
                if (CrewTrainingBooking.StartDateTime.HasValue && CrewTrainingBooking.EndDateTime.HasValue)
                {
                    // A cancelled booking creates no service record and is saved on its own.
                    if (CrewTrainingBooking.BookingStatusValue != (int)CrewTrainingBookingStatus.Cancelled)
                    {
                        request.SetStartDate = CrewTrainingBooking.Entity.StartDateTime;
                        request.SetEndDate = CrewTrainingBooking.Entity.EndDateTime;
                        // The new record's id links the booking, just as in the overlap path
                        // above.
                        string savedServiceId = await SaveCrewServiceDetailAsync(request, token);
                        setId = savedServiceId;

                        CrewTrainingBooking.Entity.ServiceId = setId;
                        await SaveCrewTrainingBookingAsync(token);
                    }
                    else
                    {
                        await SaveCrewTrainingBookingAsync(token);
                    }
                }
                else
                {
                    // to remove the existing record
                    // no from to date
                    if (isAddEditServiceRecord && !string.IsNullOrWhiteSpace(request.SetId))
                    {
                        // Reached when dates were removed from a booking that still carries a
                        // service id outside the fetched records; the record is marked cancelled
                        // only after confirmation.
                        VMService.DialogService.Confirm(CreateDialogParameters("By removing training From/To dates linked service record will get deleted. Would you like to continue?", async () =>
                        {
                            request.SetCancelled = true;
                            setId = await SaveCrewServiceDetailAsync(request, token);
                            // The booking keeps whatever id the cancel save returns, or null when
                            // that save failed.
                            CrewTrainingBooking.Entity.ServiceId = setId;
                            await SaveCrewTrainingBookingAsync(token);
                        }));
                    }
                    else
                    {
                        // Without dates and without a linked id there is no service record to
                        // touch, so only the booking is saved.
                        await SaveCrewTrainingBookingAsync(token);
                    }
                }
                
            }
            #endregion
            #region --In Active Status and doesn't have Overlapping detail + Not linking --
            else if (!isAddEditServiceRecord)
            {
                // No service change is needed, so the helper deals with the cancelled and no-dates
                // cases and otherwise only the booking is saved.
                await ValidateAndCreateTrainingBookingWithServiceRecordAsync(token, request, isLinkedServiceActive);
                if (_isValidatedServiceRecord)
                    return;
                await SaveCrewTrainingBookingAsync(token);
            }
            #endregion
        }

        /// <summary>
        /// True means the validation helper already saved the booking or opened a dialog that will,
        /// so the caller must stop.
        /// </summary>
        private bool _isValidatedServiceRecord;

        /// <summary>
        /// Handles the cases where the booking's state alone decides the save: a cancelled booking,
        /// or a booking without both dates. Any other case returns with the flag false, so the
        /// caller goes on with its own path.
        /// </summary>
        private async Task ValidateAndCreateTrainingBookingWithServiceRecordAsync(CancellationToken token, CrewServiceDetailsEntity request, bool isLinkedServiceActive, bool? isOnlyLinkService = default)
        {
            _isValidatedServiceRecord = false;
            //false means in validate the status with (cancelled and requested At) Onshore / not current
            bool isActiveStatus = string.IsNullOrWhiteSpace(request.SetId) || _crewServiceRecords == null || !_crewServiceRecords.Any(x => x.ServiceId == request.SetId)
                ? false : _crewServiceRecords.Where(x => x.ServiceId == request.SetId).First().ServiceActiveStatus == "true";
            // The linked record counts as active only when its ServiceActiveStatus text is "true";
            // with no id or no fetched match it is false. A cancelled booking on an active link is
            // saved alone, and otherwise deleting the link needs confirmation.
            if (CrewTrainingBooking.BookingStatusValue == (long)CrewTrainingBookingStatus.Cancelled)
            {
                if (isLinkedServiceActive)
                {
                    _isValidatedServiceRecord = true;
                    if (isActiveStatus)
                    {
                        // behalf of Overlapping and service detail matches we don't need to continue validation again
                        await SaveCrewTrainingBookingAsync(token);
                        return;
                    }
                    VMService.DialogService.Confirm(CreateDialogParameters("Cancelling training will delete the linked service record. Would you like to continue?", async () =>
                    {
                        request.SetCancelled = true;
                        await SaveCrewServiceDetailAsync(request, token);
                        await SaveCrewTrainingBookingAsync(token);
                    }));
                }
                else
                {
                    // Cancelled with no active link: there is no service record to cancel, so only
                    // the booking is saved.
                    _isValidatedServiceRecord = true;
                    await SaveCrewTrainingBookingAsync(token);
                }
            }
            else
            {
                // For a non-cancelled booking, the service record matters only when at least one
                // date is missing.
                bool isStartEndDatePresent = CrewTrainingBooking.StartDateTime.HasValue && CrewTrainingBooking.EndDateTime.HasValue;

                //if from to date doesn't exists and service doesn't have active status then no update of planning 
                if (!isStartEndDatePresent)
                {
                    _isValidatedServiceRecord = true;
                    // Without dates, a booking that is unlinked or linked to an active record is
                    // saved as is; a link to a non-active record must be cancelled after
                    // confirmation.
                    if (isActiveStatus || string.IsNullOrWhiteSpace(request.SetId))
                    {
                        await SaveCrewTrainingBookingAsync(token);
                        return;
                    }
                    VMService.DialogService.Confirm(CreateDialogParameters("By removing training From/To dates linked service record will get deleted. Would you like to continue?", async () =>
                    {
                        request.SetCancelled = true;
                        await SaveCrewServiceDetailAsync(request, token);
                        await SaveCrewTrainingBookingAsync(token);
                    }));
                }
                else if (isStartEndDatePresent)
                {
                    // With both dates present the helper does nothing, so the caller's own path
                    // creates or modifies the service record.
                    _isValidatedServiceRecord = false;
                }
            }
        }

        /// <summary>
        /// Builds a Yes/No confirmation; onConfirm runs only when the dialog closes with true, so
        /// No or a dismissal with any other value does nothing.
        /// </summary>
        private DialogParameters CreateDialogParameters(string content, Func<Task> onConfirm)
        {
            return new DialogParameters()
            {
                Content = content,
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async value =>
                {
                    if (Equals(value, true))
                    {
                        await onConfirm();
                    }
                }
            };
        }

        /// <summary>
        /// Stores the booking and closes the form. Any booking saved outside edit mode is marked as
        /// a new record, and the dates are stripped to their date part first.
        /// </summary>
        private async Task SaveCrewTrainingBookingAsync(CancellationToken token)
        {
            //Add value to fields which are not part of form cannot be set in a form
            if (!IsInEditMode)
            {
                CrewTrainingBooking.Entity.SourceId = (int)TrainingBookingRecordSourceTypes.NewRecord;
            }

            AddIsBusy();
            // Example: a start of 14:30 becomes midnight of the same day with an unspecified kind,
            // so the stored date does not move with time zone conversion.
            if (CrewTrainingBooking != null && CrewTrainingBooking.Entity != null)
            {
                CrewTrainingBooking.Entity.StartDateTime = DateCorrection(CrewTrainingBooking.Entity.StartDateTime);
                CrewTrainingBooking.Entity.EndDateTime = DateCorrection(CrewTrainingBooking.Entity.EndDateTime);
                CrewTrainingBooking.Entity.CompleteBy = DateCorrection(CrewTrainingBooking.Entity.CompleteBy);
            }

            string sceId = null;
            try
            {
                // A cancelled call leaves sceId null, which is reported as a failed save below.
                sceId = await VMService.DataService.CrewNotificationService.SaveCrewTrainingBooking(CrewTrainingBooking.Entity, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Success is reported only when an id came back and a refresh callback was given;
            // otherwise the warning below is shown.
            if (!string.IsNullOrWhiteSpace(sceId) && _refreshAfterSave != null)
            {
                // The wording mentions the service record whenever the event type carries a
                // status, whichever path actually ran.
                string trainingRecordAddedMsg = CanModifyTrainingServiceStatus ? string.Format("Success! Training booking detail {0} saved successfully.", "and service record") :
                    "Success! Training booking detail saved successfully.";

                string trainingRecordUpdatedMsg = CanModifyTrainingServiceStatus ? string.Format("Success! Training booking detail {0} updated successfully.", "and service record") :
                    "Success! Training booking detail updated successfully.";
                VMService.DialogService.AlertOnUI(MessageType.Information,
                    IsInEditMode ? trainingRecordUpdatedMsg : trainingRecordAddedMsg);
                //navigate back to grid view
                Cancel();
                // The refresh callback runs after Cancel has cleared the dirty flags and run the
                // cancel callback, and gets the saved booking's id.
                _refreshAfterSave.Invoke(sceId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to save training booking details.");
            }
        }

        /// <summary>
        /// Null stays null; any other value keeps only its date part, with an unspecified kind.
        /// </summary>
        private DateTime? DateCorrection(DateTime? value)
        {
            if (value.HasValue)
            {
                return DateTime.SpecifyKind(value.Value.Date, DateTimeKind.Unspecified);
            }
            return null;
        }

        /// <summary>
        /// Loads the stored service record by id; it returns null when the call is cancelled.
        /// </summary>
        private async Task<CrewServiceDetailsEntity> GetCrewServiceDetails(string serviceId, CancellationToken token)
        {
            AddIsBusy();
            CrewServiceDetailsEntity crewServiceDetail = null;
            try
            {
                crewServiceDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceDetail(token, serviceId);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return crewServiceDetail;
        }

        /// <summary>
        /// Save crew service detail post process add edit events of training
        /// </summary>
        /// <param name="request">service detail</param>
        /// <param name="token">async token</param>
        /// <returns>setId</returns>
        private async Task<string> SaveCrewServiceDetailAsync(CrewServiceDetailsEntity request, CancellationToken token)
        {
            // With a SetId that resolves to a stored record, a cancel request sets only its
            // cancelled flag, and any other request copies dates, StsId and StxId onto it.
            CrewServiceDetailsEntity entity = null;
            if (!string.IsNullOrWhiteSpace(request.SetId))
            {
                entity = await GetCrewServiceDetails(request.SetId, token);
            }

            if (entity != null)
            {
                if (request.SetCancelled)
                {
                    entity.SetCancelled = request.SetCancelled;
                }
                else
                {
                    entity.SetStartDate = request.SetStartDate;
                    entity.SetEndDate = request.SetEndDate;
                    entity.StsId = request.StsId;
                    entity.StxId = request.StxId;
                }

            }
            else
            {
                // When no stored record is found, the request itself is sent as a new record with
                // its SetId cleared, including a cancel request.
                request.SetId = null;
                entity = request;
            }
            // if it was a cancel and there was no linked record then no need to send separate request
            if (entity == null)
            {
                return null;
            }

            UpdateResponse<string> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceDetail(entity, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Returns the saved record's id, or null when the save failed or was cancelled.
            return result?.Result;
        }

        /// <summary>
        /// Get crew details by crewId
        /// </summary>
        /// <param name="crewId">crew to get details from</param>
        /// <param name="token">async token</param>
        /// <returns>CrewPersonalDetailsResponse crewDetails</returns>
        private async Task<CrewPersonalDetailsResponse> GetCrewPersonalDetailsByCrewId(string crewId, CancellationToken token)
        {
            // Asks for one crew and returns the first entry, or null when the call is cancelled or
            // returns nothing.
            CrewPersonalDetailsRequest request = new CrewPersonalDetailsRequest
            {
                CrewIDs = new List<string> { crewId }
            };
            List<CrewPersonalDetailsResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewAPI.GetCrewPersonalDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return response != null && response.Any() ? response.First() : null;
        }

        /// <summary>
        /// Method to call the crew service details with appropriate filters
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<List<CrewServiceDetailResponse>> GetCrewServiceDetailsAsync(string crewId, CancellationToken token)
        {
            List<CrewServiceDetailResponse> response = null;
            // Only service records whose active status is in Constant.ValidSasIdsList are
            // requested, without TBA records and also for inactive crews.
            CrewServiceDetailRequest crewServiceDetailRequest = new CrewServiceDetailRequest
            {
                CrewIds = new List<string> { crewId },
                SasIds = Constant.ValidSasIdsList,
                ExcludeTBARecords = true,
                IncludeInactiveCrews = true
            };
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(crewServiceDetailRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty call gives an empty list, which makes
            // CanSaveCrewTrainingBookingAsync fetch again on the next save.
            return response ?? new List<CrewServiceDetailResponse>();
        }

        /// <summary>
        /// To get all the crew movement types
        /// </summary>
        /// <returns></returns>
        private async Task GetCrewMovementTypesDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Read through the shared lookup cache; CrewMovementTypes is rebuilt only when a
                // list came back, so a cancelled call keeps the previous filtered list.
                _crewMovementTypesResponses = await ApiLookupCache.Instance.CrewPlanning.MovementTypes.GetAsync(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_crewMovementTypesResponses != null)
            {
                CrewMovementTypes = _crewMovementTypesResponses
                    .Where(x => x.IsAllowTraining)
                    .ToList();
            }
        }

        private async Task<List<SeafarerCalenderEventDetailsResponse>> LoadCrewTrainingsListAsync(CancellationToken token)
        {
            List<SeafarerCalenderEventDetailsResponse> crewTrainingBookingEventDetails = null;
            // Search is limited to this crew and the booking's date window and is flagged as an
            // overlap search; null dates are passed as they are.
            TrainingBookingSearchRequest request = new TrainingBookingSearchRequest
            {
                CrewIds = new List<string> { CrewTrainingBooking.CrewId },
                FromDate = CrewTrainingBooking.StartDateTime,
                ToDate = CrewTrainingBooking.EndDateTime,
                IsFetchForOverlappingRecords = true
            };
            AddIsBusy();
            try
            {
                crewTrainingBookingEventDetails = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(token, request);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Null after a cancelled call, which IsTrainingOverlapExistsAsync treats as no
            // overlap.
            return crewTrainingBookingEventDetails;
        }
        private bool CanSave()
        {
            // Save is enabled only for a loaded booking that is dirty, either on the booking
            // wrapper or on the navigation context.
            return CrewTrainingBooking != null &&
                (CrewTrainingBooking.IsDirty ||
                (NavigationContext != null && NavigationContext.IsDirty));
        }

        private void Cancel()
        {
            // Both dirty flags are cleared first, so the Save command turns off before the owner's
            // callback runs.
            ClearIsDirty();
            if (CrewTrainingBooking != null)
            {
                CrewTrainingBooking.ClearIsDirty();
            }
            // Collapsing the form happens on every close, including the one after a successful
            // save.
            IsExpanded = false;

            if (_onCancleExecuted != null)
            {
                _onCancleExecuted();
            }
        }

        #endregion  

        /// <summary>
        /// Empties and drops lists, lookups and callbacks. SelectedSeafarerEventType and
        /// SelectedCrewMovementType are set through their setters, so their side effects still run:
        /// the first clears the booking's EventTypeId while the booking still exists, and the
        /// second can mark the context dirty.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewServiceRecords != null)
            {
                _crewServiceRecords.Clear();
                _crewServiceRecords = null;
            }
            _canSaveCrewTrainingBooking = null;
            // Runs before the booking wrapper is cleaned up below, so the setter can still write
            // to it.
            SelectedSeafarerEventType = null;
            _cancelCommand = null;
            _saveCommand = null;

            if (_trainingCourseList != null)
            {
                _trainingCourseList.Clear();
                _trainingCourseList = null;
            }

            if (_attributeList != null)
            {
                _attributeList.Clear();
                _attributeList = null;
            }

            if (_selectedStatus != null)
            {
                _selectedStatus = null;
            }

            if (_seafarerEventTypeList != null)
            {
                _seafarerEventTypeList.Clear();
                _seafarerEventTypeList = null;
            }


            // The wrapper's own Cleanup runs before the field is dropped, so its resources are
            // released too.
            if (_crewTrainingBooking != null)
            {
                _crewTrainingBooking.Cleanup();
                _crewTrainingBooking = null;
            }

            if (_user != null)
            {
                _user = null;
            }

            if (_refreshAfterSave != null)
            {
                _refreshAfterSave = null;
            }

            if (_onCancleExecuted != null)
            {
                _onCancleExecuted = null;
            }

            if (_selectedCourse != null)
            {
                _selectedCourse = null;
            }

            // The user lookups and the crew lookup each get their own Cleanup call before their
            // fields are dropped.
            if (_requestedByLookup != null)
            {
                _requestedByLookup.Cleanup();
                _requestedByLookup = null;
            }

            if (_bookedByLookup != null)
            {
                _bookedByLookup.Cleanup();
                _bookedByLookup = null;
            }

            if (_certificateList != null)
            {
                _certificateList.Clear();
                _certificateList = null;
            }

            if (_crewLookup != null)
            {
                _crewLookup.Cleanup();
                _crewLookup = null;
            }

            if (CrewMovementTypes != null)
            {
                CrewMovementTypes = null;
            }

            if (SelectedCrewMovementType != null)
            {
                SelectedCrewMovementType = null;
            }

            if (_crewMovementTypesResponses != null)
            {
                _crewMovementTypesResponses.Clear();
                _crewMovementTypesResponses = null;
            }
            // The base cleanup runs last, after every field of this class is released.
            base.Cleanup();
        }
    }
}

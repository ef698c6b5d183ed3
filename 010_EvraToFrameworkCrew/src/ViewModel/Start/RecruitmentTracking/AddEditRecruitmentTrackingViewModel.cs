/*
 * Drives a screen that adds or edits one crew recruitment tracking record. RefreshAsync reads a
 * crew id, a tracking id and a save callback from its parameter dictionary. It then loads
 * recruitment cells, currencies, status options, the crew header, linked recruitment requests and
 * the tracking details, running the last three in parallel. Picking a crew in add mode repeats
 * that load and undoes the pick when the crew already has a tracking record. Selection setters,
 * child view models and the navigation context feed the dirty state that CanSave reads. Save
 * builds one request, then uploads pending attachments against the returned id, invokes the
 * callback and closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Start;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    /// <summary>
    /// Owns the child view models (lookups, tracking details, service record, memo) and the lists
    /// bound to the screen, and releases them in Cleanup.
    /// </summary>
    public class AddEditRecruitmentTrackingViewModel : BaseNavigationViewModel
    {
        #region [Private]
        private bool _isEditMode = false;
        /// <summary>
        /// Set when the screen opens with a fixed crew in add mode; it makes SelectedCrewChanged
        /// ignore later crew picks.
        /// </summary>
        private bool _isFromRecruitmentTab = false;
        /// <summary>
        /// Receives the saved tracking id and whether the save was an edit; it is supplied through
        /// the "Action" parameter and called after every successful save.
        /// </summary>
        private Action<string, bool> _onAddEditSaved;
        /// <summary>
        /// True when no crew id was passed in, meaning the user picks the crew through CrewLookup.
        /// </summary>
        private bool _canChangeCrew = false;
        /// <summary>
        /// Crew the record belongs to; every load, link, memo and attachment step reads it, and
        /// ClearDataOnCrewChanged resets it to null.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Non-blank only when an existing record is edited; RefreshAsync derives IsEditMode from
        /// it.
        /// </summary>
        private string _trackingId;
        private AttachmentParameter _attachmentParameter;
        /// <summary>
        /// Stays null until the attachment dialog returns a non-empty collection; these files are
        /// only uploaded after the record is saved.
        /// </summary>
        private AttachmentEditableCollectionViewModel _attachmentCollection;
        private string _addAttachmentContent = "Add Attachment";
        /// <summary>
        /// Read from a security key in Initialise and passed to the status list call, which decides
        /// which statuses are offered.
        /// </summary>
        private bool _isFetchAllRecruitmentTrackingStatus;
        private MemoViewModel _memo;
        private SpecialisedObservableCollection<CrewRecruitmentTrackingStatusDetailsResponse> _recruitmentTrackingStatusList;
        private CrewRecruitmentTrackingStatusDetailsResponse _selectedStatus;
        private CompanyLookupControlViewModel _clientLookup;
        private SeafarerLookupControlViewModel _crewLookup;
        private CrewSummaryHeaderWrapper _crewHeaderData;
        private List<CrewPoolDetails> _recruiterCellList;
        private CrewPoolDetails _selectedRecruiterCell;
        private SpecialisedObservableCollection<CrewPoolUserDetail> _recruitersDetailList;
        private CrewPoolUserDetail _selectedRecruiterDetail;
        private SpecialisedObservableCollection<LinkedRRDetailForCrewResponse> _linkedRecruitmentRequestList;
        private CrewRecruitmentTrackingDetailsViewModel _recruitmentTracking;
        private CrewServiceRecordViewModel _crewServiceRecord;
        private bool _isUnlockedTrackingStatus;
        private DateTime? _availableFrom;
        private List<Lookup> _currencyList;
        private RelayCommand _saveCommand;
        private RelayCommand _addAttachmentCommand;
        private RelayCommand _linkServiceCommand;
        #endregion

        #region [Getter Setter]
        public MemoViewModel Memo
        {
            get
            {
                return _memo;
            }
            set
            {
                Set(() => Memo, ref _memo, value);
            }
        }

        public SpecialisedObservableCollection<CrewRecruitmentTrackingStatusDetailsResponse> RecruitmentTrackingStatusList
        {
            get
            {
                return _recruitmentTrackingStatusList;
            }
            set
            {
                Set(() => RecruitmentTrackingStatusList, ref _recruitmentTrackingStatusList, value);
            }
        }

        /// <summary>
        /// The chosen status; validation rejects a null value, and Save sends its StatusId
        /// converted to an int.
        /// </summary>
        public CrewRecruitmentTrackingStatusDetailsResponse SelectedStatus
        {
            get
            {
                return _selectedStatus;
            }
            set
            {
                if (Set(() => SelectedStatus, ref _selectedStatus, value))
                {
                    // Only counts as an edit once IsDataLoaded is set, so the status picked while
                    // the lists are filled does not mark the screen dirty.
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        public CompanyLookupControlViewModel ClientLookup
        {
            get
            {
                return _clientLookup;
            }
            set
            {
                Set(() => ClientLookup, ref _clientLookup, value);
            }
        }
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
        public bool IsEditMode
        {
            get
            {
                return _isEditMode;
            }
            set
            {
                Set(() => IsEditMode, ref _isEditMode, value);
            }
        }
        public CrewSummaryHeaderWrapper CrewHeaderData
        {
            get
            {
                return _crewHeaderData;
            }
            set
            {
                Set(() => CrewHeaderData, ref _crewHeaderData, value);
            }
        }
        public List<CrewPoolDetails> RecruiterCellsList
        {
            get
            {
                return _recruiterCellList;
            }
            set
            {
                Set(() => RecruiterCellsList, ref _recruiterCellList, value);
            }
        }
        /// <summary>
        /// Changing the cell reloads the recruiters that belong to it.
        /// </summary>
        public CrewPoolDetails SelectedRecruiterCell
        {
            get
            {
                return _selectedRecruiterCell;
            }
            set
            {
                if (Set(() => SelectedRecruiterCell, ref _selectedRecruiterCell, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }

                    // The reload task is discarded so the setter returns at once; the recruiter
                    // list fills in and selects its recruiter whenever the call completes.
                    _ = OnSelectedRecruiterCellChanged(value);
                    RaiseCommandChanges();
                }
            }
        }
        public SpecialisedObservableCollection<CrewPoolUserDetail> RecruitersDetailList
        {
            get
            {
                return _recruitersDetailList;
            }
            set
            {
                Set(() => RecruitersDetailList, ref _recruitersDetailList, value);
            }
        }
        public CrewPoolUserDetail SelectedRecruiterDetail
        {
            get
            {
                return _selectedRecruiterDetail;
            }
            set
            {
                if (Set(() => SelectedRecruiterDetail, ref _selectedRecruiterDetail, value))
                {
                    // A change counts as an edit only when it departs from the stored recruiter.
                    // Example: with RecruiterId "u1", GetRecruitersAsync selecting user "u1" is
                    // not dirty, while the user choosing "u2" is. Clearing to null is dirty only
                    // after load and when a recruiter was recorded. This reads
                    // RecruitmentTracking.RecruiterId, so RecruitmentTracking must be non-null
                    // whenever this value is set after load.
                    if ((IsDataLoaded && value == null && RecruitmentTracking.RecruiterId != null) || (value != null && value.UserId != RecruitmentTracking.RecruiterId))
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        public SpecialisedObservableCollection<LinkedRRDetailForCrewResponse> LinkedRecruitmentRequestList
        {
            get
            {
                return _linkedRecruitmentRequestList;
            }
            set
            {
                Set(() => LinkedRecruitmentRequestList, ref _linkedRecruitmentRequestList, value);
            }
        }
        public CrewRecruitmentTrackingDetailsViewModel RecruitmentTracking
        {
            get
            {
                return _recruitmentTracking;
            }
            set
            {
                Set(() => RecruitmentTracking, ref _recruitmentTracking, value);
            }
        }
        /// <summary>
        /// Holds the linked service; it starts empty in Initialise and is replaced by
        /// GetServiceDetails, which may set it to null when nothing is found.
        /// </summary>
        public CrewServiceRecordViewModel CrewServiceRecord
        {
            get { return _crewServiceRecord; }
            set
            {
                if (Set(() => CrewServiceRecord, ref _crewServiceRecord, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool CanChangeCrew
        {
            get
            {
                return _canChangeCrew;
            }

            set
            {
                Set(() => CanChangeCrew, ref _canChangeCrew, value);
            }
        }

        public string AddAttachmentContent
        {
            get
            {
                return _addAttachmentContent;
            }
            set
            {
                Set(() => AddAttachmentContent, ref _addAttachmentContent, value);
            }
        }
        /// <summary>
        /// Bound as the lock on the status choice; it is always true in add mode, and in edit mode
        /// it may depend on a permission.
        /// </summary>
        public bool IsUnlockedTrackingStatus
        {
            get
            {
                return _isUnlockedTrackingStatus;
            }

            set
            {
                Set(() => IsUnlockedTrackingStatus, ref _isUnlockedTrackingStatus, value);
            }
        }
        /// <summary>
        /// Seeded from the crew header; after load an edit marks the screen dirty, and Save uses it
        /// to decide whether PreferredOnboard is sent.
        /// </summary>
        public DateTime? AvailableFrom
        {
            get
            {
                return _availableFrom;
            }
            set
            {
                if (Set(() => AvailableFrom, ref _availableFrom, value) && IsDataLoaded)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        public List<Lookup> CurrencyList
        {
            get
            {
                return _currencyList;
            }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        /// <summary>
        /// Created on first use; CanSave is re-queried each time RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand AddAttachmentCommand
        {
            get
            {
                return _addAttachmentCommand ??
                       (_addAttachmentCommand = new RelayCommand(AddAttachment));
            }
        }

        /// <summary>
        /// Enabled only while a crew id is known.
        /// </summary>
        public RelayCommand LinkServiceCommand
        {
            get
            {
                return _linkServiceCommand ??
                       (_linkServiceCommand = new RelayCommand(LinkService, CanLinkService));
            }
        }
        #endregion
        #region [Constructor]
        /// <summary>
        /// Starts with the add title; RefreshAsync switches the title to "Edit Recruitment" when a
        /// tracking id is given.
        /// </summary>
        public AddEditRecruitmentTrackingViewModel() : base("Add Recruitment", "Add Recruitment", new ResourceIcon(""))
        {
        }
        #endregion

        #region [Async]
        /// <summary>
        /// Empties or creates the recruiter list first, so the recruiters of the old cell never
        /// remain beside the new ones; a null cell just leaves the list empty.
        /// </summary>
        private async Task OnSelectedRecruiterCellChanged(CrewPoolDetails crewPool)
        {
            if (RecruitersDetailList != null && RecruitersDetailList.Any())
            {
                RecruitersDetailList.Reset();
            }
            else if (RecruitersDetailList == null)
            {
                RecruitersDetailList = new SpecialisedObservableCollection<CrewPoolUserDetail>();
            }
            if (crewPool != null)
            {
                await GetRecruitersAsync(crewPool.CrewPoolId);
            }
        }

        /// <summary>
        /// Loads all recruitment cells. A cancelled call or an empty result leaves the current list
        /// untouched.
        /// </summary>
        private async Task GetRecruiterCellList(CancellationToken token = new CancellationToken())
        {
            List<CrewPoolDetails> result = null;
            AddIsBusy();
            try
            {
                // Only the RecruitmentCell pool type is requested; the second argument is passed
                // as null.
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType> { CrewPoolType.RecruitmentCell },
                                                                                                          null,
                                                                                                          token);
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
                if (RecruiterCellsList != null && RecruiterCellsList.Any())
                {
                    RecruiterCellsList.Clear();
                }
                // Replaces the list with a new instance so the bound property raises a change.
                RecruiterCellsList = result.Select(x => x).ToList();
                if (RecruiterCellsList != null && RecruiterCellsList.Any() && RecruitmentTracking != null)
                {                   
                    // Re-selects the cell stored on the current tracking record, or none when no
                    // cell matches.
                    SelectedRecruiterCell = RecruiterCellsList.Where(x => x.CrewPoolId == RecruitmentTracking.RecruitmentCellId).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Rebuilds the status options for the current record. With no result the list stays null
        /// and validation then reports a blank status.
        /// </summary>
        private async Task GetRecruitmentTrackingStatusList(CancellationToken token = new CancellationToken())
        {
            List<CrewRecruitmentTrackingStatusDetailsResponse> result = null;
            AddIsBusy();
            try
            {
                // Sends the permission flag and the record's current status id, so the offered
                // statuses depend on both.
                result = await VMService.DataService.SSCrewingAPI.GetRecruitmentTrackingStatusList(_isFetchAllRecruitmentTrackingStatus, (int?)RecruitmentTracking.RecruitmentTrackingStatusId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The old collection is discarded rather than reused, so the binding receives a fresh
            // instance.
            if (RecruitmentTrackingStatusList != null && RecruitmentTrackingStatusList.Any())
            {
                RecruitmentTrackingStatusList.Clear();
                RecruitmentTrackingStatusList = null;
            }

            if (result != null && result.Any())
            {
                RecruitmentTrackingStatusList = new SpecialisedObservableCollection<CrewRecruitmentTrackingStatusDetailsResponse>();
                RecruitmentTrackingStatusList.AddRange(result);
                // Defaults to the first status; in edit mode RefreshAsync then overrides this with
                // the record's own status.
                SelectedStatus = RecruitmentTrackingStatusList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Adds the users of one cell to RecruitersDetailList. The list must already exist, which
        /// OnSelectedRecruiterCellChanged ensures.
        /// </summary>
        private async Task GetRecruitersAsync(string selectedPlanningCell)
        {
            List<CrewPoolUserDetail> crewPoolUserDetails = new List<CrewPoolUserDetail>();
            AddIsBusy();
            try
            {
                // Uses the screen's current token, so creating a new token elsewhere (crew change,
                // refresh) cancels a pending load.
                crewPoolUserDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolUserDetailsByCplId(selectedPlanningCell, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (crewPoolUserDetails != null && crewPoolUserDetails.Any())
            {
                RecruitersDetailList.AddRange(crewPoolUserDetails);
                if (RecruitmentTracking != null)
                {
                    // Picks the recruiter stored on the record, or null when that user is not in
                    // this cell.
                    SelectedRecruiterDetail = RecruitersDetailList.Where(x => x.UserId == RecruitmentTracking.RecruiterId).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Resets the linked request list before loading, so a null crew id still clears the
        /// entries of the previous crew.
        /// </summary>
        private async Task GetRecruitmentRequestList(string selectedCrewId, CancellationToken token = new CancellationToken())
        {
            if (LinkedRecruitmentRequestList != null)
            {
                LinkedRecruitmentRequestList.Reset();
            }
            else
            {
                LinkedRecruitmentRequestList = new SpecialisedObservableCollection<LinkedRRDetailForCrewResponse>();
            }
            List<LinkedRRDetailForCrewResponse> result = null;

            if (selectedCrewId != null)
            {
                AddIsBusy();
                try
                {
                    // The false flag is passed as given to the service call.
                    result = await VMService.DataService.CrewingDataserviceAPI.GetLinkedRRListByCrewId(selectedCrewId, false, token);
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
                    LinkedRecruitmentRequestList.AddRange(result);
                }
            }
        }
        #endregion
        #region [Event Binding]
        /// <summary>
        /// Runs when the user picks or clears a crew in the lookup. It only reacts in add mode on a
        /// screen opened without a fixed crew; otherwise the crew cannot be changed.
        /// </summary>
        private async void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            if (selectedCrew != null && selectedCrew.Entity != null && !IsEditMode && !_isFromRecruitmentTab)
            {
                if (IsDataLoaded)
                {
                    AddIsDirty();
                }
                // Clearing before loading removes the previous crew's cell, recruiter, client,
                // header and linked requests.
                ClearDataOnCrewChanged();
                // Cancels loads still running for the previous crew before new ones start.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Also stamps the crew on the current record, so GetRecruitmentTrackingDetails can
                // look up an existing record for this crew.
                this._crewId = RecruitmentTracking.CrewId = selectedCrew.Entity.CrewId;
                // The three loads run concurrently; each brackets its own service call with
                // AddIsBusy and RemoveIsBusy.
                List<Task> tasks = new List<Task>
                {
                    GetSummaryHeader(token),
                    GetRecruitmentRequestList(_crewId, token),
                    GetRecruitmentTrackingDetails(token),
                };
                await Task.WhenAll(tasks);

                // A returned record that already has an id means the crew is being tracked
                // elsewhere, so the pick is refused.
                if (RecruitmentTracking != null && !string.IsNullOrWhiteSpace(RecruitmentTracking.RecruitmentTrackingId))
                {
                    // The message names the cell when its description is known, and appends the
                    // recruiter in parentheses only when a recruiter name is present as well.
                    VMService.DialogService.Alert(string.IsNullOrWhiteSpace(RecruitmentTracking.RecruitmentCellDesc) ?
                                                    "Cannot add this Seafarer as this Seafarer is currently being recruited by other Recruitment Cell." :
                                                    ("Cannot add this Seafarer as this Seafarer is currently being recruited by " +
                                                      RecruitmentTracking.RecruitmentCellDesc +
                                                      " Cell" +
                                                      (!string.IsNullOrWhiteSpace(RecruitmentTracking.RecruiterName) ? (" (" + RecruitmentTracking.RecruiterName + ").") : String.Empty)
                                                     ));
                    // Undoing the pick: the lookup is emptied, the loaded data is cleared and the
                    // crew, cell and recruiter ids on the record are nulled, so the existing
                    // record cannot be re-saved from here.
                    CrewLookup.SelectedItem = null;
                    ClearDataOnCrewChanged();
                    if(RecruitmentTracking != null)
                    {
                        RecruitmentTracking.CrewId = null;
                        RecruitmentTracking.RecruitmentCellId = null;
                        RecruitmentTracking.RecruiterId = null;
                    }
                }
            }
            else if (selectedCrew == null)
            {
                // A cleared lookup empties the crew-specific data under the same add-mode
                // condition as a pick.
                if (RecruitmentTracking != null && !IsEditMode && !_isFromRecruitmentTab)
                {
                    this.RecruitmentTracking.CrewId = null;
                    ClearDataOnCrewChanged();
                }
            }
        }

        /// <summary>
        /// Any client change, including one made in code, refreshes the command state; it counts as
        /// an edit only after load.
        /// </summary>
        private void SelectedClientChanged(BaseScrollItem<CompanySearchResponse> selectedClient)
        {
            if (IsDataLoaded)
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Clears everything tied to the current crew. The selection resets stay inside the null
        /// check because the SelectedRecruiterDetail setter reads RecruitmentTracking.
        /// </summary>
        private void ClearDataOnCrewChanged()
        {
            if (RecruitmentTracking != null)
            {
                _crewId = null;
                SelectedRecruiterCell = null;
                SelectedRecruiterDetail = null;
                if (ClientLookup != null)
                {
                    ClientLookup.SelectedItem = null;
                }
            }
            if (RecruitersDetailList != null && RecruitersDetailList.Any())
            {
                RecruitersDetailList.Reset();
            }
            if (CrewHeaderData != null)
            {
                // The header wrapper is cleaned up before it is dropped, so it releases whatever
                // it holds.
                CrewHeaderData.Cleanup();
                CrewHeaderData = null;
            }
            if (LinkedRecruitmentRequestList != null && LinkedRecruitmentRequestList.Any())
            {
                LinkedRecruitmentRequestList.Reset();
            }
        }

        /// <summary>
        /// Loads the crew header for _crewId; a blank crew id leaves the header untouched.
        /// </summary>
        private async Task GetSummaryHeader(CancellationToken token = default(CancellationToken))
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                CrewPreview crewMemberData = null;
                AddIsBusy();
                try
                {
                    crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A wrapper is always created once a crew id is set, falling back to an empty
                // preview when the call fails or is cancelled.
                CrewHeaderData = new CrewSummaryHeaderWrapper(crewMemberData ?? new CrewPreview());

                if (crewMemberData != null)
                {
                    // Copies the crew's availability into the screen; after load this counts as an
                    // edit through the AvailableFrom setter.
                    AvailableFrom = crewMemberData.AvailableFrom;
                }

                // When the crew is fixed, the lookup is filled from the header so the crew appears
                // in the control without a search.
                if (CrewLookup != null && !CanChangeCrew)
                {
                    if (CrewHeaderData != null && CrewHeaderData.Entity != null)
                    {
                        // FullName is "LastName, FirstName", with a missing part shown as empty;
                        // for example, a null last name gives ", FirstName".
                        CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel> { Entity = new CrewSearchResultViewModel(NavigationContext) { Entity = new CrewSearchResult { CrewId = CrewHeaderData.Entity.CrewId, FirstName = CrewHeaderData.Entity.FirstName, LastName = CrewHeaderData.Entity.LastName }, FullName = string.Format("{0}, {1}", CrewHeaderData.Entity.LastName ?? string.Empty, CrewHeaderData.Entity.FirstName ?? string.Empty) } };
                    }
                }
            }
        }

        /// <summary>
        /// Loads the tracking record by tracking id or crew id and replaces RecruitmentTracking
        /// with a view model built from it.
        /// </summary>
        private async Task GetRecruitmentTrackingDetails(CancellationToken token = new CancellationToken())
        {
            // Starts as an empty record, so a blank screen is still built when neither id is known
            // or when the call is cancelled.
            var result = new CrewRecruitmentTrackingDetails();

            // Either id is enough: the tracking id in edit mode, or the crew id when checking a
            // newly picked crew.
            if (!string.IsNullOrWhiteSpace(_trackingId) || !string.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetRecruitmentTrackingDetailsById(_trackingId, _crewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A null result from the service keeps the current view model.
            if (result != null)
            {
                if (RecruitmentTracking != null)
                {
                    // The old view model is cleaned up before it is replaced.
                    RecruitmentTracking.Cleanup();
                    RecruitmentTracking = null;
                }
                RecruitmentTracking = new CrewRecruitmentTrackingDetailsViewModel(result, NavigationContext);
                // The handler is attached to each new instance so edits inside the record refresh
                // the commands; Cleanup detaches it from the instance held at that time.
                RecruitmentTracking.PropertyChanged += RecruitmentTracking_PropertyChanged;
                // Selecting the cell here also starts the recruiter load through the
                // SelectedRecruiterCell setter.
                if (RecruiterCellsList != null && RecruiterCellsList.Any())
                {
                    SelectedRecruiterCell = RecruiterCellsList.Where(x => x.CrewPoolId == result.RecruitmentCellId).FirstOrDefault();
                }
                if (ClientLookup != null)
                {
                    // The client lookup gets an item built from the record's id and name; when the
                    // record has no client, these are whatever values the record carries.
                    ClientLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>
                    {
                        Entity = new CompanySearchResponse
                        {
                            CompanyId = result.ClientId,
                            CompanyName = result.ClientName,
                        }
                    };
                }

                // Only in edit mode is the stored service loaded, with marking as dirty off, so
                // opening an existing record is not counted as an edit.
                if (IsEditMode && RecruitmentTracking != null)
                {
                    if (RecruitmentTracking.CrewServiceId != null)
                    {
                        await GetServiceDetails(RecruitmentTracking.CrewServiceId, false, token);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the request and finishes the save; failure or cancellation shows one error message
        /// and leaves the screen open and dirty.
        /// </summary>
        private async Task SaveRecruitmentTrackingDetailsAsync(RecruitmentTrackingSaveRequest recruitmentDetails)
        {
            UpdateResponse<string> result = null;
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.AddEditRecruitmentTrackingDetails(recruitmentDetails, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // OperationSuccess is required; a response with a false flag is reported as a failure
            // too.
            if (result != null && result.OperationSuccess)
            {
                // Every dirty flag is cleared before closing, so the close path finds no unsaved
                // changes. Memo is used without a null check here, so it must have been created in
                // RefreshAsync.
                ClearIsDirty();

                RecruitmentTracking.ClearIsDirty();               
                CrewServiceRecord?.ClearIsDirty();
                Memo.ClearIsDirty();

                // Attachments wait for the save because they need the tracking id returned in
                // result.Result.
                if (_attachmentCollection != null && _attachmentCollection.Any())
                {
                    await UploadDocumentAsync(result.Result);
                }

                VMService.DialogService.AlertOnUI(MessageType.Information, "Recruitment tracking detail saved successfully.");
                // The callback must have been supplied through the "Action" parameter; it gets the
                // saved id and the edit flag.
                _onAddEditSaved((result.Result), IsEditMode);               
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save recruitment tracking details.");
            }
        }
        /// <summary>
        /// Stamps each pending attachment with the crew and the saved tracking id, then saves them
        /// one by one in collection order.
        /// </summary>
        private async Task UploadDocumentAsync(string recruitmentTrackingId)
        {
            if (_attachmentCollection != null && _attachmentCollection.Any())
            {
                AddIsBusy();
                foreach (var attachment in _attachmentCollection)
                {
                    attachment.CrewId = _crewId;
                    attachment.AttachmentParam.CrewId = _crewId;
                    attachment.MatchedId = recruitmentTrackingId;
                    attachment.AttachmentParam.ForeignKeyMatchedId = recruitmentTrackingId;
                    await attachment.Save();
                }
                RemoveIsBusy();
            }
        }
        #endregion

        /// <summary>
        /// Clears the dirty state of this screen, its parent context and its child view models so
        /// nothing dirty remains when base.Close runs.
        /// </summary>
        public override void Close()
        {
            ClearIsDirty();
            ClearParentNavigationContext();
            if (RecruitmentTracking != null)
            {
                RecruitmentTracking.ClearIsDirty();
            }           
            if (CrewServiceRecord != null)
            {
                CrewServiceRecord.ClearIsDirty();
            }
            if (Memo != null)
            {
                Memo.ClearIsDirty();
            }
            base.Close();
        }

        #region [Command Action]

        /// <summary>
        /// Save is possible when this screen's context, its parent context, the tracking record,
        /// the linked service or the memos report changes.
        /// </summary>
        private bool CanSave()
        {
            return ((NavigationContext != null && NavigationContext.IsDirty) 
                || (this.RecruitmentTracking != null && this.RecruitmentTracking.IsDirty)
                || (CrewServiceRecord != null && CrewServiceRecord.IsDirty)
                || (NavigationContext != null && NavigationContext.IsDirty) 
                || (Memo != null && Memo.IsDirty)
                || (NavigationContext != null && NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty));
        }
        /// <summary>
        /// Runs only when something changed and both this screen and the tracking record pass
        /// validation.
        /// </summary>
        private async void Save()
        {
            if (CanSave() && Validate())
            {
                // A tracking id while not in edit mode is refused with the save failure message
                // and nothing is sent.
                if (_trackingId != null && !IsEditMode)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save recruitment tracking details.");
                }
                else
                {
                    // In add mode RecruitmentTrackingId is null. The StartDate cast needs
                    // RecruitmentStartDate to have a value. AvailableFrom is sent with an
                    // unspecified kind so no time zone conversion applies to it.
                    var saveRequest = new RecruitmentTrackingSaveRequest()
                    {
                        RecruitmentTrackingId = _trackingId,
                        CrewId = _crewId,
                        ServiceId = CrewServiceRecord != null ? CrewServiceRecord.ServiceId : null,
                        StatusId = SelectedStatus != null ? Convert.ToInt32(SelectedStatus.StatusId) : 0,
                        StartDate = (DateTime)RecruitmentTracking.RecruitmentStartDate,
                        EndDate = RecruitmentTracking.RecruitmentEndDate,
                        RecruitmentCellId = SelectedRecruiterCell != null ? SelectedRecruiterCell.CrewPoolId : null,
                        RecruiterId = SelectedRecruiterDetail != null ? SelectedRecruiterDetail.UserId : null,
                        ClientId = ClientLookup != null && ClientLookup.SelectedItem != null && ClientLookup.SelectedItem.Entity != null ? ClientLookup.SelectedItem.Entity.CompanyId : null,
                        AvailableFrom = AvailableFrom != null ? DateTime.SpecifyKind((DateTime)AvailableFrom, DateTimeKind.Unspecified) : (DateTime?)null,
                        CrewExpectedWage = RecruitmentTracking.CrewExpectedWage,
                        CrewExpectedWageCur = RecruitmentTracking.CrewExpectedWageCur
                    };

                    // PreferredOnboard is dropped when availability falls after it. Example:
                    // AvailableFrom 10 March and PreferredOnboard 5 March sends null;
                    // AvailableFrom 1 March sends 5 March. Without AvailableFrom or a header date
                    // the property keeps its default.
                    if (saveRequest != null && AvailableFrom != null && CrewHeaderData != null && CrewHeaderData.Entity != null && CrewHeaderData.Entity.PreferredOnboard != null && AvailableFrom.Value.Date > CrewHeaderData.Entity.PreferredOnboard.Value.Date)
                    {
                        saveRequest.PreferredOnboard = null;
                    }
                    else
                    {
                        if (saveRequest != null && AvailableFrom != null && CrewHeaderData != null && CrewHeaderData.Entity != null && CrewHeaderData.Entity.PreferredOnboard != null)
                        {
                            saveRequest.PreferredOnboard = CrewHeaderData.Entity.PreferredOnboard.Value;
                        }
                    }

                    // Only memos new on this screen are sent, oldest first, each tagged with the
                    // crew, the tracking id (null when adding) and the recruitment tracking memo
                    // type.
                    var memoListForSave = Memo?.GetNewMemosList();
                    if (Memo != null && memoListForSave != null && memoListForSave.Any())
                    {
                        saveRequest.MemoDetails = new List<SaveCrewMemoDetailsRequest>();
                        saveRequest.MemoDetails.AddRange(memoListForSave.OrderBy(x => x.CreatedDate).Select(y => new SaveCrewMemoDetailsRequest
                        {
                            CrewId = _crewId,
                            FkMatchId = _trackingId,
                            MemoType = Convert.ToInt32(EnumsHelper.GetKeyValue(CrewMemoType.RecruitmentTracking)),
                            Notes = y.Notes
                        }).ToList());
                    }

                    await SaveRecruitmentTrackingDetailsAsync(saveRequest);
                }
            }
        }

        /// <summary>
        /// The only requirement is a known crew id.
        /// </summary>
        private bool CanLinkService()
        {
            return !string.IsNullOrWhiteSpace(_crewId);
        }

        private void LinkService()
        {
            if (CanLinkService())
            {
                // Opens the service record picker for this crew with today's date; the chosen
                // service comes back through LinkServiceDetails.
                VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, LinkServiceDetails,
                    DateTime.Now.Date, null, true);
            }
        }

        /// <summary>
        /// Callback for the service picker. It fills the service record from the chosen history
        /// entry and then reloads the full record by its service id.
        /// </summary>
        public async void LinkServiceDetails(object serviceDetails)
        {
            // Anything that is not a service history entry is ignored, but a service id already
            // held is still reloaded.
            CrewServiceHistory onboardHistory = serviceDetails as CrewServiceHistory;

            if (CrewServiceRecord == null && onboardHistory != null)
            {
                CrewServiceRecord = new CrewServiceRecordViewModel(NavigationContext);
            }

            if (CrewServiceRecord != null && onboardHistory != null)
            {
                CrewServiceRecord.CrewId = onboardHistory.CRWId;
                CrewServiceRecord.ServiceId = onboardHistory.CrewServiceId;
                CrewServiceRecord.SetActiveStatusId = onboardHistory.ServiceActiveStatusId;
                CrewServiceRecord.PlanningStatusId = onboardHistory.PlanningStatusId;
                CrewServiceRecord.ContractStartDate = onboardHistory.ServiceStartDate;
                CrewServiceRecord.ContractEndDate = onboardHistory.ServiceEndDate;
                CrewServiceRecord.VesselName = onboardHistory.VesselName;
                CrewServiceRecord.VesselId = onboardHistory.VesselId;
                CrewServiceRecord.VesselFlag = onboardHistory.VesselFlag;
                CrewServiceRecord.RankId = onboardHistory.RankId;
            }

            // The reload passes true so linking a service counts as an edit and enables Save.
            if (CrewServiceRecord != null && CrewServiceRecord.ServiceId != null)
            {
                await GetServiceDetails(CrewServiceRecord.ServiceId, true, GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Replaces CrewServiceRecord with the first record returned for the id; an empty or
        /// cancelled result sets it to null, and a blank id leaves it unchanged.
        /// </summary>
        private async Task GetServiceDetails(string setId, bool startMarkAsDirty, CancellationToken token = new CancellationToken())
        {
            List<CrewServiceRecord> data = null;
            if (!string.IsNullOrWhiteSpace(setId))
            {
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceRecordsById(setId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                CrewServiceRecord = data != null && data.Any() ? new CrewServiceRecordViewModel(data.Select(x => x).FirstOrDefault(), NavigationContext, startMarkAsDirty) : null;
            }
        }

        /// <summary>
        /// Sets the attachment parameter to this crew and record, then opens either the file picker
        /// (no attachments yet) or the editor for the pending collection.
        /// </summary>
        private void AddAttachment()
        {
            if (_attachmentParameter == null)
            {
                _attachmentParameter = new AttachmentParameter();
            }
            _attachmentParameter.CrewId = _crewId;
            // In add mode the record has no id yet; UploadDocumentAsync stamps the real id after
            // the save.
            _attachmentParameter.ForeignKeyMatchedId = this.RecruitmentTracking.RecruitmentTrackingId;
            _attachmentParameter.DocumentCategoryType = DocumentCategory.RecruitmentTracking;
            if (_attachmentCollection == null)
            {
                string[] fileNames = null;
                // fileNames is read right after this call, so the dialog is only opened when the
                // callback has run before OpenFileDialog returns and a file was chosen.
                VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), (b, result) =>
                {
                    if (b == true && result.FileNames != null && result.FileNames.Any())
                    {
                        fileNames = result.FileNames;
                    }
                });
                if (fileNames != null && fileNames.Any())
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, fileNames, _attachmentParameter.CrewId, null, _attachmentParameter, true);
                }
            }
            else
            {
                // The pending collection is passed back so files can be edited or removed before
                // saving; changes return through the message handled by OnAttachmentAdded.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, null, _attachmentParameter.CrewId, _attachmentCollection, _attachmentParameter, true);
            }
        }

        /// <summary>
        /// Receives the attachment collection from the dialog. An empty collection is dropped, so
        /// nothing is uploaded and the button reads "Add Attachment" again.
        /// </summary>
        private void OnAttachmentAdded(AttachmentEditableCollectionViewModel collection)
        {
            _attachmentCollection = collection;
            if (collection != null && collection.Count == 0)
            {
                AddAttachmentContent = "Add Attachment";
                _attachmentCollection = null;
            }
            else
            {
                // The button shows the pending count, for example "Edit Attachment (3)" for three
                // files.
                AddAttachmentContent = $"{"Edit Attachment"} ({(_attachmentCollection != null ? _attachmentCollection.Count : 0)})";
            }
            RaiseCommandChanges();
        }

        private void ClearParentNavigationContext()
        {
            if(NavigationContext != null && NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
            {
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }
        }
        #endregion

        #region [Initialise]
        protected override void Initialise()
        {
            // The message token joins "DocumentAdd", the category key and this context's ID, so
            // only dialogs opened from this screen deliver here; Cleanup unregisters with the same
            // token.
            Messenger.Default.Register<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.RecruitmentTracking) + NavigationContext.ID, OnAttachmentAdded);
            // The crew lookup reports picks to SelectedCrewChanged.
            CrewLookup = new SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true) { CanCheckClientCrewSearchRestrict = true };
            // Client searches are limited to client companies.
            ClientLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters() { CompanyType = CompanyTypeEnum.Client, CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Client } }, SelectedClientChanged);
            // A blank record exists from the start so the later loads and setters can read its ids
            // before a real record arrives.
            this.RecruitmentTracking = new CrewRecruitmentTrackingDetailsViewModel(NavigationContext);
            RecruitmentTracking.PropertyChanged += RecruitmentTracking_PropertyChanged;
            CrewServiceRecord = new CrewServiceRecordViewModel(NavigationContext);

            // This permission decides whether the status call is asked for all statuses.
            _isFetchAllRecruitmentTrackingStatus = VMService.ModuleService.GetSecurityKey("Crew", "F1A0DFA9-FE99-4AE4-AC5A-0C5968448F8F").Permission;

            AddValidationRules();
        }

        private void RecruitmentTracking_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the screen from a dictionary that may hold "CrewId", "RecruitmentTrackingId" and
        /// "Action". It creates a new token first, so loads from an earlier refresh are cancelled.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (parameter != null)
            {
                Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;
                if (inputParameters.ContainsKey("CrewId"))
                {
                    this._crewId = inputParameters["CrewId"] as string;
                    // With no crew passed in, the user must pick one through the lookup.
                    CanChangeCrew = string.IsNullOrEmpty(_crewId);
                }
                if (inputParameters.ContainsKey("RecruitmentTrackingId"))
                {
                    this._trackingId = inputParameters["RecruitmentTrackingId"] as string;
                }
                if (inputParameters.ContainsKey("Action"))
                {
                    _onAddEditSaved = (Action<string, bool>)inputParameters["Action"];
                }
                // Memos are keyed by the tracking id, which is null when adding.
                Memo = new MemoViewModel(_trackingId,CrewMemoType.RecruitmentTracking, NavigationContext);

                if(Memo.Memos != null)
                {
                    Memo.Memos.CollectionChanged += Memos_CollectionChanged;
                }

                // Cells load before the record so GetRecruitmentTrackingDetails can match the
                // stored cell.
                await GetRecruiterCellList(token);
                CurrencyList = await CurrencyLookupCacheHelper.GetCurrencyListAsync(token);
                if(CurrencyList != null && CurrencyList.Any())
                {
                    // Each currency is shown as "Identifier - Description".
                    CurrencyList.ForEach(x => x.LongDescription = x.Identifier + " - " + x.Description);
                }

                IsEditMode = !string.IsNullOrWhiteSpace(_trackingId);
                // In add mode the status can always be changed, and the options are loaded for the
                // blank record.
                if (!IsEditMode)
                {
                    IsUnlockedTrackingStatus = true;
                    await GetRecruitmentTrackingStatusList(token);
                }
            }
            // In edit mode the header, the record and the linked requests load in parallel, and
            // the statuses load afterwards because they depend on the record's status.
            if (IsEditMode)
            {
                Title = "Edit Recruitment";
                List<Task> tasks = new List<Task>
                {
                    GetSummaryHeader(token),
                    GetRecruitmentTrackingDetails(token),
                    GetRecruitmentRequestList(_crewId, token)
                };
                await Task.WhenAll(tasks);

                if(Memo != null)
                {
                    Memo.RefreshAsync();
                }

                if (RecruitmentTracking != null)
                {
                    //Here it will populate the RecruitmentTrackingStatusList list and Selected status value with respect to Selected Recruitment Tracking
                    await GetRecruitmentTrackingStatusList(token);
                    if (RecruitmentTrackingStatusList != null && RecruitmentTrackingStatusList.Any())
                    {
                        // StatusId is a string, so the record's numeric status is compared in text
                        // form; for example, 3 matches "3".
                        SelectedStatus = RecruitmentTrackingStatusList.Where(x => x.StatusId == (RecruitmentTracking.RecruitmentTrackingStatusId).ToString()).FirstOrDefault();

                        //If Crew is selected for Recruitment then check permission for cancel recruitment tracking.
                        IsUnlockedTrackingStatus = RecruitmentTracking.RecruitmentTrackingStatusId == (int)CrewRecruitmentTrackingStatus.Selected ? VMService.ModuleService.GetSecurityKey("Crew", "142E0E1B-FB13-4FF7-A97D-D30407BC0139").Permission : true;
                    }
                }
            }
            else if (CrewLookup != null && !CanChangeCrew)
            {
                // Marks the crew as fixed so SelectedCrewChanged ignores lookup changes, then
                // loads that crew's data just as a pick would.
                _isFromRecruitmentTab = true;
                RecruitmentTracking.CrewId = _crewId;
                List<Task> tasks = new List<Task>
                {
                    GetSummaryHeader(token),
                    GetRecruitmentRequestList(_crewId, token),
                    GetRecruitmentTrackingDetails(token),
                };
                await Task.WhenAll(tasks);
            }
            if (NavigationContext != null)
            {
                // Changes to the context's dirty state refresh the commands; Cleanup removes this
                // handler.
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            // Called last so the record starts tracking changes only after every load has
            // finished.
            RecruitmentTracking.SetStartMarkDirty();
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private void Memos_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Status is the only rule kept on this screen; the record's own rules run in Validate.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedStatus, () => SelectedStatus == null ? "Recruitment Tracking Status cannot be blank." : null);
        }

        /// <summary>
        /// The record's validation runs first and base.Validate always runs as well, so errors from
        /// both are raised before the combined result is returned.
        /// </summary>
        public override bool Validate()
        {
            bool recruitmentTrackingValidated = true;

            if (this.RecruitmentTracking != null)
            {
                recruitmentTrackingValidated = RecruitmentTracking.Validate();
            }
            return base.Validate() && recruitmentTrackingValidated;
        }

        #endregion

        #region [Raise Commands And Cleanup]
        /// <summary>
        /// Only commands already created are refreshed; the attachment command has no CanExecute
        /// condition.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_linkServiceCommand != null)
            {
                _linkServiceCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Undoes the registrations from Initialise and RefreshAsync and releases child view models
        /// and lists.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.RecruitmentTracking) + NavigationContext.ID, OnAttachmentAdded);

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            if (RecruitmentTrackingStatusList != null)
            {
                RecruitmentTrackingStatusList.Cleanup();
                RecruitmentTrackingStatusList = null;
            }

            if (ClientLookup != null)
            {
                ClientLookup.Cleanup();
                ClientLookup = null;
            }
            if (CrewLookup != null)
            {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }

            if (CrewHeaderData != null)
            {
                CrewHeaderData.Cleanup();
                CrewHeaderData = null;
            }

            if (RecruiterCellsList != null)
            {
                RecruiterCellsList.Clear();
                RecruiterCellsList = null;
            }

            if (RecruitersDetailList != null)
            {
                RecruitersDetailList.Cleanup();
                RecruitersDetailList = null;
            }

            // The recruiter is cleared while RecruitmentTracking still exists, because the setter
            // reads its RecruiterId.
            if (SelectedRecruiterDetail != null)
            {
                SelectedRecruiterDetail = null;
            }

            if (LinkedRecruitmentRequestList != null)
            {
                LinkedRecruitmentRequestList.Cleanup();
                LinkedRecruitmentRequestList = null;
            }

            if (CrewServiceRecord != null)
            {
                CrewServiceRecord.Cleanup();
                CrewServiceRecord = null;
            }

            if(Memo!=null)
            {
                if(Memo.Memos != null)
                {
                    Memo.Memos.CollectionChanged -= Memos_CollectionChanged;
                }
                Memo.Cleanup();
                Memo = null;
            }

            // The handler is removed before cleanup so the record's last changes no longer reach
            // this screen.
            if (RecruitmentTracking != null)
            {
                RecruitmentTracking.PropertyChanged -= RecruitmentTracking_PropertyChanged;
                RecruitmentTracking.Cleanup();
                RecruitmentTracking = null;
            }

            if (_attachmentCollection != null)
            {
                _attachmentCollection.Cleanup();
                _attachmentCollection = null;
            }

            if(CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            // Backing fields are nulled directly so no setter side effects run; the lazy commands
            // would be recreated on next access.
            _saveCommand = null;
            _linkServiceCommand = null;
            _selectedStatus = null;
            _selectedRecruiterCell = null;
            _selectedRecruiterDetail = null;
            _attachmentParameter = null;
            _addAttachmentCommand = null;
            _onAddEditSaved = null;

            base.Cleanup();
        }
        #endregion
    }
}

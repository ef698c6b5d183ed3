/*
 * Drives the crew mobilisation checklist panel that lists a crew member's assignments, one shown
 * at a time. FetchCrewMobChecklistNextAssignmentDetailsAsync loads the list or replaces one entry,
 * picks a selected assignment, then loads service notes and wires each item's save-notes callback
 * to SaveMobilisationNotes. Next and Previous move a zero-based cursor, _vesselIndex, that must
 * stay in step with SelectedAssignment and SelectedAssignmentIndex. Attachments go through a
 * messenger channel keyed by the navigation context: OnAttachmentAdded keeps the pending
 * collection, UploadDocumentAsync saves it against a header id, and CleanupAttachments clears it.
 * Editing opens a dialog whose callback, RefreshOnEdit, reloads the edited entry in place.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public class MobilisationChecklistNextAssignmentViewModel : BaseViewModel
    {
        #region Property
        /// <summary>
        /// Zero-based position of SelectedAssignment in NextAssignmentDetails; Next and Previous
        /// step it, and CanNext and CanPrevious test it.
        /// </summary>
        private int _vesselIndex;
        /// <summary>
        /// Carries the crew entity whose CrewId every data request needs; without a non-blank
        /// CrewId nothing is fetched.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _parameter;
        private AttachmentParameter _attachmentParameter = null;
        /// <summary>
        /// Pending attachments received through the messenger, held until UploadDocumentAsync saves
        /// them; null means nothing is pending.
        /// </summary>
        private AttachmentEditableCollectionViewModel _attachmentCollection = null;
        int _viewAttachmentsCount = 0;
        /// <summary>
        /// Set by the owner so command state changes here also refresh the owner's commands.
        /// </summary>
        public Action RaiseParentCommandChanges { get; set; }
        public Action RefreshForNext { get; set; }

        private SpecialisedObservableCollection<CrewMobChecklistNextAssignmentDetailsViewModel> _nextAssignmentDetails;
        public SpecialisedObservableCollection<CrewMobChecklistNextAssignmentDetailsViewModel> NextAssignmentDetails
        {
            get { return _nextAssignmentDetails; }
            set { Set(() => NextAssignmentDetails, ref _nextAssignmentDetails, value); }
        }

        private CrewMobChecklistNextAssignmentDetailsViewModel _selectedAssignment;
        public CrewMobChecklistNextAssignmentDetailsViewModel SelectedAssignment
        {
            get { return _selectedAssignment; }
            set
            {
                Set(() => SelectedAssignment, ref _selectedAssignment, value);
                // The logs action needs a saved checklist (a non-blank HeaderId) and the granted
                // Crew security key; a null selection short-circuits, so no permission lookup
                // happens.
                CanShowChecklistLogs = value != null && !string.IsNullOrWhiteSpace(value.HeaderId) && VMService.ModuleService.GetSecurityKey("Crew", "11688B19-A254-4415-8E6F-DA5B51D6A621").Permission;
                RaisePropertyChanged(() => IsHighlightJoiningDate);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// True when the planned joining day falls before the day the checklist was completed; only
        /// dates are compared, so a plan-to-join at 23:00 and a completion at 01:00 the next day
        /// gives true, while two different hours on the same day give false.
        /// </summary>
        public bool IsHighlightJoiningDate
        {
            get
            {
                if (SelectedAssignment != null && SelectedAssignment.PlanToJoin.HasValue && SelectedAssignment.CompletedOn.HasValue)
                    return ((DateTime)SelectedAssignment.PlanToJoin).Date < ((DateTime)SelectedAssignment.CompletedOn).Date;
                else
                    return false;
            }
        }

        private string _dateOfJoiningWarningMessage;
        public string DateOfJoiningWarningMessage
        {
            get { return _dateOfJoiningWarningMessage; }
            set { Set(() => DateOfJoiningWarningMessage, ref _dateOfJoiningWarningMessage, value); }
        }

        private bool _canShowChecklistLogs;
        public bool CanShowChecklistLogs
        {
            get { return _canShowChecklistLogs; }
            set { Set(() => CanShowChecklistLogs, ref _canShowChecklistLogs, value); }
        }

        private int _selectedAssignmentIndex;
        /// <summary>
        /// One-based position for display, kept as _vesselIndex + 1, so the first assignment shows
        /// as 1.
        /// </summary>
        public int SelectedAssignmentIndex
        {
            get { return _selectedAssignmentIndex; }
            set { Set(() => SelectedAssignmentIndex, ref _selectedAssignmentIndex, value); }
        }

        private bool _isPathButtonVisible;
        /// <summary>
        /// Shown only when there are at least two assignments to page through: one item gives
        /// false, two give true.
        /// </summary>
        public bool IsPathButtonVisible
        {
            get { return _isPathButtonVisible; }
            set { Set(() => IsPathButtonVisible, ref _isPathButtonVisible, value); }
        }

        private string _groupBoxHeader;
        public string GroupBoxHeader
        {
            get { return _groupBoxHeader; }
            set { Set(() => GroupBoxHeader, ref _groupBoxHeader, value); }
        }

        public int ViewAttachmentsCount
        {
            get { return _viewAttachmentsCount; }
            set { Set(() => ViewAttachmentsCount, ref _viewAttachmentsCount, value); }
        }

        private MobChecklistDetailsViewModel _mobChecklistDetails;
        public MobChecklistDetailsViewModel MOBChecklistDetails
        {
            get { return _mobChecklistDetails; }
            set { Set(() => MOBChecklistDetails, ref _mobChecklistDetails, value); }
        }
        /// <summary>
        /// Last service notes returned by the data service, read by SetCrewServiceNotes; it keeps
        /// its previous value if a later fetch is cancelled.
        /// </summary>
        private List<GetCrewServiceNotesResponse> _serviceNoteResponses;
        #endregion
        #region Constructors
        public MobilisationChecklistNextAssignmentViewModel(INavigationContext context, BaseScrollItem<CrewWorkingList> parameter, bool isActiveChecklist)
        : base(context)
        {
            // The token mixes the document category key with the context id, so each navigation
            // context listens on its own channel; Cleanup builds the same string to unregister.
            string MobChecklistAttachment = "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.MobChecklistDocument) + context.ID;
            Messenger.Default.Register<AttachmentEditableCollectionViewModel>(this, MobChecklistAttachment, OnAttachmentAdded);

            _parameter = parameter;
            // The same view model serves both the active checklist and the service history, which
            // differ only in header text.
            GroupBoxHeader = isActiveChecklist ? "Next Assignment" : "Service Details";
            NextAssignmentDetails = new SpecialisedObservableCollection<CrewMobChecklistNextAssignmentDetailsViewModel>();
            MOBChecklistDetails = new MobChecklistDetailsViewModel(NavigationContext, false);
            DateOfJoiningWarningMessage = "Warning: Checklist has been marked as Completed after Date of Joining";
        }
        #endregion

        #region Command
        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            get
            {
                if (_editCommand == null)
                    _editCommand = new RelayCommand(Edit, CanEdit);
                return _editCommand;
            }
        }

        private RelayCommand _nextCommand;
        public RelayCommand NextCommand
        {
            get
            {
                if (_nextCommand == null)
                    _nextCommand = new RelayCommand(Next, CanNext);
                return _nextCommand;
            }
        }

        private RelayCommand _previousCommand;
        public RelayCommand PreviousCommand
        {
            get
            {
                if (_previousCommand == null)
                    _previousCommand = new RelayCommand(Previous, CanPrevious);
                return _previousCommand;
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _addAttachmentsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand AddAttachmentsCommand
        {
            get
            {
                if (_addAttachmentsCommand == null)
                {
                    _addAttachmentsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddAttachments);
                }
                return _addAttachmentsCommand;
            }
        }

        private RelayCommand _navigateCrewListCommand;
        public RelayCommand NavigateCrewListCommand
        {
            get { return _navigateCrewListCommand ?? (_navigateCrewListCommand = new RelayCommand(NavigateCrewList)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _showMobChecklistAttachmentCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ShowMobChecklistAttachmentCommand
        {
            get
            {
                if (_showMobChecklistAttachmentCommand == null)
                {
                    _showMobChecklistAttachmentCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ShowMobChecklistAttachment);
                }
                return _showMobChecklistAttachmentCommand;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Loads assignments for the crew in _parameter; with skipSetIdFilter true the whole list
        /// is replaced, otherwise only the entry whose SetId equals setId.OldId is swapped for the
        /// first returned item, and the request is filtered to setId.NewId. Then it picks a
        /// selection, syncs the cursor and attachment count, fetches service notes and wires the
        /// save-notes callback.
        /// </summary>
        public async Task FetchCrewMobChecklistNextAssignmentDetailsAsync(CancellationToken token, bool fetchChecklistHistory, Identifier<string> setId = null, bool skipSetIdFilter = true)
        {
            List<CrewMobChecklistNextAssignmentDetails> response = null;
            if (_parameter != null && _parameter.Entity != null && !String.IsNullOrWhiteSpace(_parameter.Entity.CrewId))
            {
                CrewMobilisationCheckListRequest request = new CrewMobilisationCheckListRequest()
                {
                    CrewId = _parameter.Entity.CrewId,
                    FetchChecklistHistory = fetchChecklistHistory,
                    SetId = (setId != null && !String.IsNullOrWhiteSpace(setId.NewId) && !skipSetIdFilter) ? setId.NewId : null
                };
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobChecklistNextAssignmentDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (response != null && response.Any())
            {
                if (skipSetIdFilter)
                {
                    NextAssignmentDetails.Reset();
                    NextAssignmentDetails.AddRange(response.Select(x => new CrewMobChecklistNextAssignmentDetailsViewModel(x, NavigationContext, false)).ToList());
                }
                else
                {
                    // With no matching OldId the index stays -1 and the list is left as it was,
                    // though the selection logic below still runs.
                    var oldItem = NextAssignmentDetails.FirstOrDefault(assignment => setId != null && Object.Equals(assignment.SetId, setId.OldId));
                    int index = -1;
                    if (oldItem != null)
                    {
                        index = NextAssignmentDetails.IndexOf(oldItem);
                        oldItem.Cleanup();
                    }
                    if (index != -1)
                    {
                        NextAssignmentDetails[index] = new CrewMobChecklistNextAssignmentDetailsViewModel(response.First(), NavigationContext);
                    }
                }

                IsPathButtonVisible = (NextAssignmentDetails != null && NextAssignmentDetails.Any() && NextAssignmentDetails.Count > 1);
                if (NextAssignmentDetails.Any() && NextAssignmentDetails != null)
                {
                    // In a single-entry refresh response holds one item, so notes are requested
                    // only for that service id.
                    await GetCrewMobServiceNotesAsync(response.Select(x => x.SetId).ToList(), token);

                    // Selection order: the requested NewId first, then the entry flagged
                    // IsCurrentActive, then the first entry. A SelectedAssignment carried over
                    // from before the load is kept if the NewId lookup is skipped and it is
                    // still in the list.
                    if (setId != null && !string.IsNullOrWhiteSpace(setId.NewId))
                        SelectedAssignment = NextAssignmentDetails.FirstOrDefault(x => x.SetId == setId.NewId);

                    if (SelectedAssignment == null || !NextAssignmentDetails.Contains(SelectedAssignment))
                        SelectedAssignment = NextAssignmentDetails.FirstOrDefault(x => x.IsCurrentActive.GetValueOrDefault());
                    if (SelectedAssignment == null)
                        SelectedAssignment = NextAssignmentDetails.FirstOrDefault();

                    // IsIndexOf keeps the paging cursor aligned with whatever entry was chosen;
                    // for the third item of three, _vesselIndex becomes 2 and
                    // SelectedAssignmentIndex 3.
                    _vesselIndex = SelectedAssignment != null ? NextAssignmentDetails.IndexOf(SelectedAssignment) : 0;
                    SelectedAssignmentIndex = _vesselIndex + 1;
                    ViewAttachmentsCount = SelectedAssignment != null ? SelectedAssignment.AttachmentCount : 0;
                }
                RaiseCommandChanges();
            }
            else
            {
                IsPathButtonVisible = false;
            }

            // Runs even when the response was empty, so entries already in the list still have
            // their save callback.
            if (NextAssignmentDetails != null)
            {
                foreach (var selectedAssignment in NextAssignmentDetails)
                {
                    selectedAssignment.OnSaveMobilisationNotesRequested = SaveMobilisationNotes;
                }
            }
        }

        /// <summary>
        /// Copies mobilisation, planning and onboard notes onto each assignment whose SetId matches
        /// a note's ServiceId, comparing the note Type with the numeric key of each
        /// ServiceNoteType; the first match per type wins, and a missing note leaves that
        /// assignment's existing text unchanged.
        /// </summary>
        private void SetCrewServiceNotes()
        {
            if (NextAssignmentDetails == null || _serviceNoteResponses == null)
                return;

            foreach (var selectedAssignment in NextAssignmentDetails)
            {
                // Assignments without a SetId cannot be matched to any note, so they are skipped.
                if (selectedAssignment == null || string.IsNullOrWhiteSpace(selectedAssignment.SetId))
                    continue;

                GetCrewServiceNotesResponse mobServiceNote = _serviceNoteResponses.FirstOrDefault(x => x.ServiceId == selectedAssignment.SetId && x.Type == Convert.ToInt32(EnumsHelper.GetKeyValue(ServiceNoteType.Mobilisation)));
                GetCrewServiceNotesResponse planningServiceNote = _serviceNoteResponses.FirstOrDefault(x => x.ServiceId == selectedAssignment.SetId && x.Type == Convert.ToInt32(EnumsHelper.GetKeyValue(ServiceNoteType.Planning)));
                GetCrewServiceNotesResponse onboardServiceNote = _serviceNoteResponses.FirstOrDefault(x => x.ServiceId == selectedAssignment.SetId && x.Type == Convert.ToInt32(EnumsHelper.GetKeyValue(ServiceNoteType.Onboard)));

                if (mobServiceNote != null)
                {
                    selectedAssignment.MobilisationServiceNotes = mobServiceNote.Notes;
                }

                if (planningServiceNote != null)
                {
                    selectedAssignment.PlanningServiceNotes = planningServiceNote.Notes;
                }

                if (onboardServiceNote != null)
                {
                    selectedAssignment.OnboardServiceNotes = onboardServiceNote.Notes;
                }
            }
        }

        /// <summary>
        /// Fetches notes for the given service ids and applies them; an empty or null list returns
        /// before any busy state or request.
        /// </summary>
        private async Task GetCrewMobServiceNotesAsync(List<string> serviceIds, CancellationToken token)
        {
            if (serviceIds == null || !serviceIds.Any())
            {
                return;
            }

            GetCrewServiceNotesRequest crewServiceDetailRequest = new GetCrewServiceNotesRequest();
            crewServiceDetailRequest.ServiceIds = serviceIds;
            AddIsBusy();
            try
            {
                _serviceNoteResponses = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceNotes(crewServiceDetailRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Runs after a cancellation as well, reapplying whatever notes were stored from the
            // previous fetch.
            SetCrewServiceNotes();
        }

        /// <summary>
        /// Builds a planning preview from the selected assignment and opens the edit dialog;
        /// RefreshOnEdit is the callback that reloads the entry afterwards.
        /// </summary>
        private void Edit()
        {
            if (SelectedAssignment != null && SelectedAssignment.Entity != null)
            {
                var preview = new CrewPlanningPreview()
                {
                    CrewCoordinatorId = SelectedAssignment.MobilisedByUsrId,
                    EstimatedReadiness = SelectedAssignment.EstReadiness,
                    MobilisationCellId = SelectedAssignment.MobilisationCellId,
                    ServiceExtensionId = SelectedAssignment.ExtId,
                    ServiceId = SelectedAssignment.SetId
                };

                // StartDate is filled only when the entity has a planned joining date; otherwise
                // the preview keeps its default.
                if (SelectedAssignment.Entity.PlanToJoin.HasValue)
                {
                    preview.StartDate = (DateTime)SelectedAssignment.PlanToJoin;
                }

                VMService.ModuleNavigationService.Crew.CrewEditNextAssignmentDialog(NavigationContext, preview, RefreshOnEdit);
            }
        }

        /// <summary>
        /// Editing is allowed only for assignments whose CsaId equals the key of Planned or
        /// OnSignOffPassageRequired.
        /// </summary>
        private bool CanEdit()
        {
            return SelectedAssignment != null && (SelectedAssignment.CsaId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Planned) || SelectedAssignment.CsaId == EnumsHelper.GetKeyValue(CrewPlanningStatus.OnSignOffPassageRequired));
        }

        /// <summary>
        /// Moves forward one entry: with three items and the cursor at 0, Next sets _vesselIndex 1
        /// and SelectedAssignmentIndex 2.
        /// </summary>
        private void Next()
        {
            if (CanNext())
            {
                _vesselIndex++;
                SelectedAssignmentIndex = _vesselIndex + 1;

                // Clearing first makes the setter see a change, so Set raises PropertyChanged even
                // if the same item is reassigned.
                SelectedAssignment = null;
                SelectedAssignment = NextAssignmentDetails[_vesselIndex];

                ViewAttachmentsCount = SelectedAssignment != null ? SelectedAssignment.AttachmentCount : 0;
                if (RefreshForNext != null)
                {
                    RefreshForNext();
                }
            }
        }

        /// <summary>
        /// At the last entry the cursor equals Count - 1 and Next is disabled; with three items
        /// that is index 2.
        /// </summary>
        private bool CanNext()
        {
            return NextAssignmentDetails != null && (_vesselIndex != (NextAssignmentDetails.Count - 1));
        }

        private void Previous()
        {
            // Guards the decrement so the cursor never goes below 0.
            if (_vesselIndex > 0)
            {
                _vesselIndex--;
                SelectedAssignmentIndex = _vesselIndex + 1;
                SelectedAssignment = null;
                SelectedAssignment = NextAssignmentDetails[_vesselIndex];
                ViewAttachmentsCount = SelectedAssignment != null ? SelectedAssignment.AttachmentCount : 0;
                if (RefreshForNext != null)
                {
                    RefreshForNext();
                }
            }
        }

        private bool CanPrevious()
        {
            return (_vesselIndex > 0);
        }

        /// <summary>
        /// Binds the attachment parameter to the selected assignment's crew and checklist header,
        /// then either asks for files and opens the add dialog, or reopens the dialog on the
        /// pending collection.
        /// </summary>
        private void AddAttachments()
        {
            if (SelectedAssignment == null)
                return;
            if (_attachmentParameter == null)
            {
                _attachmentParameter = new Common.ModuleNavigation.Crew.AttachmentParameter();
            }
            _attachmentParameter.CrewId = SelectedAssignment.CrewId;
            _attachmentParameter.ForeignKeyMatchedId = SelectedAssignment.HeaderId;
            _attachmentParameter.DocumentCategoryType = DocumentCategory.MobChecklistDocument;
            if (_attachmentCollection == null)
            {
                string[] fileNames = null;
                // fileNames is read right after this call, so the add dialog opens only if the
                // callback has already filled it by the time OpenFileDialog returns.
                VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), (sucess, result) =>
                {
                    if (sucess == true)
                    {
                        if (result != null && result.FileNames != null && result.FileNames.Any())
                        {
                            fileNames = result.FileNames;
                        }
                    }
                });

                if (fileNames != null && fileNames.Any())
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext,
                    fileNames, _attachmentParameter.CrewId, null, _attachmentParameter);
                }
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext,
                null, _attachmentParameter.CrewId, _attachmentCollection, _attachmentParameter);
            }
        }

        /// <summary>
        /// Messenger handler for the add dialog; an empty collection counts as nothing pending, so
        /// the next AddAttachments starts again with the file dialog.
        /// </summary>
        private void OnAttachmentAdded(AttachmentEditableCollectionViewModel collection)
        {
            _attachmentCollection = collection;
            if (collection != null && collection.Count == 0)
            {
                _attachmentCollection = null;
            }
            // Marks the view dirty once, so the parent knows there are unsaved attachments.
            if (!IsDirty)
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Points every pending attachment at the given header id, saves them one after another,
        /// and adds the number saved to the visible count: two existing plus three pending gives
        /// five. An exception from Save stops the loop and skips the cleanup below.
        /// </summary>
        public async Task UploadDocumentAsync(string HeaderId)
        {
            int attachmentCount = 0;
            if (_attachmentCollection != null && _attachmentCollection.Any())
            {
                foreach (var attachment in _attachmentCollection)
                {
                    attachment.MatchedId = HeaderId;
                    attachment.AttachmentParam.ForeignKeyMatchedId = HeaderId;
                    await attachment.Save();
                    attachmentCount++;
                }
            }

            ViewAttachmentsCount += attachmentCount;

            if (SelectedAssignment != null)
            {
                // Writes the new total back to the item, so paging away and back shows the updated
                // count.
                SelectedAssignment.AttachmentCount = ViewAttachmentsCount;
            }

            CleanupAttachments();
        }

        /// <summary>
        /// Releases the parameter and each pending attachment, then clears the dirty flag, so a
        /// later AddAttachments starts over.
        /// </summary>
        public void CleanupAttachments()
        {
            if (_attachmentParameter != null)
            {
                _attachmentParameter.Cleanup();
                _attachmentParameter = null;
            }
            if (_attachmentCollection != null)
            {
                _attachmentCollection.ToList().ForEach(attachment => attachment.Cleanup());
                _attachmentCollection.Cleanup();
                _attachmentCollection = null;
            }
            ClearIsDirty();
        }

        private void NavigateCrewList()
        {
            if (SelectedAssignment != null)
            {
                VMService.ModuleNavigationService.Crew.CrewListStartView(SelectedAssignment.VesId, SelectedAssignment.VesselName, false);
            }
        }

        /// <summary>
        /// Sends the selection, possibly null, tagged with this context's id so only listeners on
        /// the same context react.
        /// </summary>
        private void ShowMobChecklistAttachment()
        {
            Messenger.Default.Send(new SelectionMessage<CrewMobChecklistNextAssignmentDetailsViewModel>(SelectedAssignment, NavigationContext.ID));
        }
        #endregion

        #region Helper
        /// <summary>
        /// Refreshes only commands that have been created; the attachment commands have no
        /// can-execute check and are left out. The owner's commands are refreshed last.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_nextCommand != null)
            {
                _nextCommand.RaiseCanExecuteChanged();
            }
            if (_previousCommand != null)
            {
                _previousCommand.RaiseCanExecuteChanged();
            }
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_navigateCrewListCommand != null)
            {
                _navigateCrewListCommand.RaiseCanExecuteChanged();
            }
            if (RaiseParentCommandChanges != null)
            {
                RaiseParentCommandChanges();
            }
        }

        /// <summary>
        /// Callback from the edit dialog: reloads the edited service by its ServiceId and replaces
        /// the selected assignment's entity in place, then raises change notifications because the
        /// entity swap happens inside the item.
        /// </summary>
        private async void RefreshOnEdit(CrewPlanningPreview preview)
        {
            List<CrewMobChecklistNextAssignmentDetails> response = null;
            CancellationToken token = GetCurrentCancellationToken();
            if (_parameter != null && _parameter.Entity != null && !String.IsNullOrWhiteSpace(_parameter.Entity.CrewId) && preview != null)
            {
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobChecklistNextAssignmentDetails(new CrewMobilisationCheckListRequest()
                    {
                        CrewId = _parameter.Entity.CrewId,
                        SetId = preview.ServiceId
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (response != null && response.Any())
            {
                // Assumes the edited assignment is still the selected one; the first returned
                // record is taken.
                SelectedAssignment.Entity = response.FirstOrDefault();
                RaisePropertyChanged(() => IsHighlightJoiningDate);
                RaisePropertyChanged(() => SelectedAssignment);
                await GetCrewMobServiceNotesAsync(response.Select(x => x.SetId).ToList(), token);
                // Rewires the save callback after the entity is replaced.
                SelectedAssignment.OnSaveMobilisationNotesRequested = SaveMobilisationNotes;
            }
        }

        /// <summary>
        /// Saves mobilisation notes for one service and reports the outcome; a blank serviceId does
        /// nothing.
        /// </summary>
        private async void SaveMobilisationNotes(string serviceId, string mobilisationNotes)
        {
            if (!String.IsNullOrWhiteSpace(serviceId))
            {
                AddIsBusy();
                bool result = false;
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceNotes(new SaveCrewServiceNotesRequest() { ServiceId = serviceId, Notes = mobilisationNotes, NoteType = ServiceNoteType.Mobilisation }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled save leaves result false, so the error alert is shown.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.INFORMATION, "Mobilisation Service Notes saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.ERROR, "Failed to Save Mobilisation Service Notes.");
                }
            }
        }

        public override void Cleanup()
        {
            // Callbacks are dropped first so the setter calls below, such as SelectedAssignment =
            // null, do not reach the owner.
            RaiseParentCommandChanges = null;
            RefreshForNext = null;

            //Unregistering all the messengers to avoid memory leak
            Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.MobChecklistDocument) + NavigationContext.ID, OnAttachmentAdded);

            // With the command fields null, RaiseCommandChanges called from the setters below has
            // nothing to refresh.
            _editCommand = null;
            _nextCommand = null;
            _previousCommand = null;
            _addAttachmentsCommand = null;
            _navigateCrewListCommand = null;
            _showMobChecklistAttachmentCommand = null;

            if (NextAssignmentDetails != null)
            {
                NextAssignmentDetails.Cleanup();
                NextAssignmentDetails = null;
            }

            if (SelectedAssignment != null)
            {
                SelectedAssignment.Cleanup();
                SelectedAssignment = null;
            }

            if (_attachmentParameter != null)
            {
                _attachmentParameter.Cleanup();
                _attachmentParameter = null;
            }
            if (_attachmentCollection != null)
            {
                _attachmentCollection.ToList().ForEach(attachment => attachment.Cleanup());
                _attachmentCollection.Cleanup();
                _attachmentCollection = null;
            }

            if (_parameter != null)
            {
                _parameter.Cleanup();
                _parameter = null;
            }

            if(_serviceNoteResponses != null)
            {
                _serviceNoteResponses.Clear();
                _serviceNoteResponses = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}

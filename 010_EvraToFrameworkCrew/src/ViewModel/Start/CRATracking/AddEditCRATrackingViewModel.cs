/*
 * Drives an add/edit form for one crew document record: it loads lookup lists, binds a
 * CrewDocumentEntityResponseViewModel and saves through it. Refresh loads four dropdown sources in
 * parallel, each backed by a static cache shared by every instance. It then wraps the incoming
 * document, resolves its country and status against those lists, and replays the document-type
 * selection through DocumentNameChanged, which sets the issue-date limit, number-entry and primary
 * flags. Document property changes re-evaluate the commands, and saving uploads attachments
 * gathered through a messenger subscription, reports the ids to the caller and may open the
 * vaccine dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Navigation;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.View.Start.Attachment;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

namespace EvraTo.Framework.Crew.ViewModel.Start.CRATracking
{
    /// <summary>
    /// Lookup lists on an instance are copies taken with ToList from static caches, so Cleanup can
    /// clear and drop them without emptying the caches that later instances reuse.
    /// </summary>
    public class AddEditCRATrackingViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Receives the parent entity id, the saved document id and the linked id after a
        /// successful save; it may be null, in which case no notification is sent.
        /// </summary>
        private Func<string, string, string, Task> _onSaveExecuted;
        /// <summary>
        /// Description of the currently selected document type, passed as the "CrewDocumentName"
        /// parameter to the vaccine dialog.
        /// </summary>
        private string _crewDocumentName;

        /// <summary>
        /// Static caches like this one live for the whole process and are shared by every instance;
        /// a null or empty cache triggers a fresh fetch, and CleanupPersitentCache resets all four.
        /// </summary>
        private static List<Lookup> _crewCountryPersitentCache;

        private static List<TableAttribute> _crewDocCRAStatusPersitentCache;

        /// <summary>
        /// Per-instance copy of the vaccination document types; a document type counts as a
        /// vaccination type when an entry's AttributeName equals its identifier.
        /// </summary>
        private List<TableAttribute> _covidVaccineationDocumentTypeList;
        private static List<TableAttribute> _covidVaccineationDocumentTypePersistentCache;

        /// <summary>
        /// Only written by ReOpenShowDetailsPanel, which always leaves it equal to the negation of
        /// its argument.
        /// </summary>
        private bool _isShowDetailsPanelClosedBySystem;

        private static List<CrewDocumentStatus> _crewDocStatusPersitentCache;


        /// <summary>
        /// Reused across attachment dialogs; AddAttachment overwrites its crew, matched id and
        /// category on each call.
        /// </summary>
        private AttachmentParameter _attachmentParameter;
        /// <summary>
        /// Set by OnAttchmentAdded from the messenger and reset to null when the edited collection
        /// comes back empty; while it is set, AddAttachment reopens the editor instead of the file
        /// picker.
        /// </summary>
        private AttachmentEditableCollectionViewModel _attachmentCollection;

        /// <summary>
        /// Passed back unchanged as the first argument of the save callback.
        /// </summary>
        private string _parentEnitiyId;

        /// <summary>
        /// Built in Initialise with DocumentNameChanged as its selection callback and cache mode
        /// off; Refresh narrows it to the single document id before reloading it.
        /// </summary>
        private DocumentNameLookupControlViewModel _documentLookup;
        public CrewDocumentEntityResponseViewModel DocumentDetails
        {
            get { return _documentDetails; }
            set { Set(() => DocumentDetails, ref _documentDetails, value); }
        }

        public DateTime? SelectableIssueEndDate
        {
            get { return _selectableIssueEndDate; }
            set { Set(() => SelectableIssueEndDate, ref _selectableIssueEndDate, value); }
        }

        public List<Lookup> CountriesList
        {
            get { return _countriesList; }
            set { Set(() => CountriesList, ref _countriesList, value); }
        }

        public List<CrewDocumentStatus> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        public List<TableAttribute> CRAStatusList
        {
            get { return _craStatusList; }
            set { Set(() => CRAStatusList, ref _craStatusList, value); }
        }

        public bool IsDocumentDetailsExpanded
        {
            get { return _isDocumentDetailsExpanded; }
            set { Set(() => IsDocumentDetailsExpanded, ref _isDocumentDetailsExpanded, value); }
        }

        /// <summary>
        /// Turning number entry on or off changes what the commands can do, so every set also
        /// re-queries their CanExecute state.
        /// </summary>
        public bool IsNumberEntryEnabled
        {
            get { return _isNumberEntryEnabled; }
            set
            {
                Set(() => IsNumberEntryEnabled, ref _isNumberEntryEnabled, value);
                RaiseCommandChanges();
            }
        }

        public bool IsPrimaryDisabled
        {
            get { return _isPrimaryDisabled; }
            set
            {
                Set(() => IsPrimaryDisabled, ref _isPrimaryDisabled, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Set returns true only when the value actually changes, so DocumentNameChanged runs once
        /// per real change and its own assignment back to SelectedDocument does not recurse.
        /// </summary>
        public BaseScrollItem<CrewDocumentTypeLookup> SelectedDocument
        {
            get => _selectedDocument;
            set
            {
                if (Set(() => SelectedDocument, ref _selectedDocument, value))
                    DocumentNameChanged(value);
            }
        }
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }

        }
        public bool IsCovidVaccineDetailsVissible
        {
            get { return _isCovidVaccineDetailsVissible; }
            set
            {
                Set(() => IsCovidVaccineDetailsVissible, ref _isCovidVaccineDetailsVissible, value);
            }

        }

        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }

        public SpecialisedObservableCollection<CrewLMSCourseDetailsViewModel> LMSCourseDetailsList
        {
            get { return _lMSCourseDetailsList; }
            set { Set(() => LMSCourseDetailsList, ref _lMSCourseDetailsList, value); }
        }

        public bool IsInFullTermMode
        {
            get { return _isInFullTermMode; }
            set { Set(() => IsInFullTermMode, ref _isInFullTermMode, value); }
        }

        public string AddAttachmentContent
        {
            get { return _addAttachmentContent;}
            set { Set(() => AddAttachmentContent, ref _addAttachmentContent, value); }
        }

        public bool CanShowAttachment { get => _canShowAttachment; set => Set(() => CanShowAttachment, ref _canShowAttachment, value); }

        public string SelectedDocumentDescription { get => _selectedDocumentDescription; set => Set(() => SelectedDocumentDescription, ref _selectedDocumentDescription, value); }

        private bool _isNumberEntryEnabled = true;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _documentNumberCheckChangedCommand;
        private RelayCommand _navigateCovidVaccineDetailsCommand;
        private RelayCommand _addAttachmentCommand;

        private string _addAttachmentContent = "Add Attachment";

        private RelayCommand _linkFTCommand;

        public RelayCommand SaveCommand
        {
            // Save is enabled only while DocumentDetails exists and is dirty; the PropertyChanged
            // hook keeps that state current.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        public RelayCommand DocumentNumberCheckChangedCommand
        {
            get { return _documentNumberCheckChangedCommand ?? (_documentNumberCheckChangedCommand = new RelayCommand(DocumentNumberCheckChanged)); }
        }

        public RelayCommand NavigateCovidVaccineDetailsCommand
        {
            get { return _navigateCovidVaccineDetailsCommand ?? (_navigateCovidVaccineDetailsCommand = new RelayCommand(NavigateToCovidVaccineDetails, CanNavigateToCovidVaccineDetails)); }
        }

        public RelayCommand AddAttachmentCommand
        {
            get { return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment)); }
        }

        public RelayCommand LinkFTCommand { get => _linkFTCommand ?? (_linkFTCommand = new RelayCommand(NavigateToLinkFTDialog, CanNavigateToLinkFTDialog));}

        /// <summary>
        /// Runs the context constructor first, which registers the attachment messenger handler,
        /// then loads the document. The callback is stored before loading so it is in place for any
        /// later save.
        /// </summary>
        public AddEditCRATrackingViewModel(INavigationContext navigationContext, CRATrackingParamter param, bool isInViewMode, Func<string, string, string, Task> OnSaveExecuted, bool isFullTermMode, string parentEnitiyId) : this(navigationContext)
        {
            _onSaveExecuted = OnSaveExecuted;
            IsInFullTermMode = isFullTermMode;
            InitialActiveDocument(param, isInViewMode);
            IsDocumentDetailsExpanded = true;
            _parentEnitiyId = parentEnitiyId;
        }

        /// <summary>
        /// The messenger token joins "DocumentAdd", the employee-record category key and the
        /// context ID, so only attachment dialogs opened under this navigation context reach this
        /// instance; Cleanup unregisters with the same token.
        /// </summary>
        public AddEditCRATrackingViewModel(INavigationContext context) : base(string.Empty, string.Empty, context, null)
        {
            Messenger.Default.Register<AttachmentEditableCollectionViewModel>(this, ("DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.EmployeeRecord)) + context.ID, OnAttchmentAdded);
        }

        /// <summary>
        /// Parameterless form for design-time use; it registers no messenger handler and loads
        /// nothing.
        /// </summary>
        public AddEditCRATrackingViewModel() : base(string.Empty, string.Empty, Framework.Common.Services.Default.NavigationContext.DesignContext(), null)
        {
            
        }

        /// <summary>
        /// Creates the LMS list before Refresh needs it; GetCrewLMSCourseDetails returns early if
        /// this list is null.
        /// </summary>
        protected override void Initialise()
        {
            LMSCourseDetailsList = new SpecialisedObservableCollection<CrewLMSCourseDetailsViewModel>();
            _documentLookup = new DocumentNameLookupControlViewModel(NavigationContext, DocumentNameChanged) { UsePersistantCacheMode = false };
        }

        /// <summary>
        /// Toggling the number-entry checkbox discards any number already typed, so a stale value
        /// is not saved.
        /// </summary>
        private void DocumentNumberCheckChanged() {
            if (DocumentDetails != null)
                DocumentDetails.CrdNumber = null;
        }

        /// <summary>
        /// Dropdown data is awaited first because GetSelectedCountry, GetSelectedDocStatus and
        /// GetSelectedDocCRAStatus look up the loaded lists; if that loading is cancelled, the
        /// lists stay unfilled and those selections resolve to null.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            _isInitialLoad = true;
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            await SetDropdownData(token);

            if (parameter is CRATrackingParamter)
            {
                var param = parameter as CRATrackingParamter;
                var data = param.CrewDocument;
                if (data != null)
                {
                    DocumentDetails = new CrewDocumentEntityResponseViewModel(data, NavigationContext)
                    {
                        SelectedCountry = GetSelectedCountry(data.CrdCountry),
                        SelectedDocStatus = GetSelectedDocStatus(data.DstId),
                        SelectedDocCRAStatus = GetSelectedDocCRAStatus(data.CrdCraStatus),
                        IsStatusMandatory = true
                    };
                    
                    // Runs attachment uploads after the document itself is saved, so each
                    // attachment can be stamped with the saved CrdId.
                    DocumentDetails.AfterSaveAction = UploadDocumentAsync;

                    DocumentDetails.SetStartMarkDirty();
                    // In full-term mode with no linked FTCrdId, edit mode is off regardless of
                    // permission; otherwise it follows the "Crew" security key. CanShowAttachment
                    // below is the exact full-term/unlinked case.
                    IsEditMode = (!(IsInFullTermMode && string.IsNullOrWhiteSpace(DocumentDetails.FTCrdId)) && VMService.ModuleService.GetSecurityKey("Crew", "85CDCD85-3554-4D67-9A2F-4BAC05ADD750").Permission);
                    CanShowAttachment = IsInFullTermMode && string.IsNullOrWhiteSpace(DocumentDetails.FTCrdId);

                    await GetCrewLMSCourseDetails(data.CrdId);
                }

                // Types that disallow future issue dates get a cap of today plus one day minus one
                // millisecond, which is 23:59:59.999 today; otherwise there is no cap.
                SelectableIssueEndDate = param?.CrewDocumentType != null && param.CrewDocumentType.DocAllowFutureIssueDate != true ? (DateTime?)DateTime.Today.AddDays(1).AddMilliseconds(-1) : null;

                // Writes the backing field directly so DocumentNameChanged does not fire yet; the
                // later assignment through SelectedDocument, once the lookup is loaded, triggers
                // it.
                if(param != null && param.CrewDocumentType != null)
                    _selectedDocument = new BaseScrollItem<CrewDocumentTypeLookup>()
                    {
                        Entity = new CrewDocumentTypeLookup()
                        {
                            Identifier = param.CrewDocumentType.DocId,
                            Description = param.CrewDocumentType.DocDesc,
                            IsValidPrimary = param.CrewDocumentType.DocValidPrimary,
                            DocAllowFutureIssueDate = param.CrewDocumentType.DocAllowFutureIssueDate != null ? param.CrewDocumentType.DocAllowFutureIssueDate.GetValueOrDefault() : false
                        }
                    };
            }

            // Hooked only after DocumentDetails is built, so the initial assignments above do not
            // re-query commands for each property.
            HookUpEntityChanged();

            var selectedEntity = SelectedDocument?.Entity;
            if (selectedEntity != null && _documentLookup != null)
            {
                // Restricting the lookup to the one identifier means the reloaded list holds the
                // matching item that the next steps select.
                _documentLookup.DocumentIds = new List<string>() { selectedEntity.Identifier };
                await _documentLookup.RefreshAsync();

                if (!string.IsNullOrWhiteSpace(selectedEntity.Identifier) && DocumentDetails != null)
                {
                    // In edit mode, auto-calculation of the expiry date is switched off while the
                    // selection is replaced, so loading an existing record does not recompute it.
                    // It is switched back on afterwards for changes made by the user.
                    DocumentDetails.AllowAutoCalculateExpiryDate = !IsEditMode;
                    SelectedDocument = _documentLookup.FirstOrDefault(doc => doc.Entity?.Identifier == selectedEntity.Identifier);
                    DocumentDetails.AllowAutoCalculateExpiryDate = true;
                }
            }

            SelectedDocumentDescription = (SelectedDocument != null && SelectedDocument.Entity != null) ? SelectedDocument.Entity.Description : null;
            // Cleared only at the end, so DocumentNameChanged calls made during loading keep the
            // stored primary flag and evaluate vaccine-details visibility.
            _isInitialLoad = false;
        }
        /// <summary>
        /// Sets the view mode before loading so any bindings reading IsInViewMode see it during
        /// Refresh. Refresh is async void, so this returns at its first await while loading
        /// continues.
        /// </summary>
        public void InitialActiveDocument(CRATrackingParamter param, bool isInViewMode)
        {
            IsInViewMode = isInViewMode;
            Initialise();
            Refresh(param);
        }

        /// <summary>
        /// Each command getter creates its command on first access, so these null checks always
        /// pass and the calls also ensure the commands exist.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (NavigateCovidVaccineDetailsCommand != null)
            {
                NavigateCovidVaccineDetailsCommand.RaiseCanExecuteChanged();
            }

            if (AddAttachmentCommand != null)
                AddAttachmentCommand.RaiseCanExecuteChanged();

            if (LinkFTCommand != null)
                LinkFTCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Fails when there is no document loaded, for example after Cancel has cleared it.
        /// </summary>
        public override bool Validate()
        {
            return base.Validate() && _documentDetails != null && _documentDetails.Validate();
        }

        /// <summary>
        /// Unsaved changes block the vaccine dialog, because it works against the saved CrdId.
        /// </summary>
        private bool CanNavigateToCovidVaccineDetails()
        {
            return IsCovidVaccineDetailsVissible && !NavigationContext.IsDirty;
        }

        private void NavigateToCovidVaccineDetails()
        {
            Dictionary<string, object> parameters;
            if (CanNavigateToCovidVaccineDetails())
            {
                parameters = new Dictionary<string, object>()
                {
                    { "ParentId", this.ID },
                    { "CrdId", DocumentDetails.CrdId },
                    { "CrewId", DocumentDetails.CrwId },
                    { "IsViewMode", GetAddEditOrViewModeForDocumentVaccineDialogView() },
                    { "CrewDocumentName",(!string.IsNullOrEmpty(_crewDocumentName) ?  _crewDocumentName : string.Empty )}
                };

                VMService.ModuleNavigationService.Crew.NavigateAddEditDocumentVaccineDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// True means the dialog opens read-only: either this form is in view mode or the user
        /// lacks the "Crew" security key checked here.
        /// </summary>
        private bool GetAddEditOrViewModeForDocumentVaccineDialogView() =>
            IsInViewMode ||
            !VMService.ModuleService.GetSecurityKey("Crew", "9E8DA2C6-A819-4CDA-B7B6-DE0580571823").Permission;

        /// <summary>
        /// Visible only in edit mode with a selected type whose identifier appears as an
        /// AttributeName in the vaccination type list.
        /// </summary>
        private void SetCovidVaccinceDetailsVisiblity()
        {
            IsCovidVaccineDetailsVissible = IsEditMode && _selectedDocument?.Entity != null &&
                _covidVaccineationDocumentTypeList != null && _covidVaccineationDocumentTypeList != null &&
                _covidVaccineationDocumentTypeList.Any(x => x.AttributeName.Equals(_selectedDocument.Entity.Identifier));
        }

        private bool _isInitialLoad;
        private CrewDocumentEntityResponseViewModel _documentDetails;
        private DateTime? _selectableIssueEndDate;
        private List<Lookup> _countriesList;
        private List<CrewDocumentStatus> _statusList;
        private List<TableAttribute> _craStatusList;
        private bool _isDocumentDetailsExpanded;
        private bool _isPrimaryDisabled;
        private BaseScrollItem<CrewDocumentTypeLookup> _selectedDocument;
        private bool _isInViewMode;
        private bool _isCovidVaccineDetailsVissible;
        private bool _isEditMode;
        private SpecialisedObservableCollection<CrewLMSCourseDetailsViewModel> _lMSCourseDetailsList;
        private bool _isInFullTermMode;
        private bool _canShowAttachment;
        private string _selectedDocumentDescription;


        /// <summary>
        /// Reached from the SelectedDocument setter and from the lookup control's callback. It
        /// pushes the chosen type into DocumentDetails, resets the issue-date cap and expiry date,
        /// and sets the primary and number-entry flags. It does nothing while DocumentDetails is
        /// null.
        /// </summary>
        private async void DocumentNameChanged(BaseScrollItem<CrewDocumentTypeLookup> selectedDocumentName)
        {
            SelectedDocument = selectedDocumentName;

            if(DocumentDetails != null)
            {
                DocumentDetails.SetSelectedDocument(selectedDocumentName);

                if(selectedDocumentName != null && selectedDocumentName.Entity != null)
                {
                    SelectableIssueEndDate = !selectedDocumentName.Entity.DocAllowFutureIssueDate ? (DateTime?)DateTime.Today.AddDays(1).AddMilliseconds(-1) : null;
                    DocumentDetails.DocId = selectedDocumentName.Entity.Identifier;
                    DocumentDetails.UpdateDocumentExpiryDate();
                    _crewDocumentName = selectedDocumentName.Entity.Description;

                    //If changing document type has primary, set to default 
                    if (!_isInitialLoad)
                        DocumentDetails.CrdIsPrimaryDocument = false;

                    // Only types that can be primary need the server check; its answer sets
                    // IsPrimaryDisabled.
                    if (selectedDocumentName.Entity.IsValidPrimary)
                    {

                        if (!string.IsNullOrWhiteSpace(DocumentDetails.CrwId) && !string.IsNullOrWhiteSpace(DocumentDetails.DocId))
                        {
                            await CheckPrimaryDocumentType(DocumentDetails.CrwId, DocumentDetails.DocId, DocumentDetails.CrdId);
                        }
                    }

                    if (DocumentDetails != null && selectedDocumentName != null && selectedDocumentName.Entity != null)
                        DocumentDetails.IsPrimaryVisible = selectedDocumentName.Entity.IsValidPrimary;

                    // Passport is matched by comparing the identifier with the enum's key value; a
                    // passport always has number entry checked and locked.
                    bool isSelctedDocumentIsPassport = (selectedDocumentName.Entity != null && selectedDocumentName.Entity.Identifier != null 
                        && selectedDocumentName.Entity.Identifier.Equals(EnumsHelper.GetKeyValue(CrewDocumentType.Passport)));

                    IsNumberEntryEnabled = !isSelctedDocumentIsPassport;

                    if (DocumentDetails != null)
                        DocumentDetails.IsNumberEntryChecked = (isSelctedDocumentIsPassport || IsInFullTermMode);
                }
                else
                {
                    // Clearing the selection unlocks number entry and blanks DocId, which also
                    // disables LinkFTCommand through CanNavigateToLinkFTDialog.
                    IsNumberEntryEnabled = true;
                    if (DocumentDetails != null)
                        DocumentDetails.DocId = string.Empty;
                }

                if (_isInitialLoad)
                {
                    SetCovidVaccinceDetailsVisiblity();
                }

                RaiseCommandChanges();
            }
        }

        #region Local Methods

        /// <summary>
        /// Unhooks first so that calling this again, as each Refresh does, never attaches the
        /// handler twice.
        /// </summary>
        private void HookUpEntityChanged()
        {
            if (DocumentDetails != null)
            {
                UnhookEntityChanged();
                DocumentDetails.PropertyChanged += DocumentDetails_PropertyChanged;
            }
        }

        /// <summary>
        /// Any change to the document can affect CanSave and CanNavigateToLinkFTDialog, so every
        /// property change re-queries all commands.
        /// </summary>
        private void DocumentDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Must run against the same DocumentDetails instance that was hooked; once DocumentDetails
        /// is replaced, the old instance can no longer be unhooked here.
        /// </summary>
        private void UnhookEntityChanged()
        {
            if (DocumentDetails != null)
            {
                DocumentDetails.PropertyChanged -= DocumentDetails_PropertyChanged;
            }
        }

        /// <summary>
        /// Runs the four loads concurrently. Each load swallows cancellation, so the combined task
        /// completes normally even when the token is cancelled.
        /// </summary>
        public Task SetDropdownData(CancellationToken token)
        {
            return Task.WhenAll(new[]
            {
                GetDocumentStatusListAsync(token),
                GetDocumentSubStatusListAsync(token),
                GetCountriesListAsync(token),
                GetCovidVaccineationDocumentTypeAsync(token)
            });
        }

        /// <summary>
        /// Releases the current cancellation token and takes a new one, as Refresh does, before the
        /// check; cancellation is swallowed and the busy counter is always released in finally.
        /// </summary>
        public async Task CheckPrimaryDocumentType(string crewId, string documentTypeId, string documentId)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                await CheckPrimaryDocumentTypeExists(DocumentDetails.CrwId, DocumentDetails.DocId, DocumentDetails.CrdId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Null DocumentDetails, for example after Cancel, disables Save.
        /// </summary>
        private bool CanSave()
        {
            return DocumentDetails != null && DocumentDetails.IsDirty;
        }

        /// <summary>
        /// Validation gates the save; Validate also fails when no document is loaded.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                SaveCrewDocument(null);
            }
        }

        /// <summary>
        /// A non-empty returned id counts as success; on an empty id the form stays open and the
        /// dirty flag is kept.
        /// </summary>
        private async Task SaveCrewDocument(bool? archiveDocument)
        {
            AddIsBusy();
            var documentId = await DocumentDetails.SaveDocumentDetail(DocumentDetails.Entity, archiveDocument);
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(documentId))
            {
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    NavigationContext.ClearIsDirty();
                }

                if (_onSaveExecuted != null)
                {
                    // Full-term mode swaps the ids: the callback gets CrdIdCra as the record id
                    // and the entity's own CrdId as the linked id. Otherwise it gets CrdId and
                    // FTCrdId.
                    var crdId = IsInFullTermMode ? DocumentDetails.Entity.CrdIdCra : DocumentDetails.Entity.CrdId;
                    var ftCrdId = IsInFullTermMode ? DocumentDetails.Entity.CrdId : DocumentDetails.Entity.FTCrdId;
                    await _onSaveExecuted(_parentEnitiyId, crdId, ftCrdId);
                }

                IsDocumentDetailsExpanded = false;
                ReOpenShowDetailsPanel(true);

                // After saving a COVID vaccination type, the vaccine dialog opens straight away for
                // the saved document, read-only unless the user holds the edit permission.
                if (_covidVaccineationDocumentTypeList != null && _covidVaccineationDocumentTypeList.Any(x => x.AttributeName.Equals(DocumentDetails.Entity.DocId)))
                {
                    var parameters = new Dictionary<string, object>()
                    {
                        { "ParentId", this.ID },
                        { "CrdId", DocumentDetails.Entity.CrdId },
                        { "CrewId", DocumentDetails.Entity.CrwId },
                        {"IsViewMode",  GetAddEditOrViewModeForDocumentVaccineDialogView() },
                        { "CrewDocumentName", _crewDocumentName}
                    };

                    VMService.ModuleNavigationService.Crew.NavigateAddEditDocumentVaccineDialogView(NavigationContext, parameters);
                }
            }
        }

        /// <summary>
        /// Discards edits by dropping DocumentDetails, which leaves Save disabled and Validate
        /// false until a new Refresh.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }

            IsDocumentDetailsExpanded = false;
            ReOpenShowDetailsPanel(true);
            DocumentDetails = null;
            IsNumberEntryEnabled = true;
        }

        /// <summary>
        /// In all four combinations the flag ends equal to the negation of showDetailsPanel; for
        /// example, a flag of false and an argument of false gives true.
        /// </summary>
        private void ReOpenShowDetailsPanel(bool showDetailsPanel)
        {
            if ((_isShowDetailsPanelClosedBySystem && showDetailsPanel) || (!_isShowDetailsPanelClosedBySystem && !showDetailsPanel))
                _isShowDetailsPanelClosedBySystem = !showDetailsPanel;
        }

        #endregion

        #region Task Methods

        /// <summary>
        /// Cache hit serves a copy; on a miss the fetched list is stored in the static cache first
        /// and a copy is bound, so instance cleanup never clears the cache.
        /// </summary>
        private async Task GetDocumentStatusListAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                StatusList = (_crewDocStatusPersitentCache != null && _crewDocStatusPersitentCache.Any()) ?
                                _crewDocStatusPersitentCache.ToList() : (_crewDocStatusPersitentCache = await VMService.DataService.SSCrewingAPI.GetCrewDocumentStatus(token)).ToList();
            }
            catch (OperationCanceledException) { }
            finally
            { RemoveIsBusy(); }
        }

        private async Task GetDocumentSubStatusListAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // CRA statuses come from the shared "CRAStatus" table attributes and are matched
                // later by BitValue rather than by identifier.
                CRAStatusList = (_crewDocCRAStatusPersitentCache != null && _crewDocCRAStatusPersitentCache.Any()) ?
                                _crewDocCRAStatusPersitentCache.ToList() : (_crewDocCRAStatusPersitentCache = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("CRAStatus", token)).ToList();
            }
            catch (OperationCanceledException) { }
            finally
            { RemoveIsBusy(); }
        }


        /// <summary>
        /// The server's boolean goes straight into IsPrimaryDisabled, whose setter re-queries the
        /// commands; on cancellation the previous value is kept.
        /// </summary>
        private async Task CheckPrimaryDocumentTypeExists(string crewId, string documentTypeId, string documentId, CancellationToken token)
        {
            try
            {
                IsPrimaryDisabled = await VMService.DataService.CrewingDataserviceAPI.CheckPrimaryDocumentTypeExists(new CheckPrimaryDocumentTypeExistsRequest()
                {
                    CrewId = crewId,
                    DocumentTypeId = documentTypeId,
                    DocumentId = documentId
                }, token);
            }
            catch (OperationCanceledException) { }

        }

        private async Task GetCountriesListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Countries are requested with empty filter strings and false for the flag, and
                // the result is cached like the other lists.
                CountriesList = (_crewCountryPersitentCache != null && _crewCountryPersitentCache.Any()) ?
                                _crewCountryPersitentCache.ToList() : (_crewCountryPersitentCache = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token)).ToList();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetCovidVaccineationDocumentTypeAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The vaccination types are the attributes of the CrewDocCovid master table,
                // requested as a one-element table list.
                _covidVaccineationDocumentTypeList = (_covidVaccineationDocumentTypePersistentCache != null &&
                                                            _covidVaccineationDocumentTypePersistentCache.Any()) ?
                                                        _covidVaccineationDocumentTypePersistentCache.ToList() :
                                                        (_covidVaccineationDocumentTypePersistentCache = await VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(new List<string>() { EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewDocCovid) }, token))
                                                        .ToList();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Returns null for a blank identifier, a list not loaded yet or no match; otherwise the
        /// first country whose Identifier equals it. With an identifier that appears twice, the
        /// earlier entry wins.
        /// </summary>
        private Lookup GetSelectedCountry(string identifier)
        {
            return string.IsNullOrWhiteSpace(identifier) || CountriesList == null || !CountriesList.Any(country => Equals(country.Identifier, identifier)) ? null : CountriesList.First(country => Equals(country.Identifier, identifier));
        }

        private CrewDocumentStatus GetSelectedDocStatus(string identifier)
        {
            return string.IsNullOrWhiteSpace(identifier) || StatusList == null || !StatusList.Any(status => Equals(status.Identifier, identifier)) ? null : StatusList.First(status => Equals(status.Identifier, identifier));
        }

        /// <summary>
        /// Compares against BitValue; a null identifier, missing list or no matching bit value
        /// gives null.
        /// </summary>
        private TableAttribute GetSelectedDocCRAStatus(int? identifier)
        {
            return !identifier.HasValue || CRAStatusList == null || !CRAStatusList.Any(status => status.BitValue == identifier.Value) ? null : CRAStatusList.First(status => status.BitValue == identifier.Value);
        }

        /// <summary>
        /// Clears existing rows before fetching so a blank or failed request leaves the list empty
        /// rather than stale.
        /// </summary>
        private async Task GetCrewLMSCourseDetails(string documentId)
        {
            if (string.IsNullOrWhiteSpace(documentId)) return;
            if (LMSCourseDetailsList == null) return;
            LMSCourseDetailsList.Reset();
            List<EvraTo.Contracts.Custom.Crew.CrewLMSCourseDetails> data = null;
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewLMSCourseDetails(null, documentId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Handle null changed during sending the request
            if (LMSCourseDetailsList == null) return;
            // Null data covers both a cancelled request and a server with nothing to return.
            if (data == null || !data.Any()) return;

            LMSCourseDetailsList.AddRange(data.Select(x => new CrewLMSCourseDetailsViewModel(x, NavigationContext)));
        }

        #endregion

        /// <summary>
        /// The attachment parameter is refreshed from DocumentDetails each time, so DocumentDetails
        /// must be set; both the crew id and the matched id start as the crew id until
        /// UploadDocumentAsync replaces the matched id.
        /// </summary>
        private void AddAttachment()
        {
            if (_attachmentParameter == null)
            {
                _attachmentParameter = new AttachmentParameter();
            }

            _attachmentParameter.CrewId = DocumentDetails.CrwId;
            _attachmentParameter.ForeignKeyMatchedId = DocumentDetails.CrwId;
            _attachmentParameter.DocumentCategoryType = DocumentCategory.EmployeeRecord;

            if (_attachmentCollection == null)
            {
                string[] fileNames = null;

                // The file names are only seen by the check below if the dialog service invokes
                // this callback before OpenFileDialog returns; a cancelled dialog or empty
                // selection leaves fileNames null and nothing opens.
                VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(),
                     (b, result) =>
                     {
                         if (b == true && result.FileNames != null && result.FileNames.Any())
                         {
                             fileNames = result.FileNames;
                         }
                     });

                if (fileNames != null && fileNames.Any())
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext,
                     fileNames,
                     _attachmentParameter.CrewId,
                     null, _attachmentParameter, true);
                }
            }
            else
            {
                // With an existing collection, the editor reopens on it with no new file names, so
                // the user edits what was already chosen.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext,
                  null,
                  _attachmentParameter.CrewId,
                  _attachmentCollection, _attachmentParameter, true);
            }
        }

        /// <summary>
        /// Called through the messenger when the attachment editor for this context finishes. An
        /// empty collection resets the button text and forgets the collection, so the next click
        /// opens the file picker again.
        /// </summary>
        private void OnAttchmentAdded(AttachmentEditableCollectionViewModel collection)
        {
            _attachmentCollection = collection;

            if (collection != null && collection.Count == 0)
            {
                AddAttachmentContent = "Add Attachment";
                _attachmentCollection = null;
            }
            else
            {
                // The button shows the count, for example "Edit Attachment (3)" for three pending
                // files.
                AddAttachmentContent = @"Edit Attachment (" + (_attachmentCollection != null ? _attachmentCollection.Count : 0) + ")";
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs as the document's after-save action. Each pending item must be an
        /// AttachmentWrapper, because the foreach casts each element, and is saved in order against
        /// the new CrdId. Nothing happens when there are no pending attachments.
        /// </summary>
        private async Task UploadDocumentAsync(CrewDocumentEntityResponseViewModel crewDocument)
        {
            //Save documents
            if (_attachmentCollection != null && _attachmentCollection.Any())
            {
                foreach (AttachmentWrapper attachment in _attachmentCollection)
                {
                    attachment.MatchedId = crewDocument.Entity.CrdId;
                    attachment.AttachmentParam.ForeignKeyMatchedId = crewDocument.Entity.CrdId;
                    await attachment.Save();
                }
            }
        }

        /// <summary>
        /// Linking is allowed only for an unlinked document that already has crew, type and
        /// country, which are the three values NavigateToLinkFTDialog passes.
        /// </summary>
        private bool CanNavigateToLinkFTDialog()
        {
            return DocumentDetails != null && string.IsNullOrWhiteSpace(DocumentDetails.FTCrdId) &&
                !string.IsNullOrWhiteSpace(DocumentDetails.CrwId) && !string.IsNullOrWhiteSpace(DocumentDetails.DocId) && !string.IsNullOrWhiteSpace(DocumentDetails.CrdCountry);
        }

        private void NavigateToLinkFTDialog()
        {
            VMService.ModuleNavigationService.Crew.NavigateToLinkFTDialog(NavigationContext, DocumentDetails.CrwId, DocumentDetails.DocId, DocumentDetails.CrdCountry, OnLinkFTDialogSaveExecuted);
        }

        /// <summary>
        /// Writing FTCrdId disables LinkFTCommand through the PropertyChanged hook, provided
        /// DocumentDetails raises a change for it.
        /// </summary>
        private void OnLinkFTDialogSaveExecuted(string selectedFullTermCrdId)
        {
            if (DocumentDetails != null)
                DocumentDetails.FTCrdId = selectedFullTermCrdId;
        }

        /// <summary>
        /// Clears the lists shared by every instance; the next load in any instance then fetches
        /// fresh data from the services.
        /// </summary>
        public static void CleanupPersitentCache()
        {
            if (_crewDocStatusPersitentCache != null)
            {
                _crewDocStatusPersitentCache.Clear();
                _crewDocStatusPersitentCache = null;
            }

            if (_crewDocCRAStatusPersitentCache != null)
            {
                _crewDocCRAStatusPersitentCache.Clear();
                _crewDocCRAStatusPersitentCache = null;
            }

            if (_crewCountryPersitentCache != null)
            {
                _crewCountryPersitentCache.Clear();
                _crewCountryPersitentCache = null;
            }

            if (_covidVaccineationDocumentTypePersistentCache != null)
            {
                _covidVaccineationDocumentTypePersistentCache.Clear();
                _covidVaccineationDocumentTypePersistentCache = null;
            }
        }

        /// <summary>
        /// Unregisters with the same context-based token used at registration and unhooks before
        /// DocumentDetails is nulled; the unhook cannot run once that reference is gone. Command
        /// fields are nulled last, so a later getter call would create new commands.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>(this, ("DocumentAdd" + EnumsHelper.GetKeyValue(DocumentCategory.EmployeeRecord)) + NavigationContext.ID, OnAttchmentAdded);
            }

            UnhookEntityChanged();

            if (CountriesList != null)
            {
                // Clears the per-instance copy only; the static country cache is a separate list.
                _countriesList.Clear();
                _countriesList = null;
            }

            if (CRAStatusList != null)
            {
                CRAStatusList.Clear();
                CRAStatusList = null;
            }

            if (StatusList != null)
            {
                StatusList.Clear();
                StatusList = null;
            }

            if (DocumentDetails != null)
            {
                DocumentDetails.Cleanup();
                DocumentDetails = null;
            }

            // Setting SelectedDocument to null here runs DocumentNameChanged, but DocumentDetails
            // is already null by this point, so nothing else is touched.
            if (SelectedDocument != null)
            {
                SelectedDocument.Cleanup();
                SelectedDocument = null;
            }

            if (_lMSCourseDetailsList != null)
            {
                _lMSCourseDetailsList.Cleanup();
                _lMSCourseDetailsList = null;
            }

            if (_covidVaccineationDocumentTypeList != null)
            {
                _covidVaccineationDocumentTypeList.Clear();
                _covidVaccineationDocumentTypeList = null;
            }

            if (_attachmentCollection != null)
            {
                _attachmentCollection.Cleanup();
                _attachmentCollection = null;
            }

            if (_attachmentParameter != null)
            {
                _attachmentParameter.Cleanup();
                _attachmentParameter = null;
            }

            if (_documentLookup != null)
            {
                _documentLookup.Cleanup();
                _documentLookup = null;
            }

            ReOpenShowDetailsPanel(true);

            _saveCommand = null;
            _cancelCommand = null;
            _documentNumberCheckChangedCommand = null;
            _navigateCovidVaccineDetailsCommand = null;
            _addAttachmentCommand = null;
            _linkFTCommand = null;
            _onSaveExecuted = null;

            base.Cleanup();
        }
    }
}

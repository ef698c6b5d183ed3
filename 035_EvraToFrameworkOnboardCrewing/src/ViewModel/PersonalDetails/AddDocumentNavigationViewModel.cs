/*
 * Drives the add or edit dialog for one crew member's onboard certificate. RefreshAsync reads the
 * start parameter and sets the title. It then loads crew and vessel details, the country and
 * status lookups, the document (or a blank new one) and its attachment collection, in that order.
 * Save registers its validation rules and validates. It then copies the chosen document type,
 * number and a crew line into the entity and sends it to AddEditOBCrewDocument. Pending
 * attachments are uploaded against the returned record before the dialog closes. Edits to the
 * number, the document type, the document view model or the attachments all call
 * RaiseCommandChanges, so Save's CanSave is checked again.
 */
#region using

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.OnboardCrewing.ViewModel.Data.Enumerations;
using OBCrewVesselSummary = EvraTo.Contracts.Custom.CrewOnBoard.OBCrewVesselSummary;

#endregion using

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    /// <summary>
    /// Dialog view model for one certificate; Cleanup unsubscribes from the document view model and
    /// releases every child view model and list.
    /// </summary>
    public class AddDocumentNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set only from the start parameter; when null, crew personal details are not loaded.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Used for the vessel summary lookup, the attachment parameters and the attachment upload.
        /// </summary>
        private string _vesselId;
        private bool _isInEditMode;
        private OnboardCrewingStartParameter _parameter;
        private bool _isInitialLoad;
        /// <summary>
        /// Blank for a new certificate, so GetDocumentDetails skips the fetch and builds an empty
        /// document.
        /// </summary>
        private string _documentId;
        private OBCrewPersonalDetailViewModel _personalDetails;
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        private string _certificateNumber;
        private OBCrewDocumentViewModel _documentDetails;
        private OnboardDocumentNameLookupControlViewModel _documentNameList;
        /// <summary>
        /// SetSelectedDocument writes this field directly, which keeps DocumentNameChanged from
        /// running during load and resetting IsPrimaryVisible or the number-entry state.
        /// </summary>
        private BaseScrollItem<OBCrewDocumentTypeLookup> _selectedDocument;
        private List<Lookup> _countriesList;
        private List<Lookup> _statusList;
        private DocumentDetailCollectionViewModel _items;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Starts true so the number can be entered before any document type is chosen; only a
        /// Passport selection turns it off.
        /// </summary>
        private bool _isNumberEntryEnabled = true;

        #endregion Fields

        #region Properties

        public OBCrewPersonalDetailViewModel PersonalDetails
        {
            get => _personalDetails;
            set =>
                Set<OBCrewPersonalDetailViewModel>(
                    () => PersonalDetails, ref _personalDetails, value);
        }

        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get => _vesselSummaryDetails;
            set => Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
        }

        public string CertificateNumber
        {
            get => _certificateNumber;
            set
            {
                // Set returns true only when the value actually changes, so retyping the same
                // number does not mark the view model dirty.
                if (Set(() => CertificateNumber, ref _certificateNumber, value))
                {
                    AddIsDirty();
                }
                // Runs even when the value is unchanged, so the Save state is re-evaluated on
                // every assignment.
                RaiseCommandChanges();
            }
        }

        public OBCrewDocumentViewModel DocumentDetails
        {
            get => _documentDetails;
            set => Set(() => DocumentDetails, ref _documentDetails, value);
        }

        public OnboardDocumentNameLookupControlViewModel DocumentNameList
        {
            get => _documentNameList;
            set => Set(() => DocumentNameList, ref _documentNameList, value);
        }

        public BaseScrollItem<OBCrewDocumentTypeLookup> SelectedDocument
        {
            get => _selectedDocument;
            set
            {
                // DocumentNameChanged runs only on a real change; assigning the same item again
                // does nothing.
                if (Set(() => SelectedDocument, ref _selectedDocument, value))
                {
                    DocumentNameChanged(value);
                }
            }
        }

        public List<Lookup> CountriesList
        {
            get => _countriesList;
            set => Set(() => CountriesList, ref _countriesList, value);
        }

        public List<Lookup> StatusList
        {
            get => _statusList;
            set => Set(() => StatusList, ref _statusList, value);
        }

        public bool IsNumberEntryEnabled
        {
            get => _isNumberEntryEnabled;
            set
            {
                // The command refresh follows every assignment, because CanSave and validation
                // depend on the number-entry state.
                Set(() => IsNumberEntryEnabled, ref _isNumberEntryEnabled, value);
                RaiseCommandChanges();
            }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        #endregion Properties

        #region Commands

        /// <summary>
        /// Created on first access and gated by CanSave; Cleanup nulls the field, so a later access
        /// builds a fresh command.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ??
            (_saveCommand = new RelayCommand(Save, CanSave));

        public RelayCommand CancelCommand => _cancelCommand ??
            (_cancelCommand = new RelayCommand(Cancel));

        #endregion Commands

        #region Constructors

        /// <summary>
        /// The base title is always "Add Certificate"; SetDialogTitle switches it to the edit title
        /// once RefreshAsync has read the parameter.
        /// </summary>
        public AddDocumentNavigationViewModel() : base("Add Certificate", "Add Certificate", (BaseIconViewModel)null)
        {
        }

        #endregion Constructors

        #region Methods

        public override bool Validate()
        {
            var isValid = true;
            // Only attachments that still need saving are checked: new ones (blank EttId) that are
            // not deleted, and stored ones that are dirty.
            if (Items != null && Items.Any(x => (string.IsNullOrWhiteSpace(x.EttId) && !x.IsDeleted)
                    || (!string.IsNullOrWhiteSpace(x.EttId) && x.IsDirty)))
            {
                // item.Validate() is evaluated before && isValid, so after one item fails the
                // remaining items still get their Validate call.
                Items.Where(x => (string.IsNullOrWhiteSpace(x.EttId) && !x.IsDeleted)
                    || (!string.IsNullOrWhiteSpace(x.EttId) && x.IsDirty)).ToList()
                    .ForEach(item => { isValid = item.Validate() && isValid; });
            }
            // A missing DocumentDetails makes the dialog invalid without calling its Validate.
            isValid = DocumentDetails != null && DocumentDetails.Validate() && isValid;
            // base.Validate() comes first in the expression, so it runs even when an item or the
            // document has already failed.
            return base.Validate() && isValid;
        }

        /// <summary>
        /// Initialise all required members.
        /// </summary>
        protected override void Initialise()
        {
            // The lookup control receives DocumentNameChanged as its callback, so a pick in the
            // control reaches the same handler as the SelectedDocument setter.
            DocumentNameList = new OnboardDocumentNameLookupControlViewModel(NavigationContext, DocumentNameChanged);
        }

        /// <summary>
        /// Refreshes the view model
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Parameters must be read first, because the title, the crew and vessel ids and the
            // document id all come from them.
            ExtractParameters(parameter);
            SetDialogTitle();
            // Releases any earlier token and creates a new one for this refresh; the vessel header
            // call below uses it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (_crewId != null)
            {
                await GetCrewPersonalDetails(_crewId);
            }
            if (_vesselId != null)
            {
                await GetVesselHeaderDetailAsync(token);
            }
            await GetDropdownData();
            // Runs last because InitDocumentDetails reads VesselSummaryDetails for the vessel
            // name, so the vessel summary must already be loaded.
            await GetDocumentDetails();
        }

        /// <summary>
        /// Sets Dialog Title
        /// </summary>
        private void SetDialogTitle()
        {
            Title = _isInEditMode ? "Edit Certificate" : "Add Certificate";
        }

        /// <summary>
        /// Sets the document type details
        /// </summary>
        private void InitDocumentDetails(OBCrewDocument documentDetails)
        {
            // An existing document is wrapped and its number, selected type and number-entry state
            // are copied into this view model.
            if (documentDetails != null)
            {
                DocumentDetails = new OBCrewDocumentViewModel(documentDetails, NavigationContext,
                    VesselSummaryDetails?.VesselName,
                    _isInEditMode)
                { IsSingleCrew = true };
                SetCertificateNumber();
                SetSelectedDocument();
                SetIsNumberEntryDetails();
            }
            else
            {
                // A new document starts with the Valid status and with number entry checked. The
                // primary option is hidden until a document type says otherwise.
                var newDetails = new OBCrewDocument();
                newDetails.DocStastusId = CrewDocumentStatus.Valid.GetKeyValue();
                DocumentDetails = new OBCrewDocumentViewModel(newDetails, NavigationContext,
                    VesselSummaryDetails?.VesselName,
                    _isInEditMode)
                {
                    IsNumberEntryChecked = true,
                    IsPrimaryVisible = false,
                    IsSingleCrew = true
                };
            }
            if (DocumentDetails != null)
            {
                DocumentDetails.SetStartMarkDirty();
                // Both handlers are removed again in Cleanup before the document view model is
                // released.
                DocumentDetails.IsNumberEntryCheckedChanged += ClearCertificateNumber;
                DocumentDetails.PropertyChanged += DocumentDetails_PropertyChanged;
            }
        }

        private void ClearCertificateNumber()
        {
            // Unchecking number entry clears the number through the setter, which marks the view
            // model dirty and refreshes Save.
            if (!DocumentDetails.IsNumberEntryChecked)
            {
                CertificateNumber = null;
            }
        }

        private void SetCertificateNumber()
        {
            if (DocumentDetails != null && DocumentDetails.Entity != null)
            {
                // Writes the backing field so that loading a stored number does not call
                // AddIsDirty; the notification still updates the binding.
                _certificateNumber = DocumentDetails.Entity.DocumentNumber;
                RaisePropertyChanged(() => CertificateNumber);
            }
        }

        /// <summary>
        /// Function to extract parameters from input
        /// </summary>
        /// <param name="parameter">Input</param>
        private void ExtractParameters(object parameter)
        {
            // A null or differently typed parameter leaves the ids and edit flag from any earlier
            // refresh unchanged.
            _parameter = parameter as OnboardCrewingStartParameter;
            if (_parameter != null)
            {
                _crewId = _parameter.CrewId;
                _vesselId = _parameter.VesselId;
                _isInEditMode = _parameter.IsInEditMode;
                _documentId = _parameter.DocumentId;
            }
        }

        private void SetSelectedDocument()
        {
            if (DocumentDetails != null && !string.IsNullOrWhiteSpace(DocumentDetails.DocId))
            {
                // Rebuilds the lookup item from the stored DocId, DocName and primary flag, so an
                // edited document shows its saved type.
                _selectedDocument = new BaseScrollItem<OBCrewDocumentTypeLookup>(new OBCrewDocumentTypeLookup
                {
                    Identifier = DocumentDetails.DocId,
                    IsValidPrimary = DocumentDetails.IsPrimaryVisible,
                    Description = DocumentDetails.DocName,
                });
                RaisePropertyChanged(() => SelectedDocument);
            }
        }

        private void SetIsNumberEntryDetails()
        {
            // Number entry can be toggled for every document type except Passport. For example,
            // Passport gives false, while no selection or any other type gives true.
            IsNumberEntryEnabled = (_selectedDocument == null
                || _selectedDocument.Entity == null
                    || _selectedDocument.Entity.Identifier == null
                        || !_selectedDocument.Entity.Identifier.Equals(
                CrewDocumentType.Passport.GetKeyValue())) ? true : false;

            // The checkbox starts ticked only when the stored document already has a non-blank
            // number.
            DocumentDetails.SetIsNumberEntryChecked(DocumentDetails != null && !string.IsNullOrWhiteSpace(DocumentDetails.DocumentNumber));
        }

        private void DocumentNameChanged(BaseScrollItem<OBCrewDocumentTypeLookup> selectedDocumentName)
        {
            // Does nothing until DocumentDetails exists, which is why Cleanup can null
            // SelectedDocument safely after DocumentDetails.
            if (DocumentDetails != null)
            {
                if (selectedDocumentName != null && selectedDocumentName.Entity != null)
                {
                    DocumentDetails.DocId = selectedDocumentName.Entity.Identifier;
                    _isInitialLoad = false;
                    DocumentDetails.IsPrimaryVisible = selectedDocumentName.Entity.IsValidPrimary;
                    // A Passport always needs a number, so entry is forced on and the toggle is
                    // locked.
                    if (selectedDocumentName.Entity.Identifier != null &&
                        selectedDocumentName.Entity.Identifier.Equals(CrewDocumentType.Passport.GetKeyValue()))
                    {
                        DocumentDetails.IsNumberEntryChecked = true;
                        IsNumberEntryEnabled = false;
                    }
                    else
                    {
                        IsNumberEntryEnabled = true;
                    }
                }
                else
                {
                    // Clearing the selection leaves an empty DocId, so the document type rule
                    // fails until a type is picked again.
                    IsNumberEntryEnabled = true;
                    DocumentDetails.DocId = string.Empty;
                }
                RaiseCommandChanges();
            }
        }

        private void DocumentDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the document view model can change its IsDirty, so Save is
            // re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Function to Load Dropdown Data
        /// </summary>
        public async Task GetDropdownData()
        {
            AddIsBusy();
            // Replaces the refresh token with the current one; the three lookups below share it.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            try
            {
                // The three requests run in parallel, and a cancellation of any of them is
                // swallowed here.
                await Task.WhenAll(GetCountriesListAsync(token), GetVesselHeaderDetailAsync(token), GetDocumentStatusListAsync(token));
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
        }

        private async Task GetCountriesListAsync(CancellationToken token)
        {
            try
            {
                // On cancellation the previous CountriesList is kept.
                CountriesList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false,
                token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        private async Task GetDocumentStatusListAsync(CancellationToken token)
        {
            try
            {
                ICrewingServiceCoreAPI crewingController = VMService.DataService.CrewingDataserviceAPI;
                // On cancellation the previous StatusList is kept.
                StatusList = await crewingController.GetCrewDocumentStatus(null, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Validates and saves the certificate
        /// </summary>
        private void Save()
        {
            // Rules are added only when their key is missing, so repeated saves do not register
            // duplicates.
            AddValidations();
            var isValid = Validate();
            if (isValid)
            {
                SetSave();
                // SaveAsync is started without awaiting, so Save returns at once and the outcome
                // is shown through alerts.
                _ = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            if (DocumentDetails != null)
            {
                UpdateResponse<OBCrewDocument> results = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // A cancelled call leaves results null, which is reported below as a failed
                    // add.
                    results = (await VMService.DataService.VesselOnboardCrewService.AddEditOBCrewDocument(DocumentDetails.Entity, true, token));
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (results != null)
                {
                    // RecordsAffected of -1 with a Result is treated as a rejected duplicate. The
                    // entity's IsMultipleAllowed flag picks between the same-issue-date message
                    // and the multiples-not-allowed message.
                    if (results.Result != null && results.RecordsAffected == -1)
                    {
                        if (results.Result.IsMultipleAllowed.GetValueOrDefault())
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Certificate could not be added as the same certificate is already issued on the given date.\nPlease check the certificate issue date.");
                        }
                        else
                        {
                            // The placeholder is filled with the literal word "certificate".
                            VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Sorry! Multiple '{0}' cannot be added for the crew.",
            "certificate"));
                        }
                    }
                    else if (results.Result != null)
                    {
                        // Attachments are uploaded only after the server returns the saved
                        // document, because the upload needs its CrdId.
                        _ = UploadAttachments(results.Result);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Add certificate failed");
                }
            }
        }

        private async Task UploadAttachments(OBCrewDocument detail)
        {
            // Uses the same pending-attachment filter as Validate; with nothing pending, the save
            // is reported as successful straight away.
            if (detail != null && Items != null && Items.Any() && Items.Any(x => (string.IsNullOrWhiteSpace(x.EttId) && !x.IsDeleted)
                    || (!string.IsNullOrWhiteSpace(x.EttId) && x.IsDirty)))
            {
                if (!string.IsNullOrWhiteSpace(detail.CrdId))
                {
                    bool response = false;
                    AddIsBusy();
                    try
                    {
                        // Attachments are tied to the vessel and the saved record's CrdId.
                        response = await Items.UploadAttachments(_vesselId, detail.CrdId, DocumentCategory.OBCrewDocument, null);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // On a false response or a blank CrdId no message is shown and the dialog
                    // stays open.
                    if (response)
                    {
                        ClearIsBusy();
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Success! This document has been saved.");
                        // Listeners registered for the "RefreshDocuments" token receive true, so
                        // they can reload their document lists.
                        Messenger.Default.Send(true, "RefreshDocuments");
                        CloseAfterSave();
                    }
                }
            }
            else
            {
                ClearIsBusy();
                VMService.DialogService.AlertOnUI(MessageType.Info, "Success! This document has been saved.");
                Messenger.Default.Send(true, "RefreshDocuments");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Sets all the required values for save
        /// </summary>
        private void SetSave()
        {
            if (DocumentDetails != null && DocumentDetails.Entity != null)
            {
                // Relies on SelectedDocument being set; Save calls this only after the document
                // type rule has passed.
                DocumentDetails.Entity.DocId = SelectedDocument.Entity.Identifier;
                DocumentDetails.Entity.DocName = SelectedDocument.Entity.Description;
                // A new record is stamped with the vessel. For example, vessel "Alpha" gives
                // "Onboard - Alpha", while edit mode keeps the existing approver.
                DocumentDetails.Entity.ApprovedBy = _isInEditMode ? DocumentDetails.ApprovedBy : "Onboard - " + VesselSummaryDetails?.VesselName;
                DocumentDetails.Entity.DocumentNumber = CertificateNumber;
                // The list is created when null so the Any check below can run.
                if (DocumentDetails.Entity.CrewList == null)
                {
                    DocumentDetails.Entity.CrewList = new List<OBCrewCertificateDetail>();
                }
                // The crew line is added only when CrewList is empty. In edit mode an existing
                // entry is kept and updated with the current certificate number and issue date.
                if (!DocumentDetails.Entity.CrewList.Any())
                {
                    DocumentDetails.Entity.CrewList.Add(new OBCrewCertificateDetail
                    {
                        CrewId = PersonalDetails.CrewId,
                        CrewFirstName = PersonalDetails.FirstName,
                        CrewMiddleName = PersonalDetails.MiddleName,
                        CrewLastName = PersonalDetails.LastName,
                        RankDescription = PersonalDetails.Rank,
                        RankShortCode = PersonalDetails.Rank,
                        DocumentName = SelectedDocument.Entity.Description,
                        Nationality = PersonalDetails.Nationality,
                        IssueDate = DocumentDetails.IssueDate,
                        CertificateNumber = CertificateNumber
                    });
                }
                else
                {
                    foreach (var crewLine in DocumentDetails.Entity.CrewList)
                    {
                        crewLine.IssueDate = DocumentDetails.IssueDate;
                        crewLine.CertificateNumber = CertificateNumber;
                    }
                }
            }
        }

        /// <summary>
        /// Add validation rules for the document name and the certificate number
        /// </summary>
        private void AddValidations()
        {
            // The document type rule returns null when a type is selected and a message when none
            // is.
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedDocument.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.SelectedDocument.GetKeyValue(), () =>
                {
                    string validationError = null;
                    if(SelectedDocument == null)
                    {
                        validationError = "Document name cannot be left blank.";
                    }
                    return validationError;
                });
            }
            if(!ValidationRules.ContainsKey(nameof(CertificateNumber)))
            {
                ValidationRules.Add(GetPropertyName(() => CertificateNumber), () =>
                {
                    // A Passport always needs a non-blank number, whatever the checkbox state.
                    if (DocumentDetails != null && DocumentDetails.DocId == CrewDocumentType.Passport.GetKeyValue())
                    {
                        if (string.IsNullOrWhiteSpace(CertificateNumber))
                        {
                            return "Passport number cannot be blank";
                        }
                    }
                    // When number entry is ticked, the trimmed number must have at least 3
                    // characters. For example, "AB " trims to 2 and fails, "ABC" passes, and null
                    // fails.
                    if (DocumentDetails != null && DocumentDetails.IsNumberEntryChecked &&
                        (string.IsNullOrEmpty(CertificateNumber) ||
                        (!string.IsNullOrWhiteSpace(CertificateNumber) && !(CertificateNumber.Trim().Length > 2))))
                    {
                        return "Document number should be mininum 3 characters.";
                    }
                    else
                        return string.Empty;
                });
            }
        }

        private void DocumentNumberCheckChanged()
        {
            CertificateNumber = null;
        }

        private async Task GetCrewPersonalDetails(string crewId)
        {
            OBCrewPersonalDetail response = null;
            AddIsBusy();

            try
            {
                // Uses the token created in RefreshAsync; a cancelled or empty response leaves
                // PersonalDetails unchanged.
                response = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewPersonalDetails(crewId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                PersonalDetails = new OBCrewPersonalDetailViewModel(response, NavigationContext);
            }
        }

        private async Task GetDocumentDetails()
        {
            AddIsBusy();
            OBCrewDocument documentDetails = null;
            try
            {
                // Only an existing document is fetched; otherwise documentDetails stays null and a
                // blank document is built.
                if (!string.IsNullOrWhiteSpace(_documentId))
                {
                    documentDetails = await VMService.DataService.VesselOnboardCrewService.GetOBCrewDocumentById(_documentId, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The document is built even after a cancelled fetch, with null leading to the
            // new-document path.
            InitDocumentDetails(documentDetails);
            InitialiseFileAttachments();
        }

        private void InitialiseFileAttachments()
        {
            // The collection is created once and reused on later refreshes, which only call
            // Refresh again.
            if (Items == null)
            {
                // SourceId is the document id, so an existing document's attachments are loaded
                // and a new document starts with none.
                Items = new DocumentDetailCollectionViewModel(NavigationContext,
                    new AttachmentParameters
                    {
                        SourceId = _documentId,
                        IsFinalSave = false,
                        VesselId = _vesselId,
                        DocumentSubModule = SubModule.VslOBCrewProfileCertificateEdit,
                        Category = DocumentCategory.OBCrewDocument,
                        DctId = DocumentCategoryType.OBCrewDocument.GetKeyValue(),
                        EtxId = "GLAS00000102"
                    });
                // Adding or removing attachments changes CanSave, so the command is refreshed.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }
            Items.Refresh();
        }

        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;
            AddIsBusy();

            try
            {
                vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetVesselDetailForOBCrewList(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty lookup leaves the previous vessel summary in place.
            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
            }
        }

        /// <summary>
        /// The function to cancel the changes and close the view
        /// </summary>
        private void Cancel()
        {
            // Dirty flags are cleared before closing so that the close does not prompt about
            // unsaved changes. DocumentDetails may not be loaded yet, so it is skipped when null.
            NavigationContext.ClearIsDirty();
            DocumentDetails?.ClearIsDirty();
            // Restores the default so the next use starts with number entry enabled.
            IsNumberEntryEnabled = true;
            ClearIsDirty();
            CloseAfterSave();
        }

        private bool CanSave()
        {
            // Save is enabled by a dirty form, a dirty document or any new or dirty attachment.
            // For example, attaching a file without editing any field still enables it.
            return IsDirty || (DocumentDetails != null && DocumentDetails.IsDirty) ||
                (Items != null && Items.Any(x => x.IsNew || x.IsDirty));
        }

        /// <summary>
        /// Raise command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command if it does not exist yet.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Called when the current BaseViewModel is not using and want to clean up everything
        /// </summary>
        public override void Cleanup()
        {
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (PersonalDetails != null)
            {
                PersonalDetails.Cleanup();
                PersonalDetails = null;
            }
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            if (DocumentDetails != null)
            {
                // The handlers are detached before Cleanup, so a late event cannot reach this view
                // model.
                DocumentDetails.IsNumberEntryCheckedChanged -= ClearCertificateNumber;
                DocumentDetails.PropertyChanged -= DocumentDetails_PropertyChanged;
                DocumentDetails.Cleanup();
                DocumentDetails = null;
            }
            if (DocumentNameList != null)
            {
                DocumentNameList.Cleanup();
                DocumentNameList = null;
            }
            // DocumentDetails is already null here, so the setter's call to
            // DocumentNameChanged(null) returns without touching a document.
            if (SelectedDocument != null)
            {
                SelectedDocument.Cleanup();
                SelectedDocument = null;
            }
            if (CountriesList != null)
            {
                CountriesList.Clear();
                CountriesList = null;
            }
            if (StatusList != null)
            {
                StatusList.Clear();
                StatusList = null;
            }
            // Nulling the commands lets the lazy getters build fresh ones if the view model is
            // used again.
            _cancelCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}

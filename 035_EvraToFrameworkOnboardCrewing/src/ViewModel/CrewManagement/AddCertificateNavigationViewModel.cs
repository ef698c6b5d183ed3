/*
 * Records one document, a certificate or a passport, against several onboard crew members of a
 * vessel in one save. Refresh takes the vessel id as its navigation parameter and loads four
 * things: the crew list, the lookup lists with the vessel header, a fresh document model and the
 * attachment collection. It subscribes to their change events so that RaiseCommandChanges
 * re-evaluates whether Save can run. The number and issue date typed on the form are pushed into
 * the crew rows by SetDataForCrew. Save registers its validation rules, validates, sends one
 * request listing the selected crew, then uploads pending attachments, broadcasts
 * "RefreshDocuments" and closes. Cleanup tears down every child view model and lookup list and
 * drops the cached commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using static EvraTo.Framework.OnboardCrewing.ViewModel.Data.Enumerations;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    /// <summary>
    /// Navigaton Model for Document : Add certificate or passport
    /// </summary>
    public class AddCertificateNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The vessel identifier
        /// </summary>
        private string _vesselId;
        private bool _isInitialLoad;

        /// <summary>
        /// Gets or sets the vessel summary details.
        /// </summary>
        /// <value>
        /// The vessel summary details.
        /// </value>
        private bool _isNumberEntryEnabled = true;
        /// <summary>
        /// Built and refreshed by GetVesselHeaderDetail during Refresh. Its vessel name is passed
        /// into the new document model and makes up the ApprovedBy text sent on save.
        /// </summary>
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get => _vesselSummaryDetails;
            set => Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
        }

        /// <summary>
        /// The vessel summary details
        /// </summary>
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private string _crdApprovedBy;

        /// <summary>
        /// Gets or sets the crd approved by.
        /// </summary>
        /// <value>
        /// The crd approved by.
        /// </value>
        public string CrdApprovedBy
        {
            get => _crdApprovedBy;
            set => Set(() => CrdApprovedBy, ref _crdApprovedBy, value);
        }
        /// <summary>
        /// Form-level document number. The setter copies it into the crew rows rather than into the
        /// request, and the request takes numbers per crew row.
        /// </summary>
        private string _certificateNumber;

        /// <summary>
        ///  certificate or passport of Manning Vessel
        /// </summary>
        /// <value>
        /// certificate or passport of Manning Vessel
        /// </value>
        public string CertificateNumber
        {
            get => _certificateNumber;
            set
            {
                // Set returns true only when the value really changes, so crew rows are rewritten
                // only then. The Save button is re-evaluated on every assignment, changed or not.
                if (Set(() => CertificateNumber, ref _certificateNumber, value))
                {
                    SetDataForCrew();
                }

                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Form-level issue date. It is spread to the crew rows the same way as CertificateNumber
        /// and is checked by the CertificateIssueDate validation rule.
        /// </summary>
        private DateTime? _certificateIssueDate;

        /// <summary>
        ///  Date of Manning Vessel
        /// </summary>
        /// <value>
        /// Date of Manning Vessel
        /// </value>
        public DateTime? CertificateIssueDate
        {
            get => _certificateIssueDate;
            set
            {
                // SetDataForCrew runs only on a real change, as with CertificateNumber, so
                // assigning the same date twice leaves per-crew dates alone.
                if (Set(() => CertificateIssueDate, ref _certificateIssueDate, value))
                {
                    SetDataForCrew();
                }

                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Set to false only while the selected document type is a passport, which locks number
        /// entry on. Selecting another type, clearing the selection, or Cancel sets it back to
        /// true.
        /// </summary>
        public bool IsNumberEntryEnabled
        {
            get => _isNumberEntryEnabled;
            set
            {
                Set(() => IsNumberEntryEnabled, ref _isNumberEntryEnabled, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// The document details
        /// </summary>
        private OBCrewDocumentViewModel _documentDetails;

        /// <summary>
        /// Gets or sets the document details.
        /// </summary>
        /// <value>
        /// The document details.
        /// </value>
        public OBCrewDocumentViewModel DocumentDetails
        {
            get => _documentDetails;
            set => Set(() => DocumentDetails, ref _documentDetails, value);
        }

        /// <summary>
        /// The document name list
        /// </summary>
        private OnboardDocumentNameLookupControlViewModel _documentNameList;

        /// <summary>
        /// Gets or sets the document name list.
        /// </summary>
        /// <value>
        /// The document name list.
        /// </value>
        public OnboardDocumentNameLookupControlViewModel DocumentNameList
        {
            get => _documentNameList;
            set => Set(() => DocumentNameList, ref _documentNameList, value);
        }

        /// <summary>
        /// The currently selected document name
        /// </summary>
        private BaseScrollItem<OBCrewDocumentTypeLookup> _selectedDocument;

        /// <summary>
        /// Gets or sets the currently selected document type.
        /// </summary>
        /// <value>
        /// The currently selected document.
        /// </value>
        public BaseScrollItem<OBCrewDocumentTypeLookup> SelectedDocument
        {
            get => _selectedDocument;
            set
            {
                // The lookup control created in Initialise also calls DocumentNameChanged directly
                // through its callback, so both paths reach the same handler.
                if (Set(() => SelectedDocument, ref _selectedDocument, value))
                {
                    DocumentNameChanged(value);
                }
            }
        }

        /// <summary>
        /// The countries list
        /// </summary>
        private List<Lookup> _countriesList;

        /// <summary>
        /// Gets or sets the countries list.
        /// </summary>
        /// <value>
        /// The countries list.
        /// </value>
        public List<Lookup> CountriesList
        {
            get => _countriesList;
            set => Set(() => CountriesList, ref _countriesList, value);
        }

        /// <summary>
        /// The document status list
        /// </summary>
        private List<Lookup> _statusList;

        /// <summary>
        /// Gets or sets the document status list.
        /// </summary>
        /// <value>
        /// The document status list.
        /// </value>
        public List<Lookup> StatusList
        {
            get => _statusList;
            set => Set(() => StatusList, ref _statusList, value);
        }

        /// <summary>
        /// The onboard crew list
        /// </summary>
        private AddCertificateCrewListCollectionViewModel _onboardCrewCollection;

        /// <summary>
        /// Gets or sets the onboard crew collection.
        /// </summary>
        /// <value>
        /// The onboard crew collection.
        /// </value>
        public AddCertificateCrewListCollectionViewModel OnboardCrewCollection
        {
            get => _onboardCrewCollection;
            set => Set(() => OnboardCrewCollection, ref _onboardCrewCollection, value);
        }

        /// <summary>
        /// The items
        /// </summary>
        private DocumentDetailCollectionViewModel _items;

        /// <summary>
        /// Gets or sets the documents for upload.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public DocumentDetailCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        /// <value>
        /// The cancel command.
        /// </value>
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));

        /// <summary>
        /// The cancel command
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets the document number check changed command.
        /// </summary>
        /// <value>
        /// The document number check changed command.
        /// </value>
        public RelayCommand DocumentNumberCheckChangedCommand => _documentNumberCheckChangedCommand ?? (_documentNumberCheckChangedCommand = new RelayCommand(DocumentNumberCheckChanged));

        /// <summary>
        /// The document number check changed command
        /// </summary>
        private RelayCommand _documentNumberCheckChangedCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddCertificateNavigationViewModel"/> class.
        /// </summary>
        public AddCertificateNavigationViewModel()
            : base("Add Certificate", "Add Certificate")
        {

        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Starts valid and is combined with non-short-circuit '&', so every pending
            // attachment, the document and the base rules are all validated. Each one reports its
            // errors even after an earlier check has failed.
            bool isValid = true;

            // An attachment counts as pending when it has no EttId and is not deleted, or when it
            // has an EttId and is dirty. For example, a newly added file is checked, while a
            // stored file that was not edited is skipped.
            if (Items != null && Items.Any(x => (string.IsNullOrWhiteSpace(x.EttId) && !x.IsDeleted) || (!string.IsNullOrWhiteSpace(x.EttId) && x.IsDirty)))
            {
                Items.Where(x => (string.IsNullOrWhiteSpace(x.EttId) && !x.IsDeleted) || (!string.IsNullOrWhiteSpace(x.EttId) && x.IsDirty)).ToList().ForEach(item =>
                {
                    isValid = item.Validate() & isValid;
                });
            }

            // When DocumentDetails is null, this yields false without calling Validate. This is
            // the case before Refresh has received a vessel id.
            isValid = (DocumentDetails != null && DocumentDetails.Validate()) & isValid;
            return base.Validate() & isValid;
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // Passes DocumentNameChanged as the lookup control's selection callback, so a pick in
            // the control updates DocumentDetails even without going through SelectedDocument.
            DocumentNameList = new OnboardDocumentNameLookupControlViewModel(NavigationContext, DocumentNameChanged);
        }

        /// <summary>
        /// Documents the name selection changed.
        /// </summary>
        /// <param name="selectedDocumentName">Name of the selected document.</param>
        private void DocumentNameChanged(BaseScrollItem<OBCrewDocumentTypeLookup> selectedDocumentName)
        {
            // Does nothing until Refresh has created DocumentDetails, so a selection made before
            // that is not reflected in DocId.
            if (DocumentDetails != null)
            {
                if (selectedDocumentName != null && selectedDocumentName.Entity != null)
                {
                    // DocId is what the CertificateNumber validation rule compares with the
                    // passport key.
                    DocumentDetails.DocId = selectedDocumentName.Entity.Identifier;
                    _isInitialLoad = false;
                    DocumentDetails.IsPrimaryVisible = selectedDocumentName.Entity.IsValidPrimary;
                    // Passport: the number checkbox is forced on and then locked. Any other type
                    // only unlocks it and leaves IsNumberEntryChecked as it was, so a tick set for
                    // a passport stays ticked after switching away.
                    if (selectedDocumentName.Entity.Identifier !=
                      null && selectedDocumentName.Entity.Identifier.Equals(CrewDocumentType.Passport.GetKeyValue()))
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
                    // A cleared or empty selection unlocks the checkbox and blanks DocId, so the
                    // passport-only rule no longer applies.
                    IsNumberEntryEnabled = true;
                    DocumentDetails.DocId = string.Empty;
                }

                // Re-evaluates Save after DocId and the number settings change, since CanSave
                // reads DocumentDetails.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Refreshes the model data.
        /// </summary>
        /// <param name="parameter">The navigation parameter.</param>
        protected override async void Refresh(object parameter)
        {
            // Anything other than a string gives null here. When the id is null or blank, nothing
            // is loaded and only base.Refresh runs.
            _vesselId = parameter as string;
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Created once and reused on later refreshes, so SetupCrewList is attached to
                // OnRefreshComplete a single time.
                if (OnboardCrewCollection == null)
                {
                    OnboardCrewCollection = new AddCertificateCrewListCollectionViewModel(NavigationContext,
                        _vesselId);
                    OnboardCrewCollection.OnRefreshComplete += SetupCrewList;
                }
                // Each refresh builds a new request for this vessel with FromDate set to today's
                // date. The crew rows are then rebuilt by SetupCrewList when the collection
                // reports completion.
                OnboardCrewCollection.SearchRequest = new OBCrewListRequest();
                OnboardCrewCollection.SearchRequest.VesselId = _vesselId;
                OnboardCrewCollection.SearchRequest.FromDate = DateTime.Today;
                if (OnboardCrewCollection.SearchRequest != null && !string.IsNullOrWhiteSpace(OnboardCrewCollection.SearchRequest.VesselId))
                {
                    OnboardCrewCollection.Refresh();
                    // Crew collection changes also re-evaluate Save. This handler is attached on
                    // each refresh that reaches this point.
                    OnboardCrewCollection.OnPropertyChange += RaiseCommandChanges;
                }

                // Awaited before building DocumentDetails so that the vessel header, the countries
                // and the statuses are loaded first. The vessel name passed below comes from that
                // header.
                await GetDropdownData();
                // New document defaults: status Valid, number entry ticked, and the primary option
                // hidden until DocumentNameChanged sets IsPrimaryVisible from the chosen type.
                DocumentDetails = new OBCrewDocumentViewModel(new OBCrewDocument { DocStastusId = CrewDocumentStatus.Valid.GetKeyValue() }, NavigationContext, VesselSummaryDetails?.VesselDetail?.Name, false) { IsNumberEntryChecked = true, IsPrimaryVisible = false };
                if (DocumentDetails != null)
                {
                    // SetStartMarkDirty is called on the new document before the change handler is
                    // attached. CanSave later reads DocumentDetails.IsDirty.
                    DocumentDetails.SetStartMarkDirty();
                    DocumentDetails.PropertyChanged += DocumentDetails_PropertyChanged;
                }

                // Attachments are created only on the first refresh with a vessel id. Later
                // refreshes keep the same collection.
                InitialiseFileAttachments();
            }

            // Refresh is async void, so its caller resumes at the first incomplete await. This
            // base call runs only after all the loading above has finished.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Initialises the file attachments.
        /// </summary>
        private void InitialiseFileAttachments()
        {
            if (Items == null)
            {
                // Uses the same DocumentCategory.CrewSignoutCertificate category that
                // UploadAttachments passes when sending files for the saved record.
                Items = new DocumentDetailCollectionViewModel(NavigationContext,
                    new AttachmentParameters
                    {
                        IsFinalSave = false,
                        VesselId = _vesselId,
                        DocumentSubModule = SubModule.Crew,
                        Category = DocumentCategory.CrewSignoutCertificate,
                        DctId = DocumentCategoryType.Crew.GetKeyValue(),
                        EttId = SignificationTypeCodes.Onboard
                    });
                Items.Refresh();
                // Adding or removing files re-evaluates Save, because CanSave also looks at new or
                // dirty attachments.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the DocumentDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void DocumentDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the document, such as status, country or dates, re-evaluates
            // whether Save is enabled.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Sets the data for crew.
        /// </summary>
        private void SetDataForCrew()
        {
            // Every row first gets CertNumber and CrwIssueDate overwritten with the form values,
            // whether or not it is selected.
            if (OnboardCrewCollection != null && OnboardCrewCollection.Any())
            {
                OnboardCrewCollection.ToList().ForEach(x =>
                {
                    x.CertNumber = CertificateNumber;
                x.CrwIssueDate = CertificateIssueDate;
                });

                // Selected rows are filled only where empty: CertificateNumber when null and
                // IssueDate when it has no value. For example, a selected row holding "X1" keeps
                // "X1", while a selected row with null takes the form number. This runs only when
                // the form number or date changes; selecting a crew later does not call it here.
                if (OnboardCrewCollection.Any(x => x.IsCrewSelected))
                {
                    OnboardCrewCollection.Where(x => x.IsCrewSelected).ToList().ForEach(y =>
                    {
                        if (y.CertificateNumber == null)
                        {
                            y.CertificateNumber = CertificateNumber;
                        }

                        if (!y.IssueDate.HasValue)
                        {
                            y.IssueDate = CertificateIssueDate;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Saves the crew details.
        /// </summary>
        private void Save()
        {
            // Rules are registered on the first save. Each one is guarded by ContainsKey, so
            // repeated saves do not add duplicate keys.
            AddValidations();
            bool isValid = Validate();
            if (isValid)
            {
                // The save task is not awaited, so the command returns at once while SaveAsync
                // continues and shows its own busy state.
                Task t = SaveAsync();
            }
        }

        /// <summary>
        /// Save the Certificate.
        /// </summary>
        private async Task SaveAsync()
        {
            if (DocumentDetails != null)
            {
                // With no selected crew row, only a warning is shown and nothing is sent.
                if (OnboardCrewCollection != null && !OnboardCrewCollection.Any(x => x.IsCrewSelected))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Atleast one crew has to be selected to add certificate."));
                }
                else
                {
                    UpdateResponse<OBCrewDocument> results = null;
                    AddIsBusy();
                    // The previous cancellation token is released and a new one is created for
                    // this service call.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    // Document-level fields come from DocumentDetails and the chosen type.
                    // ApprovedBy is "Onboard - " followed by the vessel name: for a vessel named
                    // "Alpha" it reads "Onboard - Alpha", and without vessel detail the null
                    // concatenates as nothing, giving "Onboard - ".
                    OBCrewDocument request = new OBCrewDocument
                    {
                        DocId = SelectedDocument.Entity.Identifier,
                        DocName = SelectedDocument.Entity.Description,
                        DocStastusId = DocumentDetails.DocStastusId,
                        Country = DocumentDetails.Country,
                        IssueDate = DocumentDetails.IssueDate,
                        ExpiryDate = DocumentDetails.ExpiryDate,
                        Comments = DocumentDetails.Comments,
                        ApprovedBy = "Onboard - " + ((VesselSummaryDetails != null && VesselSummaryDetails.VesselDetail != null) ? VesselSummaryDetails.VesselDetail.Name : null)
                    };
                    // One certificate detail is added per selected row. IssueDate and
                    // CertificateNumber are read from the row, as set by SetDataForCrew or edited
                    // per crew, and SignOffDate is taken from CrewDueRelief.
                    request.CrewList = new List<OBCrewCertificateDetail>();
                    foreach (var item in OnboardCrewCollection)
                    {
                        if (item.IsCrewSelected)
                        {
                            request.CrewList.Add(new OBCrewCertificateDetail()
                            {
                                CrewId = item.CrewId,
                                CrewFirstName = item.CrewFirstName,
                                CrewMiddleName = item.CrewMiddleName,
                                CrewLastName = item.CrewLastName,
                                RankDescription = item.RankDescription,
                                RankShortCode=item.Rank,
                                DepartmentDescription = item.DepartmentName,
                                DepartmentShortCode = item.DepartmentShortName,
                                DocumentName = SelectedDocument.Entity.Description,
                                Nationality = item.Nationality,
                                SignOnDate = item.CrewSignOn,
                                SignOffDate = item.CrewDueRelief,
                                IssueDate = item.IssueDate,
                                CertificateNumber=item.CertificateNumber

                            });
                        }
                    }

                    try
                    {
                        results = await VMService.DataService.VesselOnboardCrewService.AddEditOBCrewDocument(
                        request, true, token);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        // Busy is removed whether the call completes, is canceled, or throws. A
                        // cancellation is swallowed and leaves results null.
                        RemoveIsBusy();
                    }

                    // A null result, including one from a canceled call, produces the "Add
                    // certificate failed" alert and leaves the form open.
                    if (results != null)
                    {
                        // A returned record with RecordsAffected of -1 is a rejection. Every crew
                        // listed in Result.CrewList is flagged IsCrewValid = false, and
                        // IsMultipleAllowed selects the message: true means the same certificate
                        // already exists on that date, false or null means multiples are not
                        // allowed.
                        if (results.Result != null && results.RecordsAffected == -1)
                        {
                            List<string> CrewIDList = results.Result.CrewList.Select(x => x.CrewId).ToList();
                            OnboardCrewCollection.Where(x => CrewIDList.Contains(x.CrewId)).ToList().ForEach(y => y.IsCrewValid = false);
                            if (results.Result.IsMultipleAllowed.GetValueOrDefault())
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Certificate could not be added as the same certificate is already issued on the given date.\nPlease check the certificate issue date."));
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Sorry! Multiple '{0}' cannot be added for the crew.", "certificate"));
                            }
                        }
                        else if (results.Result != null)
                        {
                            // Accepted: attachments are uploaded against the returned record. The
                            // task is not awaited and it finishes the flow itself.
                            Task t = UploadAttachments(results.Result);
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Add certificate failed");
                    }
                }



            }
        }

        /// <summary>
        /// Upload documents-attach.
        /// </summary>
        private async Task UploadAttachments(OBCrewDocument detail)
        {
            // Uses the same pending-attachment test as Validate. With no pending files, the else
            // branch reports success, refreshes listeners and closes straight away.
            if (detail != null && Items != null && Items.Any() && Items.Any(x => (string.IsNullOrWhiteSpace(x.EttId) && !x.IsDeleted) || (!string.IsNullOrWhiteSpace(x.EttId) && x.IsDirty)))
            {
                // When the saved record came back without a CrdId, no upload is made and no
                // message or close follows.
                if (!string.IsNullOrWhiteSpace(detail.CrdId))
                {
                    bool response = false;
                    AddIsBusy();
                    try
                    {
                        response = await Items.UploadAttachments(_vesselId, detail.CrdId,
                        DocumentCategory.CrewSignoutCertificate, null);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A false upload result, or a canceled upload, leaves the form open with no
                    // message. Busy has already been removed in the finally block.
                    if (response)
                    {
                        ClearIsBusy();
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Success! This document has been saved.");
                        // Sends true under the token "RefreshDocuments", which reaches recipients
                        // registered for that token, then closes the form.
                        Messenger.Default.Send(true, "RefreshDocuments");
                        CloseAfterSave();
                    }
                }
            }
            else
            {
                ClearIsBusy();
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! This document has been saved.");
                Messenger.Default.Send(true, "RefreshDocuments");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Adds the validations.
        /// </summary>
        private void AddValidations()
        {
            // The document-name rule is keyed by the enum's key value, while the other two rules
            // are keyed by property name through GetPropertyName. A rule returns null or an empty
            // string when its value is acceptable.
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedDocument.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.SelectedDocument.GetKeyValue(), () =>
                {
                    string error = null;
                    if (SelectedDocument == null)
                    {
                        error = string.Format("Document name cannot be left blank.");
                    }

                    return error;
                });
            }

            if (!ValidationRules.ContainsKey(GetPropertyName(() => CertificateNumber)))
            {
                ValidationRules.Add(GetPropertyName(() => CertificateNumber), () =>
                {
                    // Passport first: with DocId equal to the passport key, a blank or whitespace
                    // number gives the passport message before the length rule is checked.
                    if (DocumentDetails != null && DocumentDetails.DocId == CrewDocumentType.Passport.GetKeyValue())
                    {
                        if (string.IsNullOrWhiteSpace(CertificateNumber))
                        {
                            return "Passport number cannot be blank";
                        }
                    }

                    // Applies only while IsNumberEntryChecked is set. For example, null fails,
                    // "AB" trims to length 2 and fails, and " AB1 " trims to 3 and passes. With
                    // the box unticked any number is accepted, and a passport always has it ticked
                    // through DocumentNameChanged.
                    if (DocumentDetails != null && (DocumentDetails.IsNumberEntryChecked && (string.IsNullOrEmpty(CertificateNumber) || (!string.IsNullOrWhiteSpace(CertificateNumber) && !(CertificateNumber.Trim().Length > 2)))))
                    {
                        return "Document number should be mininum 3 characters.";
                    }

                    return string.Empty;
                });
            }

            if (!ValidationRules.ContainsKey(GetPropertyName(() => CertificateIssueDate)))
            {
                ValidationRules.Add(GetPropertyName(() => CertificateIssueDate), () =>
                {
                    if (!CertificateIssueDate.HasValue)
                    {
                        return "Issue date cannot be blank.";
                    }

                    return string.Empty;
                });
            }
        }

        /// <summary>
        /// Gets the document status list.
        /// </summary>
        private async Task GetDocumentStatusListAsync(CancellationToken token)
        {
            try
            {
                // A canceled load leaves StatusList as it was. Other exceptions are not caught
                // here.
                StatusList = await VMService.DataService.CrewingDataserviceAPI.GetCrewDocumentStatus(null, token);
            }
            catch (OperationCanceledException)
            {

            }
        }

        /// <summary>
        /// Gets the vessel header detail.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once with this model's ID and is re-pointed at the
            // current vessel on every call. Its refresh is wrapped in a busy count.
            if (VesselSummaryDetails == null)
            {
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselSummaryDetails.VesselId = _vesselId;
            AddIsBusy();
            await VesselSummaryDetails.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Gets the dropdown data.
        /// </summary>
        public async Task GetDropdownData()
        {
            // Busy is raised once around all three loads. The token is taken after the previous
            // one is released and is passed to the country and status loads only; the header
            // refresh does not receive it.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                // The three loads run concurrently and are awaited together. A cancellation in any
                // of them is swallowed, and the lists that did load stay set.
                await Task.WhenAll(GetCountriesListAsync(token), GetVesselHeaderDetail(), GetDocumentStatusListAsync(token));
            }
            catch (OperationCanceledException)
            {

            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Gets the countries list.
        /// </summary>
        private async Task GetCountriesListAsync(CancellationToken token)
        {
            try
            {
                // Fetches the country lookup with empty strings and false as filter arguments, and
                // assigns it to CountriesList.
                CountriesList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException)
            {

            }
        }

        /// <summary>
        /// Documents the number check changed.
        /// </summary>
        private void DocumentNumberCheckChanged()
        {
            // Toggling the number checkbox clears the form number through the setter. If the
            // number was non-null, that pushes null into every row's CertNumber, while selected
            // rows that already hold a CertificateNumber keep it. Save is re-evaluated either way.
            CertificateNumber = null;
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        private void Cancel()
        {
            // The navigation context, the document and this model are all cleared of dirty state
            // before closing. IsNumberEntryEnabled is reset to true so a passport lock does not
            // carry over.
            NavigationContext.ClearIsDirty();
            // DocumentDetails is only cleared when present. It is null until Refresh gets
            // a non-empty vessel id, and again after Cleanup.
            DocumentDetails?.ClearIsDirty();
            IsNumberEntryEnabled = true;
            ClearIsDirty();
            CloseAfterSave();
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // Enabled when the document has changes or any attachment is new or dirty. Selecting
            // crew rows alone does not enable it; those events only trigger the re-check.
            return (DocumentDetails != null && DocumentDetails.IsDirty) || (Items != null && Items.Any(x => x.IsNew || x.IsDirty));
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The SaveCommand getter creates the command on demand, so reading it here builds one
            // if none exists.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Sets the crew list.
        /// </summary>
        private void SetupCrewList()
        {
            // Runs when the crew collection reports a finished refresh. The raw entities are
            // copied out, the collection is cleared, and it is refilled with the merged rows from
            // ProcessCrewListValidations.
            if (OnboardCrewCollection != null && OnboardCrewCollection.Any())
            {
                var list = new List<OBCrewListDetail>();
                list.AddRange(OnboardCrewCollection.Select(x => x.Entity).ToList());
                if (list != null && list.Any())
                {
                    OnboardCrewCollection.Clear();
                    OnboardCrewCollection.AddRange(ProcessCrewListValidations(list.ToList()));
                    // ItemCount counts only rows with a non-blank first name, so it can be lower
                    // than the number of rows.
                    OnboardCrewCollection.ItemCount = OnboardCrewCollection
                        .Count(x => !string.IsNullOrWhiteSpace(x.CrewFirstName));
                    if (OnboardCrewCollection != null)
                    {
                        OnboardCrewCollection.ToList().ForEach(x =>
                        {
                            // Handlers are attached to the rebuilt rows only. Selection changes
                            // update the select-all flag, and property changes re-evaluate Save.
                            x.SelectionChanged += SelectionChanged;
                            x.PropertyChanged += CrewListPropertyChanged;
                            x.SetStartMarkDirty();
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Crew list property changed
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventArgs">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void CrewListPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Forming Reliever and Crew Records seperately in the Onboard Crew Collection
        /// </summary>
        /// <param name="crewList">List of all Onboard Crew After Service Data retrieved from API</param>
        private List<OBCrewListDetailViewModel> ProcessCrewListValidations(List<OBCrewListDetail> crewList)
        {
            // Rows are grouped by SvlId. The first record for an SvlId becomes a row with the next
            // serial number, so the first three distinct SvlIds get 1, 2 and 3.
            List<OBCrewListDetailViewModel> values = new List<OBCrewListDetailViewModel>();
            int i = 0;
            foreach (var crewListDetail in crewList)
            {
                var comparer = values.FirstOrDefault(x => x.SvlId.Equals(crewListDetail.SvlId));
                if (comparer == null)
                {
                    values.Add(new OBCrewListDetailViewModel(crewListDetail, NavigationContext) { SerialNumber = ++i });
                }
                else
                {
                    // Same SvlId and same SetId: no new row is added. Reliever fields are cleared
                    // on the existing row's entity, and if either record is Planned or Reliever,
                    // the existing row becomes Planned.
                    if (string.Equals(comparer.SetId, crewListDetail.SetId))
                    {
                        //Removing the data of reliever 
                        ResetRelieverDetailsOfCrewListRecord(comparer.Entity);
                        //Accounting for other status other than active and where two status's are present.
                        if (string.Equals(comparer.PlanningStatusId, CrewPlanningStatus.Planned.GetKeyValue()) || string.Equals(comparer.PlanningStatusId, CrewPlanningStatus.Reliever.GetKeyValue()) || string.Equals(crewListDetail.PlanningStatusId, CrewPlanningStatus.Planned.GetKeyValue()) || string.Equals(crewListDetail.PlanningStatusId, CrewPlanningStatus.Reliever.GetKeyValue()))
                        {
                            comparer.PlanningStatusId = CrewPlanningStatus.Planned.GetKeyValue();
                        }
                    }
                    else
                    {
                        // Same SvlId with a different SetId and an active service status of 1: a
                        // view model is built over the active row for that SvlId and given the
                        // incoming record as reliever, and a row for the incoming record is
                        // inserted.
                        if (crewListDetail.ServiceActiveStatusId == 1)
                        {
                            var crewRecord = values.FirstOrDefault(x => x.SvlId.Equals(crewListDetail.SvlId) && x.ServiceActiveStatusId == 1);//Assigning the crew record which is still active and with planning status
                            var crewListDTO = new OBCrewListDetailViewModel(crewRecord?.Entity, NavigationContext, false);

                            if (crewListDTO != null)
                            {
                                ResetRelieverDetailsOfCrewListRecord(crewListDetail);
                                crewListDTO.RelieverId = crewListDetail.CrewId;
                                crewListDTO.RelieverFirstName = crewListDetail.CrewFirstName;
                                crewListDTO.RelieverLastName = crewListDetail.CrewLastName;
                                crewListDTO.RelieverMiddleName = crewListDetail.CrewMiddleName;
                                crewListDTO.SetRelieverAndCrewFullName();
                                crewListDTO.PlanningStatusId = CrewStatus.Crew.GetKeyValue();
                                crewListDetail.SafeManning = false;
                                int index = values.IndexOf(crewListDTO);
                                values.Insert(index + 1, new OBCrewListDetailViewModel(crewListDetail, NavigationContext) { SerialNumber = crewListDTO.SerialNumber });
                            }
                            else
                            {
                                values.Add(new OBCrewListDetailViewModel(crewListDetail, NavigationContext) { SerialNumber = i });
                            }

                            crewListDTO.SetStartMarkDirty();
                        }
                        else
                        {
                            // Same SvlId, different SetId, not active: reliever fields are cleared
                            // and the row is added with serial i, the current count. For example,
                            // if the latest new group was numbered 2, this row also shows 2.
                            ResetRelieverDetailsOfCrewListRecord(crewListDetail);
                            values.Add(new OBCrewListDetailViewModel(crewListDetail, NavigationContext) { SerialNumber = i });
                        }
                    }
                }
            }
            // Clears the navigation context's dirty state after the rows are built, so setting
            // them up does not leave the context marked as changed.
            NavigationContext.ClearIsDirty();
            return values;
        }

        /// <summary>
        /// Reseting the relieved Crew Details to empty before seperation of records for crew and reliever
        /// </summary>
        /// <param name="crewListDetail">Details from Api</param>
        private void ResetRelieverDetailsOfCrewListRecord(OBCrewListDetail crewListDetail)
        {
            // Changes the passed entity in place, so the cleared reliever fields stay on the
            // object that the row view models wrap.
            crewListDetail.RelieverId = null;
            crewListDetail.RelieverFirstName = null;
            crewListDetail.RelieverLastName = null;
            crewListDetail.RelieverMiddleName = null;
        }

        /// <summary>
        /// All Selections handling
        /// </summary>
        private void SelectionChanged()
        {
            if (OnboardCrewCollection != null)
            {
                // Sets IsAllSelected to true once no row is left unselected, and never sets it to
                // false here. An empty collection also passes this test, since no row is
                // unselected.
                if (!OnboardCrewCollection.Any(x => !x.IsCrewSelected))
                {
                    OnboardCrewCollection.IsAllSelected = true;
                }
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Each child is cleaned up and then set to null. DocumentDetails is nulled before
            // SelectedDocument, so the DocumentNameChanged call caused by nulling SelectedDocument
            // below finds no document and does nothing.
            if (DocumentNameList != null)
            {
                DocumentNameList.Cleanup();
                DocumentNameList = null;
            }

            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }

            if (DocumentDetails != null)
            {
                DocumentDetails.Cleanup();
                DocumentDetails = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (SelectedDocument != null)
            {
                SelectedDocument.Cleanup();
                SelectedDocument = null;
            }

            if (OnboardCrewCollection != null)
            {
                OnboardCrewCollection.Cleanup();
                OnboardCrewCollection = null;
            }

            // The lookup lists are cleared before being dropped, which also empties any other
            // holder of the same list instance.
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

            // With the cached commands dropped, the next read of a command property builds a new
            // RelayCommand. base.Cleanup runs last, after all the children are released.
            _saveCommand = null;
            _cancelCommand = null;
            _documentNumberCheckChangedCommand = null;
            base.Cleanup();
        }
    }
}

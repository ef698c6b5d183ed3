using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Attachment
{
    /// <summary>
    /// Attachment Wrapper
    /// </summary>
    public class AttachmentWrapper : CloudDocumentSearchResponseViewModel, IDocumentUpload
    {
        /// <summary>
        /// Is the attachment invoked from crew additional section
        /// </summary>
        private bool _isAttachmentFromAdditionalSection;

        /// <summary>
        /// Called after a category is applied so the parent can refresh its crew digital-presence
        /// state.
        /// </summary>
        public Action SetIsCrewDigitallyPresent { get; set; }

        /// <summary>
        /// Gets or sets the provider that returns the current local mandatory attachment count
        /// from the parent ViewModel.
        /// </summary>
        public Func<int?> LocalMandatoryAttachmentCountProvider { get; set; }

        /// <summary>
        /// Attachment Param provides additional data to use
        /// </summary>
        private AttachmentParameter _attachmentParam;

        /// <summary>
        /// AttachmentParam provides additional data to use
        /// </summary>
        public AttachmentParameter AttachmentParam
        {
            get => _attachmentParam;
            set => Set(() => AttachmentParam, ref _attachmentParam, value);
        }

        /// <summary>
        /// Read only copy of filename to allow access after saving
        /// </summary>
        private readonly string _shortFilename;

        /// <summary>
        /// ShortFileName gets file name without extension
        /// </summary>
        public string ShortFileName
        {
            get { return _shortFilename; }
        }

        /// <summary>
        /// Progress indicator
        /// </summary>
        private ProgressIndicator _progress;

        /// <summary>
        /// Progress indicator
        /// </summary>
        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        /// <summary>
        /// Upload state
        /// </summary>
        private UploadStates _uploadState;

        /// <summary>
        /// Upload state
        /// </summary>
        public UploadStates UploadState
        {
            get => _uploadState;
            set => Set(() => UploadState, ref _uploadState, value);
        }

        /// <summary>
        /// Change type
        /// </summary>
        private ChangeTypes _changeType;

        /// <summary>
        /// CrewScannedDocDetailsViewModel
        /// </summary>
        private CrewScannedDocDetailsViewModel _scannedDetails;

        /// <summary>
        /// Holds cloud document category list.
        /// </summary>
        private List<Lookup> _crewCloudDocumentCategoryList;

        /// <summary>
        /// Gets or sets the crew cloud document category list.
        /// </summary>
        /// <value>
        /// The crew cloud document category list.
        /// </value>
        public List<Lookup> CrewCloudDocumentCategoryList
        {
            get => _crewCloudDocumentCategoryList;
            set => Set(() => CrewCloudDocumentCategoryList, ref _crewCloudDocumentCategoryList, value);
        }

        /// <summary>
        /// Holds selected cloud document category.
        /// </summary>
        private Lookup _selectedCrewCloudDocumentCategory;

        /// <summary>
        /// Gets or sets the selected crew cloud document category.
        /// </summary>
        /// <value>
        /// The selected crew cloud document category.
        /// </value>
        public Lookup SelectedCrewCloudDocumentCategory
        {
            get => _selectedCrewCloudDocumentCategory;
            set
            {
                // The mapping runs only when the value actually changes and the category selector
                // is shown. The same key is parsed into both the entity and AttachmentParam so the
                // upload uses a matching category.
                if (Set(() => SelectedCrewCloudDocumentCategory, ref _selectedCrewCloudDocumentCategory, value))
                {
                    if (Entity != null && IsShowCategoryType &&
                        SelectedCrewCloudDocumentCategory != null && AttachmentParam != null)
                    {
                        Entity.DocumentCategory =
                            (DocumentCategory)
                            Enum.Parse(typeof(DocumentCategory),
                                EnumsHelper.GetEnumItemFromKeyValue(typeof(DocumentCategory),
                                    SelectedCrewCloudDocumentCategory.Identifier));
                        AttachmentParam.DocumentCategoryType =
                            (DocumentCategory)
                            Enum.Parse(typeof(DocumentCategory),
                                EnumsHelper.GetEnumItemFromKeyValue(typeof(DocumentCategory),
                                    SelectedCrewCloudDocumentCategory.Identifier));
                    }
                }
            }
        }

        /// <summary>
        /// Flag to show and hide cloud document category.
        /// </summary>
        private bool _isShowCategoryType;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is show category type.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is show category type; otherwise, <c>false</c>.
        /// </value>
        public bool IsShowCategoryType
        {
            get => _isShowCategoryType;
            set => Set(() => IsShowCategoryType, ref _isShowCategoryType, value);
        }

        /// <summary>
        /// Flag to close dialog after last attachement sync complete.
        /// </summary>
        private bool _isCloseDialog;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is close dialog.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is close dialog; otherwise, <c>false</c>.
        /// </value>
        public bool IsCloseDialog
        {
            get => _isCloseDialog;
            set => Set(() => IsCloseDialog, ref _isCloseDialog, value);
        }

        /// <summary>
        /// Flag indicating whether the attachment has been edited.
        /// </summary>
        private bool _isAttachmentEdited;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is attachment edited.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is attachment edited; otherwise, <c>false</c>.
        /// </value>
        public bool IsAttachmentEdited
        {
            get => _isAttachmentEdited;
            set => Set(() => IsAttachmentEdited, ref _isAttachmentEdited, value);
        }

        /// <summary>
        /// Holds the selected scanned document category.
        /// </summary>
        private CrewScannedGroup _selectedCategory;

        /// <summary>
        /// Gets or sets the selected category.
        /// </summary>
        /// <value>
        /// The selected category.
        /// </value>
        public CrewScannedGroup SelectedCategory
        {
            get
            {
                return _selectedCategory;
            }
            set
            {
                if (Set(() => SelectedCategory, ref _selectedCategory, value))
                {
                    OnSelectedCategoryChanged();
                }
            }
        }

        /// <summary>
        /// Flag to show the link record button.
        /// </summary>
        private bool _isShowLinkRecordButton;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is show link record button.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is show link record button; otherwise, <c>false</c>.
        /// </value>
        public bool IsShowLinkRecordButton
        {
            get => _isShowLinkRecordButton;
            set => Set(() => IsShowLinkRecordButton, ref _isShowLinkRecordButton, value);
        }

        /// <summary>
        /// Link Description to display on search document page
        /// </summary>
        private string _linkDescription;

        /// <summary>
        /// Gets or sets the link description.
        /// </summary>
        /// <value>
        /// The link description.
        /// </value>
        public string LinkDescription
        {
            get => _linkDescription;
            set => Set(() => LinkDescription, ref _linkDescription, value);
        }

        /// <summary>
        /// Gets or sets the lineup attachment notes.
        /// </summary>
        /// <value>
        /// The lineup attachment notes.
        /// </value>

        private string _lineupAttachmentNotes;
        public string LineupAttachmentNotes
        {
            get => _lineupAttachmentNotes;
            set
            {
                if (Set(() => LineupAttachmentNotes, ref _lineupAttachmentNotes, value))
                {
                    IsAttachmentEdited = true;
                }
            }
        }

        private Lookup _selectedAttachmentSubType;

        public Lookup SelectedAttachmentSubType
        {
            get => _selectedAttachmentSubType;
            set
            {
                if (Set(() => SelectedAttachmentSubType, ref _selectedAttachmentSubType, value))
                {
                    IsAttachmentEdited = true;
                }
            }
        }

        /// <summary>
        /// Can edit row
        /// </summary>
        private bool _canEditRow = true;
        public bool CanEditRow
        {
            get => _canEditRow;
            set => Set(() => CanEditRow, ref _canEditRow, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is in local save mode
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is in local save mode; otherwise, <c>false</c>.
        /// </value>
        private bool _isLocalSaveMode;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is in local save mode
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is in local save mode; otherwise, <c>false</c>.
        /// </value>
        public bool IsLocalSaveMode
        {
            get => _isLocalSaveMode;
            set => Set(() => IsLocalSaveMode, ref _isLocalSaveMode, value);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentWrapper"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="entity">The entity.</param>
        /// <param name="attachmentParam">The attachment parameter.</param>
        public AttachmentWrapper(INavigationContext navigationContext, CloudDocumentSearchResponseViewModel entity, AttachmentParameter attachmentParam) : base(((BaseWrapper<CloudDocumentSearchResponse>)entity).Entity, navigationContext)
        {
            _isAttachmentFromAdditionalSection = true;
            _uploadState = UploadStates.Existing;
            AttachmentParam = attachmentParam;
            AddValidationRules();
            _changeType = ChangeTypes.Updated;

            // Rows in the LineupAttachment3Or4 category are read-only.
            if (entity != null && entity.DocumentCategory == DocumentCategory.LineupAttachment3Or4)
            {
                CanEditRow = false;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentWrapper"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="fileName">The file name.</param>
        /// <param name="attachmentParam">The attachment parameter.</param>
        /// <param name="isShowCategoryType">if set to <c>true</c> [is show category type].</param>
        public AttachmentWrapper(INavigationContext navigationContext, string fileName, AttachmentParameter attachmentParam, bool isShowCategoryType) : base(navigationContext, true)
        {
            AttachmentParam = attachmentParam;
            FileName = fileName;
            IsShowCategoryType = isShowCategoryType;

            Entity = new CloudDocumentSearchResponse();

            // The name is stripped twice. For example, "scan.pdf.jpg" becomes "scan.pdf" here and
            // "scan" as the description, unless DefaultFileName overrides it below.
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            Entity.DocumentDescription = Path.GetFileNameWithoutExtension(_shortFilename);
            // This passes the pending task and does not await it. The thumbnail loads
            // asynchronously from FileName, so FileName must be assigned before this line.
            Thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnailFromFile());

            if (!string.IsNullOrWhiteSpace(AttachmentParam.DefaultFileName))
            {
                Entity.DocumentDescription = AttachmentParam.DefaultFileName;
            }

            if (IsShowCategoryType)
            {
                CrewCloudDocumentCategoryList = new List<Lookup>();
                foreach (CrewCloudDocumentCategory evalQuestion
                    in EnumsHelper.GetValues<CrewCloudDocumentCategory>())
                    CrewCloudDocumentCategoryList.Add(new Lookup
                    {
                        Identifier = EnumsHelper.GetKeyValue(evalQuestion),
                        Description = EnumsHelper.GetDescription(evalQuestion)
                    });
                // Picking a default runs the setter, which also copies the category into the
                // entity and AttachmentParam. That only happens because IsShowCategoryType was set
                // earlier.
                SelectedCrewCloudDocumentCategory = CrewCloudDocumentCategoryList.
                    FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(CrewCloudDocumentCategory.CrewDocScan));
            }

            AddValidationRules();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentWrapper"/> class.
        /// </summary>
        public AttachmentWrapper() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Entity.DocumentDescription = "Reference File Name";
            }
        }

        /// <summary>
        /// Constructor called when populating from db
        /// </summary>
        /// <param name="context"></param>
        /// <param name="fileName"></param>
        /// <param name="attachmentParam"></param>
        /// <param name="crewScannedDocDetailsVM"></param>
        public AttachmentWrapper(INavigationContext context, string fileName, AttachmentParameter attachmentParam, CrewScannedDocDetailsViewModel crewScannedDocDetailsVM, Action CrewOnMobileApp) : base(context, false)
        {
            _canEditRow = true;
            Entity = new CloudDocumentSearchResponse();
            if (crewScannedDocDetailsVM != null)
            {
                if (attachmentParam != null)
                {
                    if (attachmentParam.IsAttachmentFromAdditionalSection)
                    {
                        _isAttachmentFromAdditionalSection = attachmentParam.IsAttachmentFromAdditionalSection;
                    }
                }

                _changeType = ChangeTypes.Updated;
                _scannedDetails = crewScannedDocDetailsVM;
                // attachmentParam is not checked for null here, even though the check just above
                // allows it to be null.
                CrewId = attachmentParam.CrewId;
                DocumentFilename = crewScannedDocDetailsVM.FileName;
                DocumentSizeInBytes = crewScannedDocDetailsVM.FileSize.GetValueOrDefault();
                DocumentDescription = crewScannedDocDetailsVM.Description;
                CloudDocumentIdentifier = crewScannedDocDetailsVM.ScannedDocumentId;
                // CloudStatus must have a value here; Value throws InvalidOperationException if it
                // is null.
                CloudUploadStatus = (CloudUploadStatus)crewScannedDocDetailsVM.CloudStatus.Value;

                if (crewScannedDocDetailsVM != null && crewScannedDocDetailsVM.EntityTableEnum.HasValue && crewScannedDocDetailsVM.EntityTableEnum.Value == DocumentCategory.LineupAttachment3Or4)
                {
                    CanEditRow = false;
                }

                // For documents from the crew source, the link id comes from EntityReference1 and
                // not from CrewDocumentId. ExecuteSave routes the same source to
                // EditCrewScannedDocument.
                if (_scannedDetails != null && _scannedDetails.AttachmentSource == EnumsHelper.GetDescription(CrewDocumentSource.Crew))
                {
                    MatchedId = crewScannedDocDetailsVM.EntityReference1;
                }
                else
                {
                    MatchedId = crewScannedDocDetailsVM.CrewDocumentId;
                }

                LinkDescription = crewScannedDocDetailsVM.LinkedDescription;
                EntityReference2 = crewScannedDocDetailsVM.EntityReference2;
            }
            else
            {
                AttachmentParam = attachmentParam;
                FileName = fileName;
                DocumentFilename = Path.GetFileName(fileName);
                UpdateDocumentSizeInBytes(fileName);
                DocumentDescription = Path.GetFileNameWithoutExtension(fileName);

                if (attachmentParam != null && !string.IsNullOrWhiteSpace(attachmentParam.DocumentCategoryId))
                {
                    DocumentCateogoryId = attachmentParam.DocumentCategoryId;
                    DocumentCategory =
                        EnumsHelper.GetValues<DocumentCategory>()
                            .Where(x => attachmentParam.DocumentCategoryId.Equals(EnumsHelper.GetKeyValue(x)))
                            .FirstOrDefault();
                    AttachmentParam.DocumentCategoryType =
                        EnumsHelper.GetValues<DocumentCategory>()
                            .Where(x => attachmentParam.DocumentCategoryId.Equals(EnumsHelper.GetKeyValue(x))).FirstOrDefault();
                }

                // This branch reads the property set from attachmentParam above, so
                // attachmentParam must not be null here either.
                CrewId = AttachmentParam.CrewId;
                MatchedId = AttachmentParam.ForeignKeyMatchedId;
                LinkDescription = AttachmentParam.LinkedDescription;

                if (AttachmentParam.IsAttachmentFromAdditionalSection)
                {
                    _isAttachmentFromAdditionalSection = true;
                    IsShowLinkRecordButton = true;
                }
                else
                {
                    EntityReference2 = "GLAS00000001";
                }

            }
            SetIsCrewDigitallyPresent = CrewOnMobileApp;
            // Kept from the parameter at construction time and not refreshed later.
            // OnSelectedCategoryChanged treats null as zero.
            _mandatoryWaiverAttachmentTypeCountInDB = attachmentParam?.MandatoryWaiverAttachmentTypeCountInDB;
        }

        /// <summary>
        /// Stores the mandatory waiver attachment type count in db
        /// Which was initially loaded from DB
        /// </summary>
        private int? _mandatoryWaiverAttachmentTypeCountInDB;

        /// <summary>
        /// On Category select changes
        /// </summary>
        private CrewScannedGroup _selectedCategoryOnLoad;

        /// <summary>
        /// Handles the <see cref="E:SelectedCategoryChanged" /> event.
        /// </summary>
        private async void OnSelectedCategoryChanged()
        {
            var localMandatoryCount = LocalMandatoryAttachmentCountProvider?.Invoke();

            // Reverting only happens when the parent reports zero local mandatory attachments and
            // the count loaded from the database is also zero (a missing DB count counts as zero).
            // A null provider or a null result never reverts.
            var isRevertDocumentType = localMandatoryCount.HasValue
                                       && localMandatoryCount.Value == 0
                                       && _mandatoryWaiverAttachmentTypeCountInDB.GetValueOrDefault() == 0;

            if (isRevertDocumentType)
            {
                // The short delay lets the selector finish applying the user's pick before the
                // value is put back, so the control shows the restored category rather than
                // keeping the new one.
                await Task.Delay(250);
                // Writes the backing field directly so the setter does not run
                // OnSelectedCategoryChanged again and loop back into this check.
                _selectedCategory = _selectedCategoryOnLoad;
                RaisePropertyChanged(() => SelectedCategory);

                var documentType = _selectedCategoryOnLoad?.DocumentScannedGroupCaption;
                VMService.DialogService.AlertOnUI(MessageType.Critical, $"At least one {documentType} must be attached to this waiver.");
                return;
            }

            if (SelectedCategory != null && !string.IsNullOrWhiteSpace(SelectedCategory.DocumentCategoryType))
            {
                // A manual payslip needs a PDF file. If the extension does not match, the category
                // is cleared and any link state is reset before returning, so no category is
                // applied.
                if (object.Equals(SelectedCategory.DocumentScannedGroupId, CrewDocumentScannedGroup.MANUALPAYSLIP.GetKeyValue()) &&
                    !object.Equals(Path.GetExtension(DocumentFilename), DocumentFileType.PDF.GetKeyValue()))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Inform, "Document type should be PDF for manual payslips");
                    // Setting the property again runs this handler with null. That pass does
                    // nothing, because the category-type check below fails.
                    SelectedCategory = null;
                    IsShowLinkRecordButton = false;
                    MatchedId = null;
                    LinkDescription = null;
                    return;
                }

                DocumentCateogoryId = SelectedCategory.DocumentCategoryType;
                DocumentCategory =
                    EnumsHelper.GetValues<DocumentCategory>()
                        .FirstOrDefault(
                            x => DocumentCateogoryId.Equals(EnumsHelper.GetKeyValue(x)));
                EntityReference2 = SelectedCategory.DocumentScannedGroupId;

                if (_isAttachmentFromAdditionalSection)
                {
                    IsShowLinkRecordButton = true;
                }
                else
                {
                    // Because && binds tighter than ||, the link button is hidden whenever local
                    // save mode is on, or when the category is none of the four listed ones. In
                    // both cases the record links to the crew member itself.
                    if (DocumentCateogoryId != CrewCloudDocumentCategory.CrewDocScan.GetKeyValue() &&
                        DocumentCateogoryId != CrewCloudDocumentCategory.Reinstatement.GetKeyValue() &&
                        DocumentCateogoryId != CrewCloudDocumentCategory.CrewAwardCertificate.GetKeyValue() &&
                        DocumentCateogoryId != CrewCloudDocumentCategory.FoodCertificate.GetKeyValue() || IsLocalSaveMode)
                    {
                        IsShowLinkRecordButton = false;
                        MatchedId = CrewId;
                        LinkDescription = null;
                    }
                    else
                    {
                        IsShowLinkRecordButton = true;
                        MatchedId = null;
                        LinkDescription = null;
                    }
                }

                if (SetIsCrewDigitallyPresent != null)
                {
                    SetIsCrewDigitallyPresent();
                }
            }
        }

        /// <summary>
        /// Updates SelectedCategory internally without triggering OnSelectedCategoryChanged
        /// This is used during initialization when we only want to set the value without triggering logic
        /// </summary>
        /// <param name="selectedCategory">The category to set</param>
        public void UpdateSelectedCategoryInternally(CrewScannedGroup selectedCategory)
        {
            // Records the category set at load time; OnSelectedCategoryChanged restores this value
            // when a change would leave the waiver without its required document.
            _selectedCategoryOnLoad = selectedCategory;
            // Sets the field rather than the property so the change handler, with its waiver check
            // and dialogs, does not run during initialization.
            _selectedCategory = selectedCategory;
            RaisePropertyChanged(() => SelectedCategory);

            // Manually do what OnSelectedCategoryChanged does, but without the async dialog
            if (SelectedCategory != null && !string.IsNullOrWhiteSpace(SelectedCategory.DocumentCategoryType))
            {
                DocumentCateogoryId = SelectedCategory.DocumentCategoryType;
                DocumentCategory =
                    EnumsHelper.GetValues<DocumentCategory>()
                        .FirstOrDefault(
                            x => DocumentCateogoryId.Equals(EnumsHelper.GetKeyValue(x)));
                EntityReference2 = SelectedCategory.DocumentScannedGroupId;

                if (_isAttachmentFromAdditionalSection)
                {
                    IsShowLinkRecordButton = true;
                }
                else
                {
                    // Same grouping as in OnSelectedCategoryChanged: local save mode alone is
                    // enough to take the first branch.
                    if (DocumentCateogoryId != CrewCloudDocumentCategory.CrewDocScan.GetKeyValue() &&
                        DocumentCateogoryId != CrewCloudDocumentCategory.Reinstatement.GetKeyValue() &&
                        DocumentCateogoryId != CrewCloudDocumentCategory.CrewAwardCertificate.GetKeyValue() &&
                        DocumentCateogoryId != CrewCloudDocumentCategory.FoodCertificate.GetKeyValue() || IsLocalSaveMode)
                    {
                        IsShowLinkRecordButton = false;
                        MatchedId = CrewId;
                        LinkDescription = null;
                    }
                    else if (DocumentCateogoryId == CrewCloudDocumentCategory.CrewMedical.GetKeyValue())
                    {
                        IsShowLinkRecordButton = false;
                        LinkDescription = null;
                    }
                    else
                    {
                        IsShowLinkRecordButton = true;
                    }
                }

                if (SetIsCrewDigitallyPresent != null)
                {
                    SetIsCrewDigitallyPresent();
                }
            }
        }

        /// <summary>
        /// Updates the size of the document in bytes.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void UpdateDocumentSizeInBytes(string fileName)
        {
            using (var stream = System.IO.File.OpenRead(fileName))
            {
                // Convert.ToInt32 throws OverflowException for files of 2 GB or more.
                DocumentSizeInBytes = Convert.ToInt32(stream.Length);
            }
        }

        /// <summary>
        /// Revalidate attachement validation rules.
        /// </summary>
        public void AttachmentValidationRules()
        {
            // Every rule is added only if its key is missing, so calling this again is harmless
            // and never replaces a rule that is already registered.
            if (!ValidationRules.ContainsKey(GetPropertyName(() => DocumentDescription)))
            {
                ValidationRules.Add(GetPropertyName(() => DocumentDescription), () =>
                {
                    if (string.IsNullOrWhiteSpace(DocumentDescription))
                    {
                        return "Description cannot be blank.";
                    }

                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(GetPropertyName(() => SelectedCategory)))
            {
                ValidationRules.Add(GetPropertyName(() => SelectedCategory), () =>
                {
                    if (SelectedCategory == null)
                    {
                        return "Type cannot be blank.";
                    }

                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(GetPropertyName(() => IsShowLinkRecordButton)))
            {
                ValidationRules.Add(GetPropertyName(() => IsShowLinkRecordButton), () =>
                {
                    // Once the link button is shown, a record must be linked. Code paths that hide
                    // the button remove this requirement.
                    if (IsShowLinkRecordButton && string.IsNullOrWhiteSpace(MatchedId))
                    {
                        return "Please link record.";
                    }

                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(GetPropertyName(() => SelectedAttachmentSubType)))
            {
                ValidationRules.Add(GetPropertyName(() => SelectedAttachmentSubType), () =>
                {
                    // A subtype is required only for attachments tied to a lineup detail.
                    if (AttachmentParam != null && AttachmentParam.CrewLineupDetail != null)
                    {
                        if (SelectedAttachmentSubType == null)
                        {
                            return "Type cannot be blank.";
                        }
                    }

                    return null;
                });
            }
        }

        /// <summary>
        /// Add attachemnt validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            if (!ValidationRules.ContainsKey(GetPropertyName(() => DocumentDescription)))
            {
                ValidationRules.Add(GetPropertyName(() => DocumentDescription), () =>
                {
                    if (string.IsNullOrWhiteSpace(DocumentDescription))
                    {
                        return "Description cannot be blank.";
                    }

                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(GetPropertyName(() => SelectedCrewCloudDocumentCategory)))
            {
                ValidationRules.Add(GetPropertyName(() => SelectedCrewCloudDocumentCategory), () =>
                {
                    // A category is required only when the category selector is shown.
                    if (SelectedCrewCloudDocumentCategory == null && IsShowCategoryType)
                    {
                        return "Type cannot be blank.";
                    }

                    return null;
                });
            }
        }

        /// <summary>
        /// Loads Thumbnail from file
        /// </summary>
        /// <returns></returns>
        private async Task<object> LoadThumbnailFromFile()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }

            return null;
        }

        /// <summary>
        /// Creates a new progress tracker
        /// </summary>
        private void CreateProgess()
        {
            // Only one progress indicator exists at a time. It subscribes once here and
            // unsubscribes in CleanupProgess.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// ProgressIndicatorOnProgressComplete handles the <see cref="ProgressIndicator.ProgressComplete" /> event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            // The completion event may arrive off the UI thread, and Progress is a bound property,
            // so cleanup is sent to the dispatcher.
            DispatcherHelper.CheckBeginInvokeOnUI(CleanupProgess);
        }

        /// <summary>
        /// Uploads a new attachment to the cloud, or updates the existing one in edit mode,
        /// and sets the upload state from the result.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="isEditMode">if set to <c>true</c> [is edit mode].</param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task UploadAttachment(CloudDocumentSearchResponse entity, bool isEditMode, CancellationToken token)
        {
            AddIsBusy();
            bool uploadSuccess = false;
            try
            {

            // In edit mode the existing cloud document is updated in place through its identifier.
            // New uploads need DocumentCategoryType; if it has no value, nothing is sent and the
            // state ends as Error.
            if (isEditMode)
            {
                CloudFileRequestNew cloudFile = new CloudFileRequestNew()
                {
                    EtxTableName = entity.DocumentCateogoryId,
                    EttId = entity.CloudDocumentIdentifier,
                    CrewId = entity.CrewId,
                    FileName = entity.DocumentFilename,
                    DocumentFileSize = entity.DocumentSizeInBytes,
                    Reference2 = entity.EntityReference2,
                    MatchedId = entity.MatchedId,
                    FileDescription = entity.DocumentDescription.Trim(),
                };
                // The friendly name is the trimmed description plus the extension of the stored
                // file. For example, " Passport " with "p1.pdf" gives "Passport.pdf".
                cloudFile.FriendlyFileName = entity.DocumentDescription.Trim() + Path.GetExtension(entity.DocumentFilename);
                uploadSuccess = await DocumentUploadHelper.UpdateDocumentOnCloudForLineupAsync(cloudFile, AttachmentParam.CrewLineupDetail, token);
            }
            else if (AttachmentParam.DocumentCategoryType.HasValue)
            {
                ApiCloudDocumentUploadResponse cloudResponse = null;
                if (AttachmentParam.CrewLineupDetail != null)
                {
                    cloudResponse = await DocumentUploadHelper.UploadNewDocumentOnCloudForLineupAsync(
                        new CloudFileRequestNew()
                        {
                            CrewId = AttachmentParam.CrewId,
                            Reference2 = EntityReference2,
                            EtxTableName = IsShowCategoryType ? entity.DocumentCateogoryId : AttachmentParam.DocumentCategoryId
                        }, AttachmentParam.ForeignKeyMatchedId, FileName, entity.DocumentDescription.Trim(), AttachmentParam.CrewLineupDetail, token);
                }
                else
                {
                    CreateProgess();
                    try
                    {
                        cloudResponse = await DocumentUploadHelper.UpdateDocumentOnCloudInternalAsync(
                        new CloudFileRequestNew()
                        {
                            CrewId = AttachmentParam.CrewId,
                            Reference2 = EntityReference2,
                            EtxTableName = IsShowCategoryType ? entity.DocumentCateogoryId : AttachmentParam.DocumentCategoryId
                        }, AttachmentParam.ForeignKeyMatchedId, FileName, entity.DocumentDescription.Trim(), token);
                    }
                    catch (OperationCanceledException ex)
                    {
                        // Nothing to do here
                    }
                }

                uploadSuccess = cloudResponse != null && cloudResponse.OperationSuccess;
                // The identifier is overwritten even on failure, so it becomes null when there is
                // no response.
                entity.CloudDocumentIdentifier = cloudResponse?.Identifier;
            }

            }
            finally
            {
                // Progress and the busy count are released before the state changes, whatever the
                // result, including when a helper throws.
                CleanupProgess();
                RemoveIsBusy();
            }

            if (uploadSuccess)
            {
                UploadState = UploadStates.Complete;
            }
            else
            {
                UploadState = UploadStates.Error;
            }

            // Commands depending on UploadState are re-queried after it changes.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Update Matched Id AFTER saving the link record for cloud documents
        /// </summary>
        /// <param name="foreignKeyMatchedId"></param>
        public void UpdateForeignKeyMatchedId(string foreignKeyMatchedId, string docTypeLinkDescription)
        {
            MatchedId = foreignKeyMatchedId;
            LinkDescription = docTypeLinkDescription;
        }

        /// <summary>
        /// Clean up the progress
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Cleanup the allocations
        /// </summary>
        public override void Cleanup()
        {
            if (AttachmentParam != null)
            {
                AttachmentParam.Cleanup();
                AttachmentParam = null;
            }

            if (CrewCloudDocumentCategoryList != null)
            {
                CrewCloudDocumentCategoryList.Clear();
                CrewCloudDocumentCategoryList = null;
            }

            if (SelectedCrewCloudDocumentCategory != null)
            {
                SelectedCrewCloudDocumentCategory = null;
            }

            // The delegates are cleaned up through the project's extensions and then released, so
            // the parent view model is not kept alive by this wrapper.
            if (SetIsCrewDigitallyPresent != null)
            {
                SetIsCrewDigitallyPresent.CleanupAction();
                SetIsCrewDigitallyPresent = null;
            }

            if (LocalMandatoryAttachmentCountProvider != null)
            {
                LocalMandatoryAttachmentCountProvider.CleanupFunc();
                LocalMandatoryAttachmentCountProvider = null;
            }

            _selectedCategoryOnLoad = null;
            _scannedDetails = null;

            CleanupProgess();
            base.Cleanup();
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        string IDocumentUpload.FileName => FileName;


        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns></returns>
        Task IDocumentUpload.Save() => Save();

        /// <summary>
        /// Gets the confirm delete message.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        protected override string GetConfirmDeleteMessage(CloudDocumentSearchResponse entity)
        {
            return "You are about to delete this attachment. Would you like to continue?";
        }

        /// <summary>
        /// On success Delete.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        protected override string GetSuccessDeleteMessage(CloudDocumentSearchResponse entity)
        {
            return "Success! This attachment has been deleted.";
        }

        /// <summary>
        /// On Success Create.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        protected override string GetSuccessCreateMessage(CloudDocumentSearchResponse entity)
        {
            return "Success! This attachment has been saved.";
        }

        /// <summary>
        /// On Success Save.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        protected override string GetSuccessSaveMessage(CloudDocumentSearchResponse entity)
        {
            return "Success! This attachment has been saved.";
        }

        /// <summary>
        /// Execute Delete.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        protected override async Task<UpdateResponse<CloudDocumentSearchResponse>> ExecuteDelete(
            CloudDocumentSearchResponse entity, CancellationToken token)
        {
            UpdateResponse<CloudDocumentSearchResponse> result = new UpdateResponse<CloudDocumentSearchResponse>();

            // CrewMedical documents are deleted through the crew scanned document API. Every other
            // category goes through the base delete using this instance's Entity.
            if (entity != null && !string.IsNullOrWhiteSpace(entity.DocumentCateogoryId)
                && entity.DocumentCateogoryId == DocumentCategory.CrewMedical.GetKeyValue())
            {
                result.OperationSuccess = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewDocumentScanned(
                    new DeleteCrewDocumentScannedRequest
                    {
                        NewSystemDocumentId = new List<string> { entity.CloudDocumentIdentifier },
                        OldSystemDocumentId = null
                    }, token
                );
            }
            else
            {
                result = await base.ExecuteDelete(Entity, token);
            }

            if (result != null && result.OperationSuccess)
            {
                _changeType = ChangeTypes.Deleted;

                // A new empty wrapper is sent only as a change notice tagged with this context's
                // ID, so listeners must not read its data.
                Messenger.Default.Send(
                    new EntityChangedMessage<AttachmentWrapper>(new AttachmentWrapper(), _changeType, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
            // The result is always returned without OperationSuccess set, whether or not the
            // delete worked; success shows only through the message sent above.
            return new UpdateResponse<CloudDocumentSearchResponse>
            {
                Result = entity
            };
        }

        protected override async Task<UpdateResponse<CloudDocumentSearchResponse>> ExecuteSave(
            CloudDocumentSearchResponse entity, CancellationToken token)
        {
            // Added saves upload only when the local file still exists. A missing file skips the
            // upload and leaves UploadState unchanged.
            if (_changeType == ChangeTypes.Added)
            {
                if (File.Exists(FileName))
                {
                    await UploadAttachment(entity, false, token);
                }
            }
            else if (_changeType == ChangeTypes.Updated)
            {
                if (_scannedDetails != null && _scannedDetails.AttachmentSource == EnumsHelper.GetDescription(CrewDocumentSource.Crew))
                {
                    // Crew-sourced documents change only their metadata through
                    // EditCrewScannedDocument; no file is uploaded again.
                    bool result = false;
                    var scannedDetails = new CrewScannedDocDetails();
                    scannedDetails.Description = entity.DocumentDescription;
                    scannedDetails.CrewDocumentId = entity.MatchedId;
                    scannedDetails.ScannedDocumentId = entity.CloudDocumentIdentifier;
                    if (SelectedCategory != null)
                    {
                        scannedDetails.DocumentScannedGroupId = SelectedCategory.DocumentScannedGroupId;
                    }
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.CrewingDataserviceAPI.EditCrewScannedDocument(scannedDetails, token);
                    }
                    catch (OperationCanceledException ex)
                    {
                        // Nothing to do here
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A cancelled edit leaves result false and is shown as Error.
                    if (result)
                    {
                        UploadState = UploadStates.Complete;
                    }
                    else
                    {
                        UploadState = UploadStates.Error;
                    }
                }
                else
                {
                    await UploadAttachment(entity, true, token);
                }
            }
            return new UpdateResponse<CloudDocumentSearchResponse>
            {
                Result = entity
            };
        }

        /// <summary>
        /// Switches this wrapper to a different navigation context, for example when the row is
        /// moved to another view.
        /// </summary>
        public void ChangeContext(INavigationContext navigationContext)
        {
            HookContext(navigationContext);
        }
    }
}

/*
 * Models one document attachment on a company's compliance title: it builds a thumbnail, keeps the
 * document's metadata, validates it against the chosen document type, uploads it and opens it for
 * viewing. One constructor takes a local file path and renders the thumbnail from that file. The
 * other takes a thumbnail id and downloads the thumbnail. Setting DocType rebuilds the validation
 * rules that Save checks through Validate(). Save uploads in two steps: the metadata goes to the
 * maintainer service first, then the file goes to cloud storage. If the cloud step fails, the
 * metadata record is deleted. ViewFile downloads a document by its ett id into a local path and
 * opens it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class ComplianceDetailAttachmentEntity: BaseViewModel, IDocumentUpload
    {
        #region VARIABLES
        /// <summary>
        /// Title id and company id, set only by the path-based constructor; Save sends both and
        /// uses them to choose the key passed to RefreshListAction.
        /// </summary>
        private string                     _companyVettingTitleId;
        private string                     _companyId;
        /// <summary>
        /// Extension descriptors supplied by the caller; Save picks the one whose DetExtension
        /// matches the local file's extension and passes it to the cloud upload.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private BaseImageViewModel         _thumbnail;
        private DateTime?                  _uploadedDate;
        private string                     _documentTypeId;
        private VettingDocumentTypeList    _docType;
        private bool                       _isShowExpiryDate;
        private bool                       _isShowIssueDate;
        private string                     _fileName;
        private ProgressIndicator          _progress;
        private UploadStates               _uploadState;
        /// <summary>
        /// Readonly, so it is set only by the path-based constructor and stays null for instances
        /// made by the other two.
        /// </summary>
        private readonly string            _shortFilename;
        private RelayCommand<String>       _viewAttachmentCommand;
        #endregion VARIABLES

        #region PROPERTIES
        /// <summary>
        /// Read by GetThumbnail; a null or whitespace value gives the placeholder image without
        /// calling the service.
        /// </summary>
        public string ThumbnailIdentifier { get; set; }

        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
            set { Set(() => Thumbnail, ref _thumbnail, value); }
        }

        public string DocumentId { get; set; }

        public string DocumentMetadataId { get; set; }
        public string UploadedBy { get; set; }

        public DateTime? UploadedDate
        {
            get { return _uploadedDate; }
            set { Set(() => UploadedDate, ref _uploadedDate, value); }
        }

        public decimal FileSize { get; set; }
        public string Title { get; set; }

        public string DocumentTypeId
        {
            get { return _documentTypeId; }
            set { Set(() => DocumentTypeId, ref _documentTypeId, value); }
        }

        /// <summary>
        /// Runs only when Set reports a real change. A type with a null IssueDateRequired or
        /// ExpiredDateRequired leaves the matching IsShow flag at its previous value; a null type
        /// hides both dates.
        /// </summary>
        public VettingDocumentTypeList DocType
        {
            get { return _docType; }
            set
            {
                if (Set(() => DocType, ref _docType, value))
                {
                    if (_docType != null)
                    {
                        if (_docType!= null && _docType.IssueDateRequired != null)
                        {
                            IsShowIssueDate = (bool)_docType.IssueDateRequired;
                        }
                        if (_docType!= null && _docType.ExpiredDateRequired != null)
                        {
                            IsShowExpiryDate = (bool)_docType.ExpiredDateRequired;
                            
                        }
                    }
                    else
                    {
                        IsShowExpiryDate = false;
                        IsShowIssueDate = false;
                    }
                    // The old rules are removed before new ones are added, so only the new type's
                    // date checks remain. For example, switching from a type that needs an expiry
                    // date to one that does not drops the expiry rule.
                    ClearValidationRules();
                    AddValidationRules();
                }
            }
        }

        public bool IsShowExpiryDate
        {
            get { return _isShowExpiryDate; }
            set { Set(() => IsShowExpiryDate, ref _isShowExpiryDate, value); }
        }

        public bool IsShowIssueDate
        {
            get { return _isShowIssueDate; }
            set { Set(() => IsShowIssueDate, ref _isShowIssueDate, value); }
        }

        public string FileName
        {
            get { return _fileName; }
            set { Set(() => FileName, ref _fileName, value); }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public UploadStates UploadState
        {
            get { return _uploadState; }
            set { Set(() => UploadState, ref _uploadState, value); }
        }

        /// <summary>
        /// File name plus extension, without the folder; this is the name sent to both upload
        /// steps.
        /// </summary>
        public string ShortFileName
        {
            get { return _shortFilename; }
        }

        public string Description { get; set; }
        public string CompanyID { get; set; }
        public DateTime? DocumentExpiry { get; set; }
        public DateTime? ValidFrom { get; set; }
        public string Category { get; set; }
        public bool IsForEdit { get; set; }
        public string CceId { get; set; }
        public string EttId { get; set; }
        public bool IsDeleted { get; set; }
        public string EtxId { get; set; }
        public string DocumentSource { get; set; }
        public bool IsLinkedDocument { get; set; }
        /// <summary>
        /// Created on first read and reused afterwards; the command parameter is the ett id passed
        /// to ViewFile.
        /// </summary>
        public RelayCommand<String> ViewAttachmentCommand
        {
            get { return _viewAttachmentCommand ?? (_viewAttachmentCommand = new RelayCommand<string>(ViewAttachment)); }
        }
        #endregion PROPERTIES

        #region ACTIONS
        /// <summary>
        /// Save also does nothing while this is null; Cleanup clears it.
        /// </summary>
        public Action CloseAction;
        public Action<string> RefreshListAction;
        #endregion ACTIONS

        /// <summary>
        /// Fields are assigned directly, so no change notifications fire. For "C:\docs\Report.pdf",
        /// ShortFileName becomes "Report.pdf" and Title becomes "Report". The thumbnail task from
        /// LoadThumbnail starts at once. Validation rules are not added here; they are added when
        /// DocType is first set to a new value.
        /// </summary>
        public ComplianceDetailAttachmentEntity(string titleId, string companyId, INavigationContext navigationContext,string fileName,Action closeAction,Action<string> refreshTitleList,bool isForEdit, List<CloudEntityExtensionDetail> cloudEntityExtensions)
        {
            _companyVettingTitleId = titleId;
            _companyId = companyId;
            _fileName = fileName;
            _shortFilename = Path.GetFileName(fileName);
            Title = Path.GetFileNameWithoutExtension(fileName);
            _thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
            CloseAction =  closeAction;
            RefreshListAction = refreshTitleList;
            IsForEdit = isForEdit;
            _cloudEntityExtensionDetails = cloudEntityExtensions;
        }

        /// <summary>
        /// Used for documents that already exist; the thumbnail is fetched from the document
        /// service by id instead of being rendered from a local file.
        /// </summary>
        public ComplianceDetailAttachmentEntity(string thumbnailIdentifier)
        {
            ThumbnailIdentifier = thumbnailIdentifier;
            Thumbnail = new BaseImageViewModel(NavigationContext, GetThumbnail());
        }

        public ComplianceDetailAttachmentEntity() { }

        #region Thumbnail
        /// <summary>
        /// Cancels any earlier token-bound request before creating a new token. A null response, or
        /// a response without bytes, falls back to the bundled placeholder image, as does a blank
        /// identifier.
        /// </summary>
        private async Task<object> GetThumbnail()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            ImageSource bitmap;
            if (!string.IsNullOrWhiteSpace(ThumbnailIdentifier))
            {
                var request = new ThumbnailDownloadRequestNew { ThumbnailId = ThumbnailIdentifier };
                var response = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadThumbnail(request, token).WithCatchCancellation();
                if (response != null && response.DocumentBytes != null)
                {
                    bitmap = StreamHelper.GetImageAndDisposeStream(new MemoryStream(response.DocumentBytes));
                }
                else
                {
                    bitmap = new BitmapImage(new Uri("pack://application:,,,/EvraTo.Framework.Resource;component/Images/Inspections/No_Image_Available.jpg"));
                }
            }
            else
            {
                bitmap = new BitmapImage(new Uri("pack://application:,,,/EvraTo.Framework.Resource;component/Images/Inspections/No_Image_Available.jpg"));
            }
            return bitmap;
        }

        /// <summary>
        /// Renders the thumbnail from the local file through the thumbnail service; it returns null
        /// when no file name is set.
        /// </summary>
        private async Task<object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }
            return null;
        }

        /// <summary>
        /// Builds the thumbnail only when none exists yet, using the id-based download. The field
        /// is assigned directly, so the change is raised by hand for bindings to see.
        /// </summary>
        public void FetchFileThumbnail()
        {
            if(_thumbnail == null)
            {
                _thumbnail = new BaseImageViewModel(NavigationContext, GetThumbnail());
                RaisePropertyChanged(() => Thumbnail);
            }
            
        }
        #endregion  Thumbnail
        #region SAVE

        /// <summary>
        /// The filter holds 13 label/pattern pairs, so splitting on '|' gives 26 parts and
        /// FilterIndex becomes 26 / 2 = 13. That is the position of the last pair, "All Files".
        /// </summary>
        public static FileDialogParameters GetDialogParameters()
        {
            var dialogParameters = new FileDialogParameters(true)
            {
                Filter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx"+
                "|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true,
            };
            dialogParameters.FilterIndex = dialogParameters.Filter.Split('|').Length / 2;
            return dialogParameters;
        }

        /// <summary>
        /// Does nothing unless Validate() passes, CloseAction is set and IsForEdit is false. The
        /// whole file is read into memory and sent to the maintainer service with
        /// IsSkipUploadOnCloud set. The returned Cvd_Id and Ett_Id then drive the cloud upload.
        /// </summary>
        public async Task Save()
        {
            if (Validate())
            {
              
              
                if (CloseAction != null)
                {
                    if (!IsForEdit)
                    {
                        // Set before the file is read. The read happens outside the try block, so
                        // a read error reaches the caller with the state still at Uploading.
                        UploadState = UploadStates.Uploading;
                        byte[] reader = null;
                        if (!string.IsNullOrWhiteSpace(_fileName))
                        {
                            reader = System.IO.File.ReadAllBytes(_fileName);
                        }

                        var request = new UploadDocumentRequest
                        {
                            CompanyId = _companyId,
                            CompanyVettingTitleId = _companyVettingTitleId,
                            FileName = _shortFilename,
                            DocumentTypeId = DocumentTypeId,
                            IssueDate = ValidFrom,
                            ExpiryDate = DocumentExpiry,
                            Description =Description,
                            Source =  GetDocumentSourceFromConfig(),
                            Title = Title,
                            
                            DocumentStream= reader,
                            IsSkipUploadOnCloud = true
                        };
                        var response = new APIUpdateResponse();
                        // This token is passed only to the cloud upload below; the metadata upload
                        // and the delete call take none.
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        AddIsBusy();
                        try
                        {
                            response = await VMService.DataService.ShipsureMaintainerService.UploadDocument(request);
                            if (response != null && response.IsOperationSuccess)
                            {
                                // A fixed EtxId is combined with the Ett_Id returned by the first
                                // step to address the cloud copy.
                                var cloudFileRequest = new CloudFileRequestNew
                                {
                                    CmpId = _companyId,
                                    EtxId = "VGRP00000036",
                                    FriendlyFileName = _shortFilename,
                                    EttId = response.Ett_Id,
                                };
                                // Extensions are compared in lower case, so ".PDF" matches a
                                // descriptor ".pdf". With no extension, the first descriptor that
                                // has any extension is used. With a null list, null is passed on.
                                string fileExtension=  System.IO.Path.GetExtension(_fileName);
                                CloudEntityExtensionDetail extDetail = null;
                                if(_cloudEntityExtensionDetails != null && !string.IsNullOrWhiteSpace(fileExtension))
                                    extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == fileExtension.ToLower());
                                else if (_cloudEntityExtensionDetails != null && string.IsNullOrWhiteSpace(fileExtension))
                                    extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null);
                                var cloudResponse = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(cloudFileRequest, response.Cvd_Id, _fileName, Title, true,extDetail, token);
                                if (cloudResponse != null && cloudResponse.OperationSuccess)
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Success, "Document added successfully");
                                    UploadState = UploadStates.Uploaded;
                                    if (RefreshListAction != null)
                                    {
                                        // The title id is preferred as the refresh key; the
                                        // company id is used only when no title id was given.
                                        RefreshListAction(!string.IsNullOrWhiteSpace(_companyVettingTitleId) ? _companyVettingTitleId : _companyId);
                                    }
                                }
                                else
                                {
                                    // Removes the metadata record so no entry is left without a
                                    // cloud file; the delete result is not checked. The message
                                    // shown comes from the first step's response, not from
                                    // cloudResponse.
                                    var deleteResponse = await VMService.DataService.ShipsureMaintainerService.DeleteCompanyDocumentsV2(response.Cvd_Id);
                                    UploadState = UploadStates.Failure;
                                    VMService.DialogService.AlertOnUI(MessageType.Error, response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage) ? response.ErrorMessage : "Unable to add document");
                                }
                            }
                            else
                            {
                                UploadState = UploadStates.Failure;
                                VMService.DialogService.AlertOnUI(MessageType.Error, response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage) ? response.ErrorMessage : "Unable to add document");
                            }
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            // Runs on every exit from the try, including cancellation, so the busy
                            // count added above is always released.
                            RemoveIsBusy();
                        }
                    }
                }
            }
        }
        #endregion SAVE

        #region Validation

        /// <summary>
        /// Title and DocumentTypeId are always required. The expiry and valid-from rules are added
        /// only when the current DocType asks for them. Only the expiry's time is cut off in the
        /// comparison, so an expiry on the same day as a ValidFrom with a later time of day counts
        /// as earlier.
        /// </summary>
        public void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => Title),
                () =>
                {
                    return string.IsNullOrWhiteSpace(Title) ? "Document name is mandatory." : null;
                });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => DocumentTypeId),
                () =>
                {
                    return string.IsNullOrWhiteSpace(DocumentTypeId) ? "Document type is mandatory." : null;
                });

            if (DocType != null && DocType.ExpiredDateRequired != null && (bool)DocType.ExpiredDateRequired)
            {
                ValidationRules.Add(ObservableObject.GetPropertyName(() => DocumentExpiry),
                () =>
                {
                    return DocumentExpiry == null ? "Expiry date is mandatory." : ((ValidFrom != null && DocumentExpiry.Value.Date < ValidFrom.Value)?"Expiry date must be greater than valid from date.": null);
                });
            }
            if (DocType != null && DocType.IssueDateRequired !=null && (bool)DocType.IssueDateRequired)
            {
                ValidationRules.Add(ObservableObject.GetPropertyName(() => ValidFrom),
                () =>
                {
                    return ValidFrom == null ? "Valid from date is mandatory." : null;
                });
            }
                
        }

        /// <summary>
        /// The keys here are literal strings that must match the names GetPropertyName returns in
        /// AddValidationRules; renaming a property without updating them would leave stale rules.
        /// </summary>
        public void ClearValidationRules()
        {
            if (ValidationRules.ContainsKey("Title"))
            {
                ValidationRules.Remove("Title");
            }
            if (ValidationRules.ContainsKey("DocumentTypeId"))
            {
                ValidationRules.Remove("DocumentTypeId");
            }
            if (ValidationRules.ContainsKey("DocumentExpiry"))
            {
                ValidationRules.Remove("DocumentExpiry");
            }
            if (ValidationRules.ContainsKey("ValidFrom"))
            {
                ValidationRules.Remove("ValidFrom");
            }
        }
        #endregion Validation

        #region ViewFile

        /// <summary>
        /// The command handler starts ViewFile without awaiting it, so errors from ViewFile are not
        /// observed here.
        /// </summary>
        private void ViewAttachment(string ettId)
        {
            ViewFile(ettId);
        }

        /// <summary>
        /// Creates the progress indicator only if none exists, and cancels any earlier request.
        /// Progress and busy state are cleared whether the download succeeds, fails or is
        /// cancelled. A returned path that exists is opened through the shell's file association. A
        /// path that does not exist shows an error. A null or blank path, as after cancellation,
        /// does nothing.
        /// </summary>
        public async Task ViewFile(string ettId)
        {
            AddIsBusy();
            CreateProgess();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            string documentPath = null;
            try
            {
                documentPath = await VMService.DataService.DocumentService.GetCompanyDocument(ettId, string.Empty, Progress, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                CleanupProgess();
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                if (File.Exists(documentPath))
                {
                    System.Diagnostics.Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Document path is not specified.");
                }
            }
        }

        #endregion ViewFile

        #region Download
        /// <summary>
        /// Raised by the indicator when the download finishes; it removes the indicator the same
        /// way the finally block in ViewFile does.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Idempotent: an existing indicator is reused, so the handler is never attached twice.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress != null)
            {
                return;
            }
            Progress = new ProgressIndicator();
            Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
        }

        #endregion Download

        #region HELPERS

        /// <summary>
        /// Returns null when the setting is absent; the result is sent as the upload's Source.
        /// </summary>
        private string GetDocumentSourceFromConfig()
        {
            var retunValue = System.Configuration.ConfigurationManager.AppSettings["ShipsureApplicationClientId"];
            if (retunValue != null)
            {
                return retunValue.ToString();
            }
            return null;
        }
        #endregion HELPERS

        #region CLEANUP

        /// <summary>
        /// Drops both callbacks so this object no longer calls back into its owner, then cleans up
        /// the thumbnail. The progress field is cleared directly, without detaching its completion
        /// handler the way CleanupProgess does.
        /// </summary>
        public override void Cleanup()
        {
            if (CloseAction != null)
            {
                CloseAction = null;
            }

            if (RefreshListAction != null)
            {
                RefreshListAction = null;
            }

            if (_thumbnail != null)
            {
                _thumbnail.Cleanup();
                _thumbnail = null;
            }

            if (_progress != null)
            {
                _progress = null;
            }
            RefreshListAction = null;
            base.Cleanup();
        }

        /// <summary>
        /// Detaches the handler before dropping the indicator; calling it again is harmless because
        /// it checks for null.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        #endregion CLEANUP
    }
}

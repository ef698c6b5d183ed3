/*
 * Drives a dialog that publishes a new version of a document manager file. RefreshAsync reads the
 * navigation parameter, then loads the current version, the last published version, the allowed
 * extensions and any stored web address. It then builds a previewer chosen by file extension, and
 * prepares version types, an editable version object and a one-file attachment collection.
 * Publishing takes one of two paths: docx files go to a separate Word publish dialog, whose
 * version object comes back through the messenger, while other files are validated and saved here.
 * A successful save uploads the file or link, stores its cloud ids, clears dirty flags up the
 * navigation chain, tells the parent page to refresh and closes. _dmcId, _datId and the per-step
 * cancellation token are shared across these steps and change as they run.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DocumentManager.Data;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    /// <summary>
    /// Uses the busy counter, cancellation token, dirty state and close behaviour of
    /// BaseNavigationViewModel to sequence the publish steps below.
    /// </summary>
    public class PublishFileDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Key of the file whose versions are loaded and published; it comes only from the
        /// navigation parameter.
        /// </summary>
        private string _dmfId;
        /// <summary>
        /// Starts as the id passed in and is replaced by the id returned from a successful version
        /// save, so the later upload and cloud-id steps point at the new record.
        /// </summary>
        private string _dmcId;
        private string _dmId;
        /// <summary>
        /// Set first from the parameter, then overwritten by the current version details before the
        /// previewer is built.
        /// </summary>
        private string _ettId;
        private string _parentId;
        private string _vesselId;
        /// <summary>
        /// Path of the temporary copy the previewer created; it is uploaded as the attachment after
        /// publishing.
        /// </summary>
        private string _tempFilePath;
        private DocumentManagerFileCommentRequestViewModel _currentVersionDetails;
        private DocumentManagerFileCommentRequestViewModel _lastPublishedVersion;
        /// <summary>
        /// Attachment collection created on the first refresh only and reused afterwards.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Allowed extensions, handed to the attachment collection when it is created.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private string _folderHeirarchy;
        private string _currentStatus;
        private List<LookupViewModel> _versionTypes;
        private DocumentPreviewer _previewer;
        private DocumentManagerFileCommentRequestViewModel _fileVersionObject;
        private bool _isDocxType;
        private string _fileName;
        private string _criticality;
        private KPI _criticalityColor;
        private string _versionNumber;
        private string _fileExtension;
        private string _webAddress;
        /// <summary>
        /// Created lazily by PublishCommand; Cleanup resets it so the next access builds a new
        /// command.
        /// </summary>
        private RelayCommand _publishCommand;

        /// <summary>
        /// Id of a linked document: it is read from the current version and replaced by the id of a
        /// saved link, and it gates both the web-address lookup and the cloud-id save.
        /// </summary>
        private string _datId { get; set; }

        public string FolderHeirarchy
        {
            get => _folderHeirarchy;
            set
            {
                this.Set(() => this.FolderHeirarchy, ref this._folderHeirarchy, value);
            }
        }

        public string CurrentStatus
        {
            get => _currentStatus;
            set
            {
                this.Set(() => this.CurrentStatus, ref this._currentStatus, value);
            }
        }

        public List<LookupViewModel> VersionTypes
        {
            get => _versionTypes;
            set
            {
                this.Set(() => this.VersionTypes, ref this._versionTypes, value);
            }
        }

        public DocumentPreviewer Previewer
        {
            get => _previewer;
            set
            {
                this.Set(() => this.Previewer, ref this._previewer, value);
            }
        }

        public DocumentManagerFileCommentRequestViewModel FileVersionObject
        {
            get => _fileVersionObject;
            set
            {
                this.Set(() => this.FileVersionObject, ref this._fileVersionObject, value);
            }
        }

        public bool IsDocxType
        {
            get
            {
                return _isDocxType;
            }
            set
            {
                this.Set(() => this.IsDocxType, ref this._isDocxType, value);
            }
        }

        /// <summary>
        /// Read-only; it is set only in ExtractParameters and raises no change notification.
        /// </summary>
        public string FileName => _fileName;

        public string Criticality
        {
            get => _criticality;
            set
            {
                this.Set(() => this.Criticality, ref this._criticality, value);
            }
        }

        public KPI CriticalityColor
        {
            get => _criticalityColor;
            set
            {
                this.Set(() => this.CriticalityColor, ref this._criticalityColor, value);
            }
        }

        public string VersionNumber
        {
            get => _versionNumber;
            set
            {
                this.Set(() => this.VersionNumber, ref this._versionNumber, value);
            }
        }

        public string FileExtension
        {
            get => _fileExtension;
            set
            {
                this.Set(() => this.FileExtension, ref this._fileExtension, value);
            }
        }

        public string WebAddress
        {
            get => _webAddress;
            set
            {
                this.Set(() => this.WebAddress, ref this._webAddress, value);
            }
        }

        public RelayCommand PublishCommand
        {
            get
            {
                // CanPublish returns true in every state, so the button is always enabled and all
                // checks happen inside Publish.
                return _publishCommand ?? (_publishCommand = new RelayCommand(this.Publish, this.CanPublish));
            }
        }

        #endregion Fields

        #region Constructor

        public PublishFileDialogViewModel()
            : base("Publish", "Publish File")
        {
            // The token carries this instance's ID, so only the dialog that opened the Word
            // publish flow receives the version object sent back. Registration happens before the
            // design-mode check, so it runs in both modes.
            Messenger.Default.Register<DocumentManagerFileCommentRequestViewModel>(this, $"PublishDocxDocument{this.ID}", this.PublishDocxDocument);
            if (this.IsInDesignMode)
            {
                return;
            }
        }

        #endregion Constructor

        #region Public Methods

        #region Refresh Data

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task RefreshAsync(Object parameter)
        {
            // Must run first, because every fetch below reads _dmfId, _dmcId and the other ids it
            // sets.
            ExtractParameters(parameter);

            this.ReleaseCurrentCancelationToken();
            // One fresh token is shared by all the fetches of this refresh.
            var token = this.CreateCurrentCancelationToken();

            this.AddIsBusy();
            try
            {
                // Both calls run concurrently. The preview waits for both because CreatePreviewer
                // needs FileExtension and WebAddress, which GetPublishDetails sets.
                await Task.WhenAll(GetPublishDetails(token), GetAllowedFileExtensions(token));

                await ShowDocumentPreview(token);

                // Runs after the preview step, since it only acts on a previewer that already
                // exists.
                await SetFileAdditionalHeaderDetailsAsync();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Placed outside the try block, so these still run after a cancellation, using
            // whatever version details were loaded, possibly none.
            SetVersionTypes();
            SetFileObject();

            // Only the first refresh builds the collection. Its SourceId and extension list stay
            // as they were then, until UploadAttachments updates SourceId.
            if (this._items == null)
            {
                this._items = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.DocumentManager,
                    EtxId = "GLAS00000226",
                    Category = DocumentCategory.DocumentManagerFileCommentApproval,
                    VesselId = _vesselId,
                    SourceId = _dmcId,
                    DctId = DocumentCategoryType.Main.GetKeyValue(),
                    CloudEntityExtensionDetails = _cloudEntityExtensionDetails,
                    MaxUploadFileCount = 1,
                    IsFinalSave = true,
                    ShowSuccessMessage = false
                });

                this._items.Refresh();
            }
        }

        /// <summary>
        /// Acts only for docx files whose previewer is the Word type. A .doc file also gets a Word
        /// previewer but has IsDocxType false, so it skips this step.
        /// </summary>
        private async Task SetFileAdditionalHeaderDetailsAsync()
        {
            if (this.IsDocxType && Previewer != null && Previewer is WordDocumentPreviewerViewModel)
            {
                await ((WordDocumentPreviewerViewModel)Previewer).SetFileAddtionalHeaderDetails(this._dmfId);
            }
        }

        /// <summary>
        /// Any other argument type leaves every field as it was.
        /// </summary>
        private void ExtractParameters(Object parameter)
        {
            if (parameter is DocumentManagerParameter)
            {
                var documentManagerParameters = parameter as DocumentManagerParameter;
                if (documentManagerParameters != null)
                {
                    this._dmcId = documentManagerParameters.DmcId;
                    this._dmfId = documentManagerParameters.DMFId;
                    this._dmId = documentManagerParameters.DMId;
                    this._ettId = documentManagerParameters.EttId;
                    this._fileName = documentManagerParameters.FileName;
                    this._parentId = documentManagerParameters.ParentId;
                    // For example, FileName "Plan.pdf" with FileVersionNumber "3" gives the title
                    // "Plan.pdf (3)".
                    base.Title = String.Format("{0} ({1})", documentManagerParameters.FileName, documentManagerParameters.FileVersionNumber);

                    this.Criticality = documentManagerParameters.Criticality;
                    this.CriticalityColor = documentManagerParameters.CriticalityColorCode;
                }
            }
        }

        /// <summary>
        /// Cancellation is swallowed here, so RefreshAsync continues to the preview step.
        /// </summary>
        private async Task GetPublishDetails(CancellationToken token)
        {
            try
            {
                await Task.WhenAll(GetCurrentFileVersionAsync(token), GetLastPublishedFileVersionDetailsAsync(token));

                // The web-address lookup waits for both version fetches, because _datId is filled
                // in by GetCurrentFileVersionAsync.
                if (!string.IsNullOrWhiteSpace(this._datId))
                {
                    await GetUrlFromDatIdAsync(token);
                }
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Fetches the allowed extensions for the fixed extension id that the attachment parameters
        /// also use. A cancelled call leaves the previous list in place.
        /// </summary>
        private async Task GetAllowedFileExtensions(CancellationToken token)
        {
            var etxId = "GLAS00000226";

            try
            {
                _cloudEntityExtensionDetails = await base.VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(etxId, null, token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Copies the current version's type, vessel, status, ETT id, version number and DatId into
        /// this view model. If the call is cancelled or returns null, the old values are kept.
        /// </summary>
        private async Task GetCurrentFileVersionAsync(CancellationToken token)
        {
            DocumentManagerFileCommentRequest response = null;
            try
            {
                response = await base.VMService.DataService.DocumentManagerAPI.GetCurrentFileVersion(this._dmfId, token);
            }
            catch (OperationCanceledException) { }

            if (response != null)
            {
                _currentVersionDetails = new DocumentManagerFileCommentRequestViewModel(response, this.NavigationContext);

                if (_currentVersionDetails != null)
                {
                    this.FileExtension = _currentVersionDetails.FileType;
                    // This decides the publish path, the version-type list, the version object and
                    // the header step.
                    this.IsDocxType = _fileExtension == DocumentFileType.Docx.GetKeyValue();

                    this._vesselId = _currentVersionDetails.VesId;
                    this.CurrentStatus = _currentVersionDetails.StatusName;
                    this._ettId = _currentVersionDetails.EttId;
                    this.VersionNumber = _currentVersionDetails.VersionNumber;
                    this._datId = _currentVersionDetails.DatId;
                }
            }
        }

        /// <summary>
        /// Skipped when IsDocxType is already true at the moment this starts; it runs alongside
        /// GetCurrentFileVersionAsync, which is what sets that flag.
        /// </summary>
        private async Task GetLastPublishedFileVersionDetailsAsync(CancellationToken token)
        {
            if(this.IsDocxType is false)
            {
                DocumentManagerFileCommentRequest response = null;
                try
                {
                    response = await base.VMService.DataService.DocumentManagerAPI.GetLastPublishedFileVersionDetails(this._dmfId, token);
                }
                catch (OperationCanceledException) { }

                if (response != null)
                {
                    _lastPublishedVersion = new DocumentManagerFileCommentRequestViewModel(response, this.NavigationContext);
                }
            }
        }

        /// <summary>
        /// The previewer is built only once, and later refreshes show the preview again with the
        /// existing one. With no previewer, nothing is shown.
        /// </summary>
        private async Task ShowDocumentPreview(CancellationToken token)
        {
            InitialisePreviewer();

            if (_previewer != null)
            {
                await _previewer.ShowDocumentPreview(token);
            }
        }

        /// <summary>
        /// Docx files get no list, and VersionTypes keeps its earlier value. Otherwise there is one
        /// entry per VersionType value, sorted by description.
        /// </summary>
        private void SetVersionTypes()
        {
            if (!IsDocxType)
            {
                var lookup = GetLookupFromEnum<VersionType>();
                VersionTypes = new List<LookupViewModel>(lookup.Select(x => new LookupViewModel(new Lookup { Identifier = x.Identifier, Description = x.Description }, this.NavigationContext)));
                VersionTypes = VersionTypes.OrderBy(x => x.Description).ToList();
            }
        }

        /// <summary>
        /// Builds one Lookup per enum value, using the GetKeyValue and GetDescription extensions
        /// for identifier and text.
        /// </summary>
        private List<Lookup> GetLookupFromEnum<T>() where T : struct, IConvertible
        {
            return Enum.GetValues(typeof(T)).Cast<T>().Select(obj => new Lookup
            {
                Identifier = obj.GetKeyValue(),
                Description = obj.GetDescription()
            }).ToList();
        }

        /// <summary>
        /// Builds a new version object for non-docx files and seeds it with the last published and
        /// current versions. Its PropertyChanged is wired so any edit re-evaluates the publish
        /// command. It is then marked with the CurrentUploaded status and given a clean dirty
        /// baseline.
        /// </summary>
        private void SetFileObject()
        {
            if (IsDocxType is false)
            {
                FileVersionObject = new DocumentManagerFileCommentRequestViewModel(this.NavigationContext)
                {
                    FileType = _currentVersionDetails?.FileType,
                    DmfId = _dmfId
                };

                FileVersionObject.SetVersionDetails(_lastPublishedVersion, _currentVersionDetails);
                FileVersionObject.PropertyChanged += RaiseCommandChange;
                FileVersionObject.VlkIdStatus = DocumentManagerFileStatus.CurrentUploaded.GetKeyValue();
                FileVersionObject.SetStartMarkDirty();
            }
        }

        private void InitialisePreviewer()
        {
            if (_previewer == null)
            {
                Previewer = CreatePreviewer(_fileExtension);
            }
        }

        /// <summary>
        /// The extension is lowercased before matching, so ".URL" matches the ".url" branch. An
        /// empty or unmatched extension returns null, which means no preview and no temporary file
        /// to upload.
        /// </summary>
        private DocumentPreviewer CreatePreviewer(string fileExtension)
        {
            if (!string.IsNullOrWhiteSpace(fileExtension))
            {
                var ext = fileExtension.ToLower();

                if (ext == DocumentFileType.Doc.GetKeyValue() || ext == DocumentFileType.Docx.GetKeyValue())
                {
                    // Both .doc and .docx use the Word previewer.
                    return new WordDocumentPreviewerViewModel(this.NavigationContext, this._ettId, this._dmcId);
                }
                else if (ext == DocumentFileType.Pdf.GetKeyValue())
                {
                    return new PdfDocumentPreviewerViewModel(this.NavigationContext,
                                                             this._ettId,
                                                             this._dmcId,
                                                             FileName);
                }
                else if (ext == DocumentFileType.Jpg.GetKeyValue() ||
                         ext == DocumentFileType.Jpeg.GetKeyValue() ||
                         ext == DocumentFileType.Png.GetKeyValue())
                {
                    return new ImageDocumentPreviewerViewModel(this.NavigationContext, this._ettId, this._dmcId);
                }
                else if (ext == DocumentFileType.Xls.GetKeyValue() ||
                    ext == DocumentFileType.Xlsx.GetKeyValue() ||
                    ext == DocumentFileType.Csv.GetKeyValue() ||
                    ext == DocumentFileType.Vcf.GetKeyValue()
                    )
                {
                    return new ExcelDocumentPreviewerViewModel(this.NavigationContext,
                                                                this._ettId,
                                                                this._dmcId,
                                                                FileName);
                }
                else if (ext == DocumentFileType.Text.GetKeyValue())
                {
                    return new TextDocumentPreviewerViewModel(this.NavigationContext,
                                                                 this._ettId,
                                                                 this._dmcId);
                }
                else if (ext == DocumentFileType.Ppt.GetKeyValue()
                    || ext == DocumentFileType.Pptx.GetKeyValue())
                {
                    return new PowerpointDocumentPreviewerViewModel(this.NavigationContext,
                                                             this._ettId,
                                                             this._dmcId,
                                                             FileName);
                }
                else if (ext == DocumentFileType.Msg.GetKeyValue() ||
                    ext == DocumentFileType.Ost.GetKeyValue() ||
                    ext == DocumentFileType.Eml.GetKeyValue() ||
                    ext == DocumentFileType.Html.GetKeyValue() ||
                    ext == DocumentFileType.Rtf.GetKeyValue() ||
                    ext == DocumentFileType.Gif.GetKeyValue() ||
                    ext == DocumentFileType.Bmp.GetKeyValue() ||
                    ext == DocumentFileType.Tiff.GetKeyValue() ||
                    ext == DocumentFileType.Log.GetKeyValue() ||
                    ext == DocumentFileType.Zip.GetKeyValue() ||
                    ext == DocFileType.Dwg.GetKeyValue() ||
                    ext == DocumentFileType.Crt.GetKeyValue() ||
                    ext == DocumentFileType.Xml.GetKeyValue()
                    )
                {
                    return new OtherDocumentsPreviewerViewModel(this.NavigationContext,
                                                          this._ettId,
                                                          this._dmcId,
                                                          FileName,
                                                          ext);
                }
                else if (ext == ".url")
                {
                    // The link previewer gets WebAddress, which GetPublishDetails must already
                    // have loaded.
                    return new UrlDocumentsPreviewerViewModel(this.NavigationContext,
                                                            this._ettId,
                                                            this._dmcId,
                                                            FileName,
                                                            ext,
                                                            WebAddress);
                }
            }

            return null;
        }

        /// <summary>
        /// Any error from the call is swallowed, and the hierarchy is left unchanged. Folder names
        /// are ordered by descending OrderNo and joined after the fixed root label. For example,
        /// Manuals with OrderNo 1 and Deck with OrderNo 2 give "root &gt; Deck &gt; Manuals".
        /// </summary>
        public async Task GetDocumentBreadCrumb(CancellationToken token)
        {
            this.AddIsBusy();
            var request = this.GetDocumentManagerBreadCrumbRequest();
            List<DocumentManagerBreadCrumbResponse> response = null;
            try
            {
                if (request != null)
                {
                    response = await base.VMService.DataService.DocumentManagerAPI.GetDocumentBreadCrumb(request, token);
                }
            }
            catch (Exception) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                FolderHeirarchy = $"Shipsure > {response.OrderByDescending(x => x.OrderNo).Select(x => x.FolderName).ToList().JoinStrings(" > ")}";
            }
        }

        /// <summary>
        /// Returns null when there is no _dmId, and the breadcrumb call is then skipped.
        /// </summary>
        private DocumentManagerBreadCrumbRequest GetDocumentManagerBreadCrumbRequest()
        {
            if (!string.IsNullOrWhiteSpace(this._dmId))
            {
                return new DocumentManagerBreadCrumbRequest
                {
                    DmId = this._dmId,
                };
            }
            return null;
        }

        private void RaiseCommandChange(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the publish command's change notice only once the command has been created, then
        /// lets the base raise its own.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this._publishCommand != null)
            {
                this._publishCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private bool CanPublish()
        {
            return true;
        }

        /// <summary>
        /// Docx files go to the Word publish dialog. Other files need a version object that passes
        /// Validate before anything is saved.
        /// </summary>
        private void Publish()
        {
            if (IsDocxType)
            {
                NavigateToPublishDialog();
            }
            else if (FileVersionObject is not null && FileVersionObject.Validate())
            {
                // When the limit is reached, nothing is saved. Closing the alert with true clears
                // the dirty flags and closes the dialog.
                if(FileVersionObject.IsVersionLimitExceeded())
                {
                    var param = new DialogParameters
                    {
                        Content = "You have reached the maximum files version limit",
                        Closed = (value) =>
                        {
                            if(value == true)
                            {
                                this.ClearDirty();
                                this.CloseAfterSave();
                            }
                        }
                    };
                    this.VMService.DialogService.Alert(param);
                }
                else
                {
                    // Started without awaiting, so the command returns at once while PublishAsync
                    // manages its own busy state.
                    _ = this.PublishAsync(FileVersionObject);
                }
            }
        }

        private void NavigateToPublishDialog()
        {
            var parameter = new DocumentManagerParameter
            {
                DMFId = this._dmfId,
                ParentId = this.ID
            };
            this.VMService.ModuleNavigationService.DocumentManager.NavigateToWordDocumentPublishDialog(base.NavigationContext, parameter);
        }

        /// <summary>
        /// Clears this context unconditionally, then walks up its parents.
        /// </summary>
        private void ClearDirty()
        {
            if (NavigationContext is not null)
            {
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext is not null)
                {
                    ClearParentNavigation(NavigationContext.ParentNavigationContext);
                }
            }
        }

        /// <summary>
        /// Recursion stops at the first ancestor that is not dirty, or at the root.
        /// </summary>
        private void ClearParentNavigation(INavigationContext navigationContext)
        {
            if (navigationContext is not null && navigationContext.IsDirty)
            {
                navigationContext.ClearIsDirty();

                if (navigationContext.ParentNavigationContext is not null)
                {
                    navigationContext = navigationContext.ParentNavigationContext;
                    ClearParentNavigation(navigationContext);
                }
            }
        }

        /// <summary>
        /// Receives the version object sent back under this dialog's token and publishes it the
        /// same way as the direct path.
        /// </summary>
        private void PublishDocxDocument(DocumentManagerFileCommentRequestViewModel fileVersionObject)
        {
            _ = this.PublishAsync(fileVersionObject);
        }

        private async Task PublishAsync(DocumentManagerFileCommentRequestViewModel fileVersionObject)
        {
            this.AddIsBusy();

            if (fileVersionObject is not null)
            {
                // Prepares the entity for saving before it is sent.
                fileVersionObject.SetSaveForVersionObject();
            }

            UpdateResponse<DocumentManagerFileCommentRequest> response = null;

            this.ReleaseCurrentCancelationToken();
            // Replaces the refresh token, so this save uses its own.
            var token = this.CreateCurrentCancelationToken();
            try
            {
                response = await base.VMService.DataService.DocumentManagerAPI
                    .SaveDocumentManagerVersionDetails(fileVersionObject.Entity, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            // Success needs a result and at least one affected record. Anything else, including
            // cancellation, shows the failure alert and leaves the dialog open.
            if (response is not null && response.Result is not null && response.RecordsAffected > 0)
            {
                // Refreshes the Word header details after the save, again only for docx Word
                // previews.
                await SetFileAdditionalHeaderDetailsAsync();

                // A non-empty WebAddress means a link was published, and the message wording
                // changes to match.
                bool isURL = !string.IsNullOrWhiteSpace(WebAddress);
                var message = $"File published successfully.";
                if (isURL)
                {
                    message = $"URL published successfully.";
                }

                this.VMService.DialogService.AlertOnUI(MessageType.Success, message);

                // Must be set before UploadAttachments, which tags the upload and the cloud
                // request with this new id.
                this._dmcId = response.Result.DmcId;
                await UploadAttachments();
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Failed, $"Publish failed.");
            }
        }

        /// <summary>
        /// Links are saved as link documents. Files upload the previewer's temporary copy. If there
        /// is no collection or no temporary file, nothing more happens and the dialog stays open.
        /// </summary>
        private async Task UploadAttachments()
        {
            bool isURL = !string.IsNullOrWhiteSpace(WebAddress);

            if(isURL)
            {
                await SaveLinkDetail();
            }
            else if (isURL is false)
            {
                if (this._previewer != null)
                {
                    this._tempFilePath = this._previewer.GetTempFileCreated();
                }

                if (this._items != null && !string.IsNullOrWhiteSpace(this._tempFilePath))
                {
                    // No matching RemoveIsBusy follows on this path; the busy state is cleared
                    // later by ClearIsBusy in the cloud-id steps.
                    this.AddIsBusy();
                    if (this._items.Parameters != null)
                    {
                        // The collection was built with the old source id, so it is moved to the
                        // newly saved version record.
                        this._items.Parameters.SourceId = this._dmcId;
                    }
                    var document = new DocumentDetailViewModel(this.NavigationContext, this._items.Parameters, this._tempFilePath, this._parentId);
                    this._items.Add(document);
                    await this._items.UploadAttachments(null, this._dmcId, DocumentCategory.DocumentManagerFileCommentApproval);
                    // Subscribed before Refresh, so OnFinalSave runs once this refresh completes
                    // and continues to the cloud-id save.
                    this._items.OnRefreshComplete += OnFinalSave;
                    this._items.Refresh();
                }
            }
        }

        /// <summary>
        /// Saves the web address as a link document titled with the file name and attached to the
        /// new _dmcId. The saved link's DatId then drives the cloud-id save.
        /// </summary>
        private async Task SaveLinkDetail()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            UpdateResponse<List<DocumentDetail>> savedDocuments = null;
            this.AddIsBusy();

            var param = new AttachmentParameters
            {
                DocumentSubModule = SubModule.DocumentManager,
                EtxId = "GLAS00000226",
                Category = DocumentCategory.DocumentManagerFileCommentApproval,
                DctId = DocumentCategoryType.Main.GetKeyValue()
            };

            var link = new DocumentDetailViewModel(NavigationContext, param, null, this.ID);
            link.DocumentType = Convert.ToInt32(DocumentType.Link.GetKeyValue());
            link.WebAddress = WebAddress;
            link.Title = _fileName;
            link.SourceId = _dmcId;

            try
            {
                SaveDocumentRequest request = new SaveDocumentRequest
                {
                    saveObject = new List<DocumentDetail>
                    {
                        link.Entity,
                    },
                    isAuditLog = false,
                    refetchAfterSave = true
                };

                savedDocuments = await base.VMService.DataService.SSMarineDocumentAPI.SaveDocumentDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (savedDocuments != null && savedDocuments.OperationSuccess && savedDocuments.Result != null)
            {
                // Takes the DatId of the first saved document, or null if the result list is
                // empty.
                this._datId = savedDocuments.Result.FirstOrDefault() != null ? savedDocuments.Result.FirstOrDefault().DatId : null;

                await this.SaveDocumentManagerCloudIdAsync();
            }
            else
            {
                // On failure the busy state and dirty flags are cleared, but the dialog stays
                // open.
                this.ClearIsBusy();
                base.VMService.DialogService.AlertOnUI(MessageType.Failed, $"Failed to upload URL");
                this.ClearDirty();
            }
        }

        /// <summary>
        /// Handler for the collection's refresh-complete event after a file upload.
        /// </summary>
        private void OnFinalSave()
        {
            _ = this.SaveDocumentManagerCloudId();
        }

        /// <summary>
        /// An empty collection after upload counts as failure: the user is alerted, dirty flags are
        /// cleared and the dialog closes.
        /// </summary>
        private async Task SaveDocumentManagerCloudId()
        {
            if (this._items != null && this._items.Any())
            {
                await this.SaveDocumentManagerCloudIdAsync();
            }
            else
            {
                this.ClearIsBusy();
                base.VMService.DialogService.AlertOnUI(MessageType.Failed, $"Unable to upload.");
                this.ClearDirty();
                this.CloseAfterSave();
            }
        }

        /// <summary>
        /// Uses the ETT id of the first attachment for file uploads, or _datId for links. For a URL
        /// the collection is empty, so ettId is null and _datId from SaveLinkDetail lets the save
        /// go ahead. If both are blank, nothing happens and the dialog stays open.
        /// </summary>
        private async Task SaveDocumentManagerCloudIdAsync()
        {
            var ettId = this._items != null && this._items.Any() ? this._items.FirstOrDefault().EttId : null;
            if (!string.IsNullOrWhiteSpace(ettId) || !string.IsNullOrWhiteSpace(this._datId))
            {
                UpdateResponse<bool> response = null;

                DocumentManagerCloudRequest request = new DocumentManagerCloudRequest
                {
                    DmcId = this._dmcId,
                    EttId = ettId,
                    DatId = this._datId
                };

                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                try
                {
                    response = await base.VMService.DataService.DocumentManagerAPI.SaveDocumentManagerCloudId(request, token);
                }
                catch (Exception) { }
                finally
                {
                    this.ClearIsBusy();
                }

                // A failed save only alerts. The steps below still clear dirty flags, notify the
                // parent and close the dialog.
                if (response == null || !(response.RecordsAffected > 0))
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Failed, $"Unable to save the document link.");
                }

                this.ClearDirty();

                // Both messages are keyed by _parentId, so only the page that opened this dialog
                // refreshes its published and draft views.
                Messenger.Default.Send<bool>(true, $"{_parentId}RefreshPageAndSelectPublish");
                Messenger.Default.Send<bool>(true, $"{_parentId}RefreshDraftDetails");

                this.CloseAfterSave();
            }
        }

        /// <summary>
        /// Any error is swallowed and leaves WebAddress unchanged, and CreatePreviewer then falls
        /// back on that old value.
        /// </summary>
        private async Task GetUrlFromDatIdAsync(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                this.WebAddress = await base.VMService.DataService.DocumentManagerCoreAPI.GetWebAddressByDatId(this._datId, token);
            }
            catch (Exception) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cleans up and releases each owned child view model and list, and resets the command so
        /// the next access rebuilds it, before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this._lastPublishedVersion != null)
            {
                this._lastPublishedVersion.Cleanup();
                this._lastPublishedVersion = null;
            }

            if (this._currentVersionDetails != null)
            {
                this._currentVersionDetails.Cleanup();
                this._currentVersionDetails = null;
            }

            if (_cloudEntityExtensionDetails != null)
            {
                this._cloudEntityExtensionDetails = null;
            }

            if (this._items != null)
            {
                this._items.Cleanup();
                this._items = null;
            }

            if(this._fileVersionObject is not null)
            {
                this._fileVersionObject.Cleanup();
                this._fileVersionObject = null;
            }

            if (this._versionTypes is not null)
            {
                this._versionTypes = null;
            }

            if (this._previewer is not null)
            {
                this._previewer.Cleanup();
                this._previewer = null;
            }

            this._publishCommand = null;

            base.Cleanup();
        }

        #endregion Refresh Data

        #endregion Public Methods
    }
}

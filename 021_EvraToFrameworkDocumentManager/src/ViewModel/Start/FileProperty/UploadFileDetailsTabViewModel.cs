/*
 * Runs the details tab for adding one item to a document-manager folder, in one of three modes: a
 * local file chosen in a file dialog, a web link typed as an http or https address, or a new
 * document built from a downloaded template. RefreshAsync loads lookups, allowed extensions, the
 * folder breadcrumb and the template list, then builds the single-file upload collection whose
 * refresh event ends a save. SaveAsync first stores the file detail record to get its ids, then
 * uploads the file, link or template content, and finally stores the cloud identifier against that
 * record and reports the outcome through AfterFinalSave. A failed upload gets a one-time retry
 * prompt; otherwise it is rolled back, which deletes the uploaded document and the file record.
 * Saving a file or template relies on the upload collection that RefreshAsync creates.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using static EvraTo.Framework.DocumentManager.Data.Enumerations;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    /// <summary>
    /// Holds the state for a single add: the file detail record being edited, the mode flags, and
    /// the ids returned by each save step, which later steps read back from fields rather than from
    /// parameters.
    /// </summary>
    public class UploadFileDetailsTabViewModel : TabItemViewModel
    {
        #region "Fields"

        /// <summary>
        /// Invoked whenever command availability may change, so the hosting dialog can re-query its
        /// own buttons; a null value is allowed and skipped.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Called at the end of a save with the file record's DmfId and whether the whole save
        /// succeeded; UploadVersion instead passes null and false because no new record is kept.
        /// </summary>
        public Action<string,bool> AfterFinalSave;

        /// <summary>
        /// Template content downloaded in template mode; it also gates OpenFileInEditor, which does
        /// nothing while this is null.
        /// </summary>
        private CloudDocumentData _cloudFileDetails;

        /// <summary>
        /// Last DocumentManagerParameter passed to RefreshAsync; it is kept when a later refresh
        /// passes null or another type.
        /// </summary>
        private DocumentManagerParameter _param;

        private DocumentDetailCollectionViewModel _items;

        /// <summary>
        /// Result of the cloud duplicate-name check for the chosen file; its DmfId and DmcId feed
        /// UploadVersion, which clears it afterwards.
        /// </summary>
        private DuplicateFileNameExistsResponse _duplicateFileNameResponse;

        /// <summary>
        /// Cloud identifier of the uploaded document, set from the first upload item in SaveCloudId
        /// or from the failure callback, and used for the cloud-id save, the editor and rollback.
        /// </summary>
        private string _ettId;

        private string _parentId;

        /// <summary>
        /// Extensions the cloud entity accepts, minus restricted ones; while null the file filter
        /// is null and no per-extension size limit applies.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails = null;

        /// <summary>
        /// Set by CheckIfDuplicateFriendlyFileNameExistsAsync; Validate fails while either of the
        /// two flags is true.
        /// </summary>
        private bool _friendlyFileNameExists;

        private bool _docNoExists;

        private bool _isAdd;

        private string _fileNameWithExtension;

        /// <summary>
        /// Dialog parameters from the last Browse; CreateValidations and OnFilePathUrlChanged write
        /// the current path into them so the file-in-use and extension checks look at the same
        /// file.
        /// </summary>
        private FileDialogParameters _parameters;

        /// <summary>
        /// Set by OpenInEditor and read only by CheckIfOpenInEditor.
        /// </summary>
        private bool _openFileInEditor;

        /// <summary>
        /// Becomes true on the first upload failure and is not reset here, so only that first
        /// failure offers a retry; later failures roll back at once.
        /// </summary>
        private bool _isDocumentDeleteActionCalled = false;

        /// <summary>
        /// Upload item reported by the failure callback; it is either retried or marked deleted
        /// during rollback.
        /// </summary>
        private DocumentDetailViewModel _savedDocument = null;

        private bool _isURL = false;

        /// <summary>
        /// Document id returned when a web link is saved and sent with the cloud-id save; it stays
        /// null for file and template uploads unless a link was saved earlier by the same instance.
        /// </summary>
        private string _datId;

        /// <summary>
        /// Label type of the target folder from the refresh parameter; the sub-category section is
        /// requested only when this has a value.
        /// </summary>
        private int? _folderDmLabelTypeId;

        /// <summary>
        /// Descriptions of the UploadRestrictedFiles lookup entries, compared against extension
        /// strings to drop blocked types from _cloudEntityExtensionDetails.
        /// </summary>
        private List<string> _uploadRestrictedFileTypes;

        private bool _showTemplates;

        private List<VesselAttributeLookupResponse> _statusList;

        private List<VesselAttributeLookupResponse> _criticalityList;

        private DocumentDetailViewModel _fileDocument;

        private DocumentManagerFileDetailRequestViewModel _fileObject;

        private List<DocumentTemplateResponse> _templateList;

        private DocumentTemplateResponse _selectedTemplate;

        private string _parentFolder;

        private string _folderHeirarchy;

        private List<VesselAttributeLookupResponse> _vesselMappingList;

        private string _filePathUrl;

        private AddEditSubCategoryViewModel _subCategorySection;

        private bool _canAddSubCategory;

        private RelayCommand _browseCommand;

        private RelayCommand _viewTemplateCommand;
        #endregion

        #region "Property"

        /// <summary>
        /// True when a document is created from a template; it switches validation, CanSave and
        /// SaveFileObject to the template path.
        /// </summary>
        public bool ShowTemplates
        {
            get
            {
                return this._showTemplates;
            }

            set
            {
                this.Set(() => this.ShowTemplates, ref this._showTemplates, value);
            }
        }

        public List<VesselAttributeLookupResponse> StatusList
        {
            get
            {
                return this._statusList;
            }

            set
            {
                this.Set(() => this.StatusList, ref this._statusList, value);
            }
        }

        public List<VesselAttributeLookupResponse> CriticalityList
        {
            get
            {
                return this._criticalityList;
            }

            set
            {
                this.Set(() => this.CriticalityList, ref this._criticalityList, value);
            }
        }

        public DocumentDetailViewModel FileDocument
        {
            get
            {
                return this._fileDocument;
            }

            set
            {
                this.Set(() => this.FileDocument, ref this._fileDocument, value);
            }
        }

        public DocumentManagerFileDetailRequestViewModel FileObject
        {
            get
            {
                return this._fileObject;
            }

            set
            {
                this.Set(() => this.FileObject, ref this._fileObject, value);
            }
        }

        public List<DocumentTemplateResponse> TemplateList
        {
            get
            {
                return this._templateList;
            }

            set
            {
                this.Set(() => this.TemplateList, ref this._templateList, value);
            }
        }

        public DocumentTemplateResponse SelectedTemplate
        {
            get
            {
                return this._selectedTemplate;
            }

            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // template does not rewrite FileObject.
                if (this.Set(() => this.SelectedTemplate, ref this._selectedTemplate, value))
                {
                    this.OnSelectedTemplateChanged();
                }
            }
        }

        public string ParentFolder
        {
            get
            {
                return this._parentFolder;
            }

            set
            {
                this.Set(() => this.ParentFolder, ref this._parentFolder, value);
            }
        }

        public string FolderHeirarchy
        {
            get
            {
                return this._folderHeirarchy;
            }

            set
            {
                this.Set(() => this.FolderHeirarchy, ref this._folderHeirarchy, value);
            }
        }

        public List<VesselAttributeLookupResponse> VesselMappingList
        {
            get
            {
                return this._vesselMappingList;
            }

            set
            {
                this.Set(() => this.VesselMappingList, ref this._vesselMappingList, value);
            }
        }

        public bool IsUrl
        {
            get
            {
                return this._isURL;
            }

            set
            {
                this.Set(() => this.IsUrl, ref this._isURL, value);
            }
        }

        /// <summary>
        /// Bound text that holds either a local path or a web address; a changed value reclassifies
        /// the entry through OnFilePathUrlChanged. AddDocument writes the backing field directly,
        /// so a browsed path skips that handler.
        /// </summary>
        public string FilePathUrl
        {
            get
            {
                return this._filePathUrl;
            }

            set
            {
                if (this.Set(() => this.FilePathUrl, ref this._filePathUrl, value))
                {
                    this.OnFilePathUrlChanged(value);
                }
            }
        }

        public AddEditSubCategoryViewModel SubCategorySection
        {
            get
            {
                return this._subCategorySection;
            }

            set
            {
                this.Set(() => this.SubCategorySection, ref this._subCategorySection, value);
            }
        }

        /// <summary>
        /// Gates the sub-category section and whether uploaded documents carry labels from it.
        /// </summary>
        public bool CanAddSubCategory
        {
            get
            {
                return this._canAddSubCategory;
            }

            set
            {
                this.Set(() => this.CanAddSubCategory, ref this._canAddSubCategory, value);
            }
        }

        #endregion

        #region "Commands"

        public RelayCommand BrowseCommand
        {
            get
            {
                // Created on first access and reused; Cleanup drops it, so a later access builds a
                // new one.
                return this._browseCommand ?? (this._browseCommand = new RelayCommand(this.Browse));
            }
        }

        public RelayCommand ViewTemplateCommand
        {
            get
            {
                // CanViewTemplate is re-queried when RaiseCommandChanges calls
                // RaiseCanExecuteChanged, for example after a template is selected.
                return this._viewTemplateCommand
                    ?? (this._viewTemplateCommand = new RelayCommand(this.ViewTemplate, this.CanViewTemplate));
            }
        }

        #endregion

        #region "Constructor"
        /// <summary>
        /// Registers the property validations at once, so Validate can run before RefreshAsync has
        /// loaded anything.
        /// </summary>
        public UploadFileDetailsTabViewModel(INavigationContext context, DocumentManagerFileDetailRequestViewModel fileObject) : base(context, "DETAILS", true, true)
        {
            this.FileObject = fileObject;
            this.CreateValidations();

        }

        #endregion "Constructor"

        #region "Method"

        public override bool Validate()
        {
            bool hasValid = true;
            // A missing FileObject fails validation without calling its own Validate.
            hasValid &= this._fileObject != null && this._fileObject.Validate();
            if (hasValid)
            {
                // An attached file is required only in plain file mode; template and link modes
                // carry no FileDocument.
                if (!this.ShowTemplates && !this.IsUrl && this._fileDocument == null)
                {
                    hasValid = false;
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Attachment is mandatory");
                }

                // These flags come from the last CheckIfDuplicateFriendlyFileNameExistsAsync run
                // and stay false until it has run; each one raises its own alert.
                if (this._friendlyFileNameExists)
                {
                    hasValid = false;
                    this.VMService.DialogService.Alert("File with same name exists in folder :" + this.ParentFolder);
                }

                if (this._docNoExists)
                {
                    hasValid = false;
                    this.VMService.DialogService.Alert("File with same document no. exists in folder :" + this.ParentFolder);
                }
            }

            // The non-short-circuit & makes the base validation run even when the checks above
            // already failed, so every registered property validation is still evaluated.
            return base.Validate() & hasValid;
        }

        /// <summary>
        /// Loads everything the tab needs; saving a file or template depends on the upload
        /// collection created near the end of this method.
        /// </summary>
        public async Task RefreshAsync(object parameter)
        {
            // Only a DocumentManagerParameter replaces the cached one; any other argument reuses
            // the values from the previous refresh.
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                this._param = parameter as DocumentManagerParameter;
            }

            if (this._param != null)
            {
                this._parentId = this._param.ParentId;
                this.ShowTemplates = this._param.ShowTemplates;
                this._folderDmLabelTypeId = this._param.LabelId;
            }

            // Any change on the record re-raises command state, so the host's buttons follow
            // edits.
            this.FileObject.PropertyChanged += this.FileObject_PropertyChanged;
            this.CanAddSubCategory = this.VMService.ModuleService.GetSecurityKey("DocumentManager", "C538CA2F-F6DC-4B84-9318-031F408C8F6A").Permission ? false : false;
            this.AddIsBusy();

            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            // Runs synchronously first, so a default vessel mapping is in FileObject before
            // SetStartMarkDirty is called at the end.
            this.GetVesselMappingType();

            // Awaited on its own before the parallel group because GetAllowedFileExtensions
            // filters by the restricted file types that this call fills in.
            await this.GetVesAttributeLookupAsnc(token);

            // Breadcrumb, templates and extensions do not depend on each other, so they run
            // together on the same token.
            await Task.WhenAll(this.GetAllowedFileExtensions(token), this.GetDocumentBreadCrumbAsnc(token), this.GetDocumentTemplateList(token));
            await this.RefreshSubCategorySection();

            this.RemoveIsBusy();

            // Built once, after the extension list is known, so the collection receives the
            // filtered extensions; it accepts one file, and OnFinalSave handles its
            // refresh-complete event to finish a save.
            if (this._items == null)
            {
                this._items = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters() { DocumentSubModule = SubModule.DocumentManager, EtxId = "GLAS00000226", Category = DocumentCategory.DocumentManager, VesselId = (this._param != null ? this._param.VesselId : null), DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.CompanyFileDetails), CloudEntityExtensionDetails = this._cloudEntityExtensionDetails, MaxUploadFileCount = 1, IsFinalSave = true, ShowSuccessMessage = false,OnDocumentUploadFailed = this.OnDocumentUploadFailed });
                this._items.OnRefreshComplete += this.OnFinalSave;
            }

            // Called last, after the loads above have written defaults such as criticality and
            // vessel mapping into FileObject.
            this.FileObject.SetStartMarkDirty();
        }

        private async Task RefreshSubCategorySection()
        {
            // Nothing is built when sub-categories are not allowed; without a folder label type
            // the section is created but never requested or refreshed.
            if (this.CanAddSubCategory)
            {
                this.InitializeSubCategorySection();
                if (this._folderDmLabelTypeId.HasValue)
                {
                    this.SubCategorySection.SetRequest(this._folderDmLabelTypeId, null);
                    await this.SubCategorySection.Refresh();
                }
            }
        }

        private void InitializeSubCategorySection()
        {
            if (this.SubCategorySection == null)
            {
                // The section's command changes are forwarded, so the host and the template
                // command re-evaluate too.
                this.SubCategorySection = new AddEditSubCategoryViewModel(this.NavigationContext)
                {
                    RaiseExternalCommandChanges = this.RaiseCommandChanges,
                };
            }
        }

        /// <summary>
        /// Notifies the host first, then refreshes the template command; the command is skipped if
        /// it was never created.
        /// </summary>
        private void RaiseCommandChanges()
        {
            this.RaiseExternalChanges();
            if (this._viewTemplateCommand != null)
                this._viewTemplateCommand.RaiseCanExecuteChanged();
        }

        private void RaiseExternalChanges()
        {
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        private void CreateValidations()
        {
            // An empty string means valid. The template is required only in template mode:
            // ShowTemplates true with no selection yields the error text.
            this.AddPropertyValidation<DocumentTemplateResponse>(() => this.SelectedTemplate, () => (this.ShowTemplates && this.SelectedTemplate == null) ? "Please select the template to create a document" : string.Empty);
            // Three cases: outside template mode an empty path is an error; for a local path the
            // file-in-use message from the dialog parameters decides; links and template mode
            // always pass.
            this.AddPropertyValidation<string>(() => this.FilePathUrl, () =>
            {
                if (!this.ShowTemplates && string.IsNullOrWhiteSpace(this.FilePathUrl))
                { return "File Path or Url is required"; }
                else if (!this.ShowTemplates && !this.IsUrl)
                {
                    // The path may have been typed, so it is copied into the dialog parameters
                    // before the file-in-use check reads it; without a prior Browse there are no
                    // parameters and the check passes.
                    if (this._parameters != null)
                    {
                        this._parameters.FileName = this.FilePathUrl;
                    }

                    string isFileEmpty = this._parameters != null ? this._parameters.IsFileinUse() : string.Empty;
                    return isFileEmpty;
                }
                else
                { return string.Empty; }
            });
        }

        private async Task CheckFileNameAsync(string fileName)
        {
            // The check stores its result in a field, so UploadVersion can read the duplicate's
            // ids from inside the dialog callback.
            await this.CheckIfDuplicateFileNameExistsAsync(fileName);

            if (this._duplicateFileNameResponse != null && this._duplicateFileNameResponse.FilenameExists)
            {
                // OK hands the chosen file to the new-version flow for the existing record; Cancel
                // reopens the file dialog to pick another file.
                DialogParameters dialogParameters = new DialogParameters
                {
                    Content = "File with the same name already exists in this folder.",
                    OkButtonContent = "Upload New Version",
                    CancelButtonContent = "Select Another File",
                    Closed = (bool? value) =>
                    {
                        if (Equals(value, true))
                        {
                            this.UploadVersion();
                        }
                        else
                        {
                            this.Browse();
                        }
                    }
                };

                this.VMService.DialogService.Confirm(dialogParameters);
            }

            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Shared entry for BrowseCommand and for the duplicate-name dialog's Cancel choice.
        /// </summary>
        public void Browse()
        {
            this.AddDocument();
        }

        private void FileObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        public async Task GetVesAttributeLookupAsnc(CancellationToken token)
        {
            // One request covers all three lookup codes; the results are split by LookupCode
            // below, and a section is left unchanged when its code is absent.
            List<string> enumList = new List<string>
            {
                EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.VesselCriticality),
                EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.DocumentVesselStatus),
                EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.UploadRestrictedFiles)
            };

            List<VesselAttributeLookupResponse> response = new List<VesselAttributeLookupResponse>();
            // A cancelled request leaves the empty list, so all three sections are skipped; other
            // exceptions are not caught here.
            try
            {
                response = await this.VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
            }

            if (response != null && response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.DocumentVesselStatus)))
            {
                this.StatusList = response.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.DocumentVesselStatus)).ToList();
                // The Draft status is removed unless the user holds a specific DocumentManager
                // security permission.
                if (this.StatusList != null && this.StatusList.Any(x => x.VlkId == EnumsHelper.GetKeyValue(DocumentManagerFileStatus.Draft)) && !this.VMService.ModuleService.GetSecurityKey("DocumentManager", "CA557E79-FCBE-4A70-A509-541863DF4325").Permission)
                {
                    this.StatusList.RemoveAll(x => x.VlkId == EnumsHelper.GetKeyValue(DocumentManagerFileStatus.Draft));
                }
            }

            if (response != null && response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.VesselCriticality)))
            {
                this.CriticalityList = response.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.VesselCriticality)).ToList();
                // Whenever criticality values arrive, the record's criticality is reset to Normal,
                // which is why this load runs before the dirty baseline in RefreshAsync.
                if (this.FileObject != null)
                {
                    this.FileObject.VlkIdCriticality = EnumsHelper.GetKeyValue(DocumentManagerFileCriticality.Normal);
                }
            }

            if (response != null && response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.UploadRestrictedFiles)))
            {
                // Only the Description of each restricted entry is kept; List.Contains then blocks
                // a type only when its description equals the extension string exactly, case
                // included.
                this._uploadRestrictedFileTypes = response.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.UploadRestrictedFiles)).Select(y => y.Description).ToList();
            }
        }

        public async Task GetDocumentBreadCrumbAsnc(CancellationToken token)
        {
            // Without a cached parameter the request carries a null folder id.
            DocumentManagerBreadCrumbRequest request = new DocumentManagerBreadCrumbRequest()
            {
                DmId = (this._param != null ? this._param.DMId : null)
            };

            List<DocumentManagerBreadCrumbResponse> response = null;
            // Any failure leaves the response null and the breadcrumb fields unchanged.
            try
            {
                response = await this.VMService.DataService.DocumentManagerAPI.GetDocumentBreadCrumb(request, token);
            }
            catch (Exception)
            {
            }

            if (response != null && response.Any())
            {
                // Folders are ordered by OrderNo from high to low after a fixed root label; Safety
                // with OrderNo 1 and Policies with OrderNo 2 give the root label, then Policies >
                // Safety. ParentFolder takes the first item in the service's order, not this
                // sorted order.
                this.FolderHeirarchy = "Shipsure > " + response.OrderByDescending(_ => _.OrderNo).Select(x => x.FolderName).ToList().JoinStrings(" > ");
                this.ParentFolder = response.FirstOrDefault().FolderName;
            }
        }

        private async Task GetDocumentTemplateList(CancellationToken token)
        {
            this.AddIsBusy();

            // Only entries of the DocumentTemplate file type are requested.
            DocumentTemplateRequest request = new DocumentTemplateRequest()
            {
                FileTypes = new List<string> { EnumsHelper.GetKeyValue(FileType.DocumentTemplate) }
            };

            try
            {
                this.TemplateList = await this.VMService.DataService.DocumentManagerAPI.GetDocumentTemplateList(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        public bool CanSave()
        {
            // In file mode a chosen FileDocument is required; template and link modes skip that,
            // but every mode needs FileObject and a dirty navigation context, so an unchanged form
            // cannot be saved.
            return (((!(this.ShowTemplates || this.IsUrl)) && this.FileDocument != null) || ((this.ShowTemplates || this.IsUrl)))
                   && this.FileObject != null
                   && this.NavigationContext != null
                   && this.NavigationContext.IsDirty;
        }

        /// <summary>
        /// Entry point for the host's save; for uploads the final outcome arrives later through
        /// AfterFinalSave rather than through this task.
        /// </summary>
        public async Task SaveAsync()
        {
            // Tags are prepared on the record before it is sent.
            this._fileObject.SetTagsSave();
            this.AddIsBusy();
            await this.SaveFileObject();
            this.RemoveIsBusy();
        }

        private async Task SaveFileObject()
        {
            // Nothing is sent and no AfterFinalSave is raised when the record or its entity is
            // missing.
            if (this._fileObject == null || this._fileObject.Entity == null)
            {
                return;
            }

            this.AddIsBusy();

            // True only when the folder applies to all vessels and the mapping is
            // InheritFolderMapping; any other mapping stores false even for an all-vessel folder.
            this.FileObject.DMFApplicableForAllVessels = this.FileObject.FolderIsApplicableToAllVessel && this.FileObject.VlkIdVesselMappingType == EnumsHelper.GetKeyValue(FileVesselMapping.InheritFolderMapping);

            if (this.IsUrl)
            {
                // Links are stored with a .url file type rather than an extension from a chosen
                // file.
                this.FileObject.DmfFileType = ".url";
            }

            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            UpdateResponse<DocumentManagerFileDetailRequest> response = null;
            try
            {
                // An empty DmfId means a new record, so it is created; otherwise the existing
                // record is updated.
                if (string.IsNullOrWhiteSpace(this.FileObject.DmfId))
                {
                    this._isAdd = true;
                    response = await this.VMService.DataService.DocumentManagerAPI.SaveDocumentManagerFileDetails(this._fileObject.Entity, token);
                }
                else
                {
                    response = await this.VMService.DataService.DocumentManagerAPI.UpdateDocumentManagerFileDetails(this._fileObject.Entity, token);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Any exception leaves response null, which ends the save with no upload and no
            // AfterFinalSave. The returned ids are copied back first because every upload branch
            // links its content to DmcId.
            if (response != null && response.Result != null)
            {
                this.FileObject.DmcId = response.Result.DmcId;
                this.FileObject.DmfId = response.Result.DmfId;
                // Template mode is checked before the link flag, so it wins when both are set.
                if (this.ShowTemplates)
                {
                    await this.UploadTemplate();
                }
                else if (this.IsUrl)
                {
                    await this.SaveLinkDetail();
                }
                else
                {
                    await this.UploadAttachments();
                }
            }
        }

        private async Task UploadTemplate()
        {
            // Cleared first, so data from an earlier attempt cannot mask a failed download.
            this._cloudFileDetails = null;
            await this.GetCloudDocumentData();

            // Without content, the file record just saved is deleted and failure is reported.
            if (this._cloudFileDetails == null || this._cloudFileDetails.DocumentByteStream == null)
            {
                await this.OnDocumentUploadFailedAsync();
                return;
            }

            string tempPath = Path.GetTempPath();
            // The temp file takes the cloud file's name; FileMode.Create overwrites an existing
            // file with that name and SetLength(0) empties it before copying.
            string tempFilePath = Path.Combine(tempPath, this._cloudFileDetails.FileName);

            using (FileStream output = new FileStream(tempFilePath, FileMode.Create))
            {
                output.SetLength(0);
                this._cloudFileDetails.DocumentByteStream.CopyTo(output);
                output.Close();
            }

            await this.UploadDocument(tempFilePath);
        }

        private async Task GetCloudDocumentData()
        {
            // No template, or a template without a cloud id, leaves _cloudFileDetails null, which
            // UploadTemplate treats as a failure.
            if (this._selectedTemplate == null || string.IsNullOrWhiteSpace(this._selectedTemplate.EttId))
            {
                return;
            }

            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            // The EtxId is the same fixed entity extension id used for the upload collection and
            // the extension lookup.
            DownloadDocumentRequest request = new DownloadDocumentRequest()
            {
                EttId = this._selectedTemplate.EttId,
                EtxId = "GLAS00000226"
            };

            try
            {
                // Only cancellation is caught; the result then stays null.
                this._cloudFileDetails = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private async Task UploadDocument(string filePath)
        {
            // An upload needs the collection from RefreshAsync and the DmcId from the saved
            // record; without them it returns without reporting anything.
            if (this._items == null || this._fileObject == null || string.IsNullOrWhiteSpace(this._fileObject.DmcId))
            {
                return;
            }

            this.AddIsBusy();

            if (this._items.Parameters != null)
            {
                // SourceId ties the uploaded document to the saved content record.
                this._items.Parameters.SourceId = this._fileObject.DmcId;
            }

            // The temp file path and the parent id become the new upload item; labels from the
            // sub-category section are attached when that section is in use.
            DocumentDetailViewModel document = new DocumentDetailViewModel(this.NavigationContext, this._items.Parameters, filePath, this._parentId, false);
            if (this.CanAddSubCategory && this.SubCategorySection != null)
            {
                document.FileLabels = this.SubCategorySection.GetLabelRequest();
            }

            this._items.Add(document);

            this.AddIsBusy();
            try
            {
                // Every item in the collection is saved, including any added earlier; a
                // cancellation stops the loop at that item.
                foreach (DocumentDetailViewModel item in this._items)
                {
                    await item.Save();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // The collection is refreshed, and OnFinalSave is its refresh-complete handler, only
            // once no item reports the Uploading state.
            if (!this._items.Any(f => f.UploadState == UploadStates.Uploading))
            {
                this._items.Refresh();
            }
        }

        private async Task UploadAttachments()
        {
            this.AddIsBusy();
            try
            {
                if (this._items.Parameters != null)
                {
                    // SourceId links the upload to the content record saved just before.
                    this._items.Parameters.SourceId = (this.FileObject != null ? this.FileObject.DmcId : null);
                }

                // Without a FileDocument the path is null; the item is still added and saved.
                DocumentDetailViewModel document =
                    new DocumentDetailViewModel(this.NavigationContext, this._items.Parameters,
                        (this.FileDocument != null ? this.FileDocument.FilePath : null), this._parentId, false);
                if (this.CanAddSubCategory && this.SubCategorySection != null)
                {
                    document.FileLabels = this.SubCategorySection.GetLabelRequest();
                }

                this._items.Add(document);

                foreach (DocumentDetailViewModel item in this._items)
                {
                    // Items that already have a cloud id count as uploaded and are skipped, so a
                    // repeated save does not upload them again.
                    if (string.IsNullOrWhiteSpace(item.EttId))
                    {
                        await item.Save();
                    }
                }
                if (!this._items.Any(f => f.UploadState == UploadStates.Uploading))
                {
                    this._items.Refresh();
                }
            }
            catch (Exception)
            {
                this.RemoveIsBusy();
            }
        }

        private void OnFinalSave()
        {
            // The event handler returns nothing, so the async work is started and not awaited; its
            // exceptions are not observed here.
            var task = this.OnFinalSaveAsync();
        }

        private async Task OnFinalSaveAsync()
        {
            await this.SaveCloudId();
        }

        private void RaiseAfterFinalSave(bool response)
        {
            // Nothing is raised once Cleanup has nulled the callback or the record.
            if (this.AfterFinalSave != null && this._fileObject != null)
            {
                this.AfterFinalSave(this._fileObject.DmfId, response);
            }
        }

        private async Task SaveCloudId()
        {
            if (this._items != null && this._items.Any())
            {
                this.AddIsBusy();
                // Only the first item's cloud id is used, matching the collection's one-file
                // limit; if it is empty, no cloud id is saved and AfterFinalSave is not raised
                // from here.
                this._ettId = this._items.FirstOrDefault().EttId;
                if (!string.IsNullOrWhiteSpace(this._ettId))
                {
                    await this.SaveDocumentManagerCloudIdAsync();
                }

                this.ClearIsBusy();
                this.ClearDirty();
            }
            else
            {
                this.ClearIsBusy();
                // An empty collection means nothing was uploaded; the user is warned and the dirty
                // state is cleared.
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to upload File/URL");
                this.ClearDirty();
            }
        }

        private async Task SaveDocumentManagerCloudIdAsync()
        {
            UpdateResponse<bool> response = null;
            // DmcId links the record, EttId carries a file upload and DatId a saved link; either
            // of the last two may be null, depending on the path taken.
            DocumentManagerCloudRequest request = new DocumentManagerCloudRequest()
            {
                DmcId = (this.FileObject != null ? this.FileObject.DmcId : null),
                EttId = this._ettId,
                DatId = this._datId
            };

            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            try
            {
                response = await this.VMService.DataService.DocumentManagerAPI.SaveDocumentManagerCloudId(request, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Success means at least one record was affected; zero rows or any exception report
            // failure to the host.
            if (response != null && response.RecordsAffected > 0)
            {
                this.RaiseAfterFinalSave(true);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to upload File/URL");
                this.RaiseAfterFinalSave(false);
            }

            this.ClearDirty();
        }

        public void CheckIfOpenInEditor()
        {
            // The flag comes from OpenInEditor; anything opens only when template content was
            // downloaded by this instance.
            if (this._openFileInEditor)
            {
                this.OpenFileInEditor();
            }
        }

        private void OpenFileInEditor()
        {
            if (this._cloudFileDetails == null || this._fileObject == null)
            {
                return;
            }

            DocumentManagerParameter param = new DocumentManagerParameter
            {
                DMFId = this._fileObject.DmfId,
                ParentId = this._parentId,
                DMId = this._fileObject.DmId,
                EttId = this._ettId,
                FileType = Path.GetExtension(this._cloudFileDetails.FileName),
                FileName = this._fileObject.DmfFileName,
                FolderName = this.ParentFolder,
                CriticalityColorCode = this.GetCriticalityColorCode(),
                Criticality = EnumsHelper.GetDescription(EnumsHelper.GetEnumById<DocumentManagerFileCriticality>(this._fileObject.VlkIdCriticality)),
            };

            // FileType is the downloaded file's extension as Path.GetExtension returns it, dot
            // included, and it must equal the wordx key value; any other type does not navigate.
            if (param.FileType == EnumsHelper.GetKeyValue(DocumentFileType.wordx))
            {
                this.VMService.ModuleNavigationService.DocumentManager.NavigateToWordDocumentProcessingView(this.NavigationContext.ParentNavigationContext, param);
            }
        }

        private KPI GetCriticalityColorCode()
        {
            // Maps the record's criticality to a color level: Normal to Normal, OnHold to Delayed,
            // Critical to Critical; any other or empty id falls back to Normal.
            if (this._fileObject.VlkIdCriticality == EnumsHelper.GetKeyValue(DocumentManagerFileCriticality.Normal))
            {
                return KPI.Normal;
            }
            else if (this._fileObject.VlkIdCriticality == EnumsHelper.GetKeyValue(DocumentManagerFileCriticality.OnHold))
            {
                return KPI.Delayed;
            }
            else if (this._fileObject.VlkIdCriticality == EnumsHelper.GetKeyValue(DocumentManagerFileCriticality.Critical))
            {
                return KPI.Critical;
            }

            return KPI.Normal;
        }

        private void ClearDirty()
        {
            if (this.NavigationContext != null)
            {
                // The parent dialog's dirty flag is cleared too, so both levels agree.
                if (this.NavigationContext.ParentNavigationContext != null)
                {
                    this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                }

                this.NavigationContext.ClearIsDirty();
            }
        }

        private void UploadVersion()
        {
            // The new-version dialog gets the duplicate's ids plus the chosen file and its dialog
            // parameters, so that file is reused there.
            DocumentManagerParameter param = new DocumentManagerParameter()
            {
                DMFId = (this._duplicateFileNameResponse != null ? this._duplicateFileNameResponse.DmfId : null),
                VesselId = (this._param != null ? this._param.VesselId : null),
                ParentId = this._parentId,
                DmcId = (this._duplicateFileNameResponse != null ? this._duplicateFileNameResponse.DmcId : null),
                IsFromFileAdddialog = true,
                FileObject = this.FileDocument,
                DMId = (this._param != null ? this._param.DMId : null),
                FileDialogParameters = this._parameters
            };
            // The current add is dropped: dirty state is cleared, the host is told with a null id
            // that no record was created, and the duplicate result is reset before navigating on
            // the parent context.
            this.ClearDirty();

            if (AfterFinalSave != null)
                this.AfterFinalSave(null, false);
            this._duplicateFileNameResponse = null;

            this.VMService.ModuleNavigationService.DocumentManager.NavigateUploadNewFileVersionDialogView(this.NavigationContext.ParentNavigationContext, param);

        }

        public async Task CheckIfDuplicateFileNameExistsAsync(string fileName)
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            // Checks the bare file name with its extension, for example report.pdf, against the
            // cloud copies in the current folder.
            DuplicateFileExistsRequest request = new DuplicateFileExistsRequest()
            {
                DmId = (this._param != null ? this._param.DMId : null),
                FileName = fileName
            };

            try
            {
                // Any failure leaves the field as it was.
                this._duplicateFileNameResponse = await this.VMService.DataService.DocumentManagerAPI.CheckDuplicateFileNameInCloud(request, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private async Task GetAllowedFileExtensions(CancellationToken token)
        {
            // The same fixed entity extension id as the upload collection.
            string etxId = "GLAS00000226";
            List<CloudEntityExtensionDetail> response = new List<CloudEntityExtensionDetail>();
            try
            {
                response = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(etxId, null, token);
            }
            catch (OperationCanceledException)
            {
            }

            // An empty or failed response keeps the previous list.
            if (response != null && response.Any())
            {
                // With restrictions, only allowed extensions are kept; if every returned extension
                // is restricted, the field is left as it was. With no restrictions the whole
                // response is used.
                if (this._uploadRestrictedFileTypes != null && this._uploadRestrictedFileTypes.Any())
                {
                    if (response.Any(x => !this._uploadRestrictedFileTypes.Contains(x.DetExtension)))
                    {
                        this._cloudEntityExtensionDetails = response.Where(x => !this._uploadRestrictedFileTypes.Contains(x.DetExtension)).ToList();
                    }
                }
                else
                {
                    this._cloudEntityExtensionDetails = response;
                }
            }
        }

        private void AddDocument()
        {
            // Filters and parameters are rebuilt on every browse, so the dialog reflects the
            // current extension list.
            string fileFilters = this.GetFileFilters();
            this._parameters = this.GetDialogParameters(fileFilters);

            this.VMService.DialogService.OpenFileDialog(this._parameters, (bool? b, FileDialogParameters result) =>
            {
                // A cancelled dialog or an empty selection changes nothing.
                if (b == true && !string.IsNullOrWhiteSpace(result.FileName))
                {
                    this._parameters.FileName = result.FileName;

                    // Locked, mistyped, oversized or empty files stop here after an alert, and the
                    // earlier selection stays in place.
                    if (this.CheckFileIsValid())
                    {
                        string title = Path.GetFileNameWithoutExtension(result.FileName);
                        this.FileDocument =
                            new DocumentDetailViewModel(this.NavigationContext, false)
                            {
                                FilePath = result.FileName,
                                Title = title
                            };

                        // The backing field is set and the change raised directly, so
                        // OnFilePathUrlChanged does not run for a browsed path.
                        this._filePathUrl = result.FileName;
                        this.RaisePropertyChanged(() => this.FilePathUrl);

                        // For C:\Docs\report.pdf the record gets the name report and the type
                        // .pdf, and the duplicate check uses report.pdf.
                        this.FileObject.DmfFileName = title;
                        this.FileObject.DmfFileType = Path.GetExtension(result.FileName);
                        this._fileNameWithExtension = Path.GetFileName(result.FileName);
                        // Started without awaiting so the dialog callback can return; its prompt
                        // appears when the check finishes.
                        var task = this.CheckFileNameAsync(Path.GetFileName(result.FileName));
                    }
                }
            });
        }

        private bool CheckFileIsValid()
        {
            this.AddIsBusy();
            string message = this._parameters.IsFileinUse();
            // Size checks run only when the file is not in use and its extension passes the
            // dialog's own validation.
            if (this._parameters != null && string.IsNullOrWhiteSpace(message))
            {
                if (!this._parameters.ValidateSelectedFileForExtension())
                {
                    message += string.Format("Sorry! File {0} is not an acceptable type.", this._parameters.FileName) + Environment.NewLine;
                }
                else
                {
                    // Sizes are in MB, so 5,242,880 bytes is 5.0. The default limit comes from
                    // global settings, but an allowed extension whose DetExtension matches the
                    // dot-prefixed FileInfo extension, ignoring case, overrides it with its own
                    // byte limit rounded to two decimals: 10,485,760 bytes becomes 10.
                    double fileSize = new FileInfo(this._parameters.FileName).Length / (1024.0 * 1024.0);
                    double maxSupportedFileSize = this.VMService.ModuleService.GlobalSettings.DefaultAttachmentMaxSize;
                    if (this._cloudEntityExtensionDetails != null && this._cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(this._parameters.FileName).Extension.ToLower()))
                    {
                        CloudEntityExtensionDetail extensionDetail = this._cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(this._parameters.FileName).Extension.ToLower());
                        if (extensionDetail != null)
                        {
                            double mbc = Math.Round(extensionDetail.CteMaxUploadSize / (1024.0 * 1024.0), 2);
                            maxSupportedFileSize = mbc;
                        }
                    }

                    // Over-limit and zero-length are mutually exclusive; a zero-byte file reads as
                    // size 0 and fails the second test.
                    if (fileSize > maxSupportedFileSize)
                    {
                        message += string.Format("File '{0}' is greater than {1} MB!", this._parameters.FileName, maxSupportedFileSize) + Environment.NewLine;
                    }
                    else if (fileSize <= 0)
                    {
                        message += string.Format("File '{0}' is a 0 byte file!", this._parameters.FileName) + Environment.NewLine;
                    }
                }
            }

            // Any collected message means rejection; the alert shows all of them, and the busy
            // marker added above is removed on both paths.
            if (!string.IsNullOrWhiteSpace(message))
            {
                this.VMService.DialogService.Alert(message);
                this.RemoveIsBusy();
                return false;
            }
            else
            {
                this.RemoveIsBusy();
                return true;
            }
        }

        private string GetFileFilters()
        {
            // Builds Name|*ext pairs: Word .docx and PDF .pdf give Word|*.docx|PDF|*.pdf| in the
            // loop, the trim removes the outer pipes, then |All Files|*.docx;*.pdf is appended.
            // Without extension details the result is null.
            string fileFilters = null;
            List<string> allExtensions = null;

            if (this._cloudEntityExtensionDetails != null && this._cloudEntityExtensionDetails.Any())
            {
                allExtensions = new List<string>();
                foreach (CloudEntityExtensionDetail cloudEntityExtensionDetail in this._cloudEntityExtensionDetails)
                {
                    allExtensions.Add("*" + cloudEntityExtensionDetail.DetExtension);
                    fileFilters = fileFilters + cloudEntityExtensionDetail.DetName + "|*" + cloudEntityExtensionDetail.DetExtension + "|";
                }

                fileFilters = fileFilters.Trim('|');
                if (allExtensions != null && allExtensions.Any())
                {
                    fileFilters = fileFilters + "|All Files|" + string.Join(";", allExtensions);
                }
            }

            return fileFilters;
        }

        private FileDialogParameters GetDialogParameters(string fileFilters)
        {
            FileDialogParameters filedialog = new FileDialogParameters(true)
            {
                Filter = fileFilters,
                Title = "Open",
                Multiselect = false
            };

            // FilterIndex points at the last name/pattern pair: the filter above splits into 6
            // pieces, and 6 / 2 = 3, the All Files entry when pairs are counted from one. With a
            // null filter the default index is kept.
            filedialog.FilterIndex = (filedialog.Filter != null) ? filedialog.Filter.Split('|').Length / 2 : filedialog.FilterIndex;
            return filedialog;
        }

        public async Task CheckIfDuplicateFriendlyFileNameExistsAsync()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            // Unlike the cloud check, this compares the record's friendly name, document reference
            // number and extension within the folder.
            DuplicateFileExistsRequest request = new DuplicateFileExistsRequest()
            {
                DmId = (this._param != null ? this._param.DMId : null),
                FileName = (this.FileObject != null ? this.FileObject.DmfFileName : null),
                DocRefNo = (this.FileObject != null ? this.FileObject.DmfDocRefNo : null),
                Extension = (this.FileObject != null ? this.FileObject.DmfFileType : null),
            };

            DuplicateFileNameExistsResponse res = null;

            try
            {
                res = await this.VMService.DataService.DocumentManagerAPI.CheckIfDuplicateFileNameExists(request, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A failed call keeps the previous flags, so Validate uses the last known result.
            if (res != null)
            {
                this._friendlyFileNameExists = res.FilenameExists;
                this._docNoExists = res.FileNoExists;
            }
        }

        private void OnSelectedTemplateChanged()
        {
            // The record takes the template's file type, or null when it has none, plus the
            // template's id and name, which the save then sends.
            if (this.SelectedTemplate != null && this.FileObject != null)
            {
                this.FileObject.DmfFileType = !string.IsNullOrWhiteSpace(this.SelectedTemplate.DmcFileType) ? this.SelectedTemplate.DmcFileType : null;
                this.FileObject.DmfTemplateId = this.SelectedTemplate.DmfId;
                this.FileObject.DmfTemplateName = this.SelectedTemplate.DmfFileName;
            }

            // Runs even when the selection is cleared, so the view command is disabled again.
            this.RaiseCommandChanges();
        }

        private bool CanViewTemplate()
        {
            return this._selectedTemplate != null && !string.IsNullOrWhiteSpace(this._selectedTemplate.EttId);
        }

        private void ViewTemplate()
        {
            // Opens the template viewer on this tab's own navigation context, unlike the editor
            // and new-version views, which use the parent context.
            DocumentManagerParameter param = new DocumentManagerParameter
            {
                EttId = this._selectedTemplate.EttId,
                DmcId = this._selectedTemplate.DmcId,
                FileName = this._selectedTemplate.DmfFileName,
                FileType = this._selectedTemplate.DmcFileType,
                DMFId=this._selectedTemplate.DmfId
            };

            this.VMService.ModuleNavigationService.DocumentManager.NavigateToDocumentTemplateViewer(this.NavigationContext, param);
        }

        public bool CanOpenInEditor()
        {
            // Same as CanSave except that link mode is not exempt: a link with no FileDocument
            // cannot open in the editor.
            return ((!this.ShowTemplates && this.FileDocument != null) || (this.ShowTemplates)) && this.FileObject != null && this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        public void OpenInEditor()
        {
            // Only records the request; the editor opens when the host later calls
            // CheckIfOpenInEditor.
            this._openFileInEditor = true;
        }

        private void GetVesselMappingType()
        {
            // The options come from the FileVesselMapping enum, each with its description as the
            // name and its key value as the id.
            this.VesselMappingList = new List<VesselAttributeLookupResponse>(EnumsHelper.GetValues<FileVesselMapping>().Select(item => new VesselAttributeLookupResponse()
            {
                Name = EnumsHelper.GetDescription(item),
                VlkId = EnumsHelper.GetKeyValue(item)
            }));
            // An unset mapping defaults to the first enum value, written both to the entity and to
            // the wrapper property.
            if (this.FileObject != null && string.IsNullOrWhiteSpace(this.FileObject.VlkIdVesselMappingType))
            {
                this._fileObject.Entity.VlkIdVesselMappingType = this.VesselMappingList.FirstOrDefault().VlkId;
                this.FileObject.VlkIdVesselMappingType = this.VesselMappingList.FirstOrDefault().VlkId;
            }
        }

        private void OnFilePathUrlChanged(string value)
        {
            if (!string.IsNullOrWhiteSpace(value) && (value.StartsWith("http://") || value.StartsWith("https://")))
            {
                this.IsUrl = true;
                this.FileDocument = null;
                // Only link entries mark the form dirty here; a typed path relies on the file path
                // updates below.
                this.AddIsDirty();
            }
            else
            {
                // Any other text counts as a local path and is copied to the chosen file and the
                // dialog parameters, so later checks use it.
                this.IsUrl = false;
                if (this.FileDocument != null)
                {
                    this.FileDocument.FilePath = value;
                }

                if (this._parameters != null)
                {
                    this._parameters.FileName = value;
                }
            }

            this.RaiseCommandChanges();
        }

        private async Task SaveLinkDetail()
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            UpdateResponse<List<DocumentDetail>> savedDocuments = null;

            this.AddIsBusy();
            // These match the upload collection's parameters but set no extension details or file
            // limits, since only a link record is saved.
            AttachmentParameters param = new AttachmentParameters
            {
                DocumentSubModule = SubModule.DocumentManager,
                EtxId = "GLAS00000226",
                Category = DocumentCategory.DocumentManager,
                VesselId = (this._param != null ? this._param.VesselId : null),
                DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.CompanyFileDetails)
            };

            // The link is a WebLink document whose address is the entered URL, titled with the
            // record's file name and linked to its DmcId; the id passed here is this tab's ID
            // rather than _parentId.
            DocumentDetailViewModel link = new DocumentDetailViewModel(this.NavigationContext, param, null, this.ID, false)
            {
                DocumentType = Convert.ToInt32(EnumsHelper.GetKeyValue(DocumentType.WebLink)),
                WebAddress = this.FilePathUrl,
                Title = (this.FileObject != null ? this.FileObject.DmfFileName : null),
                SourceId = (this.FileObject != null ? this.FileObject.DmcId : null),
            };

            try
            {
                SaveDocumentRequest request = new SaveDocumentRequest()
                {
                    saveObject = new List<DocumentDetail>
                    {
                        link.Entity
                    },
                    isAuditLog = false,
                    refetchAfterSave = true
                };

                // refetchAfterSave asks for the saved rows back, so the new DatId can be read from
                // the result.
                savedDocuments = await this.VMService.DataService.SSMarineDocumentAPI.SaveDocumentDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The DatId of the first returned row is kept for the cloud-id save; on failure the
            // user is warned, dirty state is cleared and the host gets false.
            if (savedDocuments != null && savedDocuments.OperationSuccess && savedDocuments.Result != null)
            {
                this._datId = savedDocuments.Result.FirstOrDefault()?.DatId;
                await this.SaveDocumentManagerCloudIdAsync();
            }
            else
            {
                this.ClearIsBusy();
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to upload URL");
                this.ClearDirty();
                this.RaiseAfterFinalSave(false);
            }
        }

        private void OnDocumentUploadFailed(object obj, string ettId)
        {
            // Called by the upload collection when a document fails; the first call offers a
            // retry, later calls roll back directly.
            if (obj is DocumentDetailViewModel)
            {
                this._savedDocument = (DocumentDetailViewModel)obj;
            }
            this._ettId = ettId;

            if (!this._isDocumentDeleteActionCalled)
            {
                this._isDocumentDeleteActionCalled = true;
                this.RetryOnDocumentUploadFailed();
            }
            else
            {
                // Started without awaiting because the callback is synchronous.
                var task = this.RollbackFailedDocumentUpload(this._ettId, this.GetCurrentCancellationToken());
            }
        }

        private void RetryOnDocumentUploadFailed()
        {
            DialogParameters dialogParameters = new DialogParameters
            {
                Content = "Could not save document.Do you want to retry?",
                OkButtonContent = "Yes",
                CancelButtonContent = "No"
            };
            dialogParameters.Closed = this.OnRetryAlertClosed;
            this.VMService.DialogService.Confirm(dialogParameters);
        }

        private void OnRetryAlertClosed(bool? obj)
        {
            var task = this.RetryOndocumentUploadFailedAsync(obj);
        }
        private async Task RetryOndocumentUploadFailedAsync(bool? obj)
        {
            // A retry needs a Yes answer, the failed item and its cloud id; any other case,
            // including No, rolls the upload back.
            if (obj.HasValue && obj.Value && (this._savedDocument != null && !string.IsNullOrWhiteSpace(this._ettId)))
            {
                this.AddIsBusy();
                // The partial cloud copy is deleted first, then the same file is uploaded again
                // under the item's DatId and title.
                bool isDeleted = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(this._ettId, this.GetCurrentCancellationToken());

                AttachmentParameters attachmentParameter = this._items != null ? this._items.Parameters : null;

                CloudFileRequestNew cloudFileRequest = new CloudFileRequestNew()
                {
                    EtxId = attachmentParameter.EtxId,
                    FriendlyFileName = this._savedDocument.Title
                };

                CloudEntityExtensionDetail etxDetail = null;

                // The matching extension detail, found the same way as in CheckFileIsValid, is
                // passed to the upload; without a match null is sent.
                if (this._cloudEntityExtensionDetails != null && this._cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(this._savedDocument.FilePath).Extension.ToLower()))
                {
                    etxDetail = this._cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(this._savedDocument.FilePath).Extension.ToLower());
                }

                ApiCloudDocumentUploadResponse response = await this.VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(cloudFileRequest, this._savedDocument.DatId, this._savedDocument.FilePath, this._savedDocument.Title, this._savedDocument.RequiredToSync == true, etxDetail, this.GetCurrentCancellationToken());

                // Id of the second attempt, which a failed retry rolls back instead of the first
                // id.
                string generatedEttId = response != null ? response.Identifier : string.Empty;

                // Success clears dirty state and refreshes the collection, whose refresh-complete
                // handler OnFinalSave then saves the cloud id.
                if (response != null && response.OperationSuccess)
                {
                    this.ClearIsDirty();
                    this._items.Refresh();
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, "Success! This document has been saved.");
                }
                else
                {
                    await this.RollbackFailedDocumentUpload(generatedEttId, this.GetCurrentCancellationToken());
                }
            }
            else
            {
                await this.RollbackFailedDocumentUpload(this._ettId, this.GetCurrentCancellationToken());
            }

            this.RemoveIsBusy();
        }

        private async Task RollbackFailedDocumentUpload(string ettId, CancellationToken token)
        {
            // The failed document detail is saved again with IsDeleted set; then its cloud copy is
            // removed, and finally the file record is deleted and failure is reported.
            if (this._savedDocument != null)
            {
                this._savedDocument.IsDeleted = true;
                SaveDocumentRequest request = new SaveDocumentRequest()
                {
                    saveObject = new List<DocumentDetail>
                    {
                        this._savedDocument.Entity
                    },
                    isAuditLog = false,
                    refetchAfterSave = true
                };
                UpdateResponse<List<DocumentDetail>> savedDocuments = await this.VMService.DataService.SSMarineDocumentAPI.SaveDocumentDetails(request, token);
            }

            bool isDeleted = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(ettId, token);
            this.ClearIsDirty();
            await this.OnDocumentUploadFailedAsync();
        }

        /// <summary>
        /// Common end of every failed upload: the file record saved in SaveFileObject is deleted,
        /// the user is warned, and AfterFinalSave reports false.
        /// </summary>
        private async Task OnDocumentUploadFailedAsync()
        {
            await this.DeleteDocument();
            this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to upload File/URL");
            this.RaiseAfterFinalSave(false);
        }

        private async Task DeleteDocument()
        {
            // Deletes the file record by DmfId through the folder-hierarchy delete; errors are
            // swallowed so the failure report still follows.
            DocumentManagerFolderFileActionRequest request = new DocumentManagerFolderFileActionRequest();

            List<string> files = new List<string>();
            files.Add(this.FileObject.DmfId);
            request.FileId = files;

            this.AddIsBusy();

            try
            {
                if (request != null)
                {
                    UpdateResponse<bool> result = await this.VMService.DataService.DocumentManagerAPI.DeleteDocumentManagerFolderHierarchy(request, this.GetCurrentCancellationToken());
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        #endregion "Method"

        #region "Cleanup"
        public override void Cleanup()
        {
            // Releases lists, child view models and event links; the FileObject handler is
            // detached before the record is cleaned up, so it cannot fire during cleanup.
            this._browseCommand = null;
            if (this._statusList != null)
            {
                this._statusList.Clear();
                this._statusList = null;
            }

            if (this._criticalityList != null)
            {
                this._criticalityList.Clear();
                this._criticalityList = null;
            }

            if (this._fileObject != null)
            {
                this.FileObject.PropertyChanged -= this.FileObject_PropertyChanged;
                this._fileObject.Cleanup();
                this._fileObject = null;
            }

            if (this._items != null)
            {
                if (this._items.OnRefreshComplete != null)
                {
                    this._items.OnRefreshComplete -= this.OnFinalSave;
                }

                this._items.Cleanup();
                this._items = null;
            }

            if (this._fileDocument != null)
            {
                this._fileDocument.Cleanup();
                this._fileDocument = null;
            }

            if (this._subCategorySection != null)
            {
                this._subCategorySection.Cleanup();
                this._subCategorySection = null;
            }

            if (this._vesselMappingList != null)
            {
                this._vesselMappingList.Clear();
                this._vesselMappingList = null;
            }

            this._cloudFileDetails = null;
            // Host callbacks are dropped, so async work that completes later no longer reaches the
            // host.
            this.AfterFinalSave = null;
            this.ExternalChanges = null;
            base.Cleanup();
        }
        #endregion "Cleanup"
    }
}

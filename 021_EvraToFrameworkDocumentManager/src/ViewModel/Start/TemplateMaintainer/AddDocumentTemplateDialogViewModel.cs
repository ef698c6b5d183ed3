/*
 * Runs a dialog that creates or edits one document template: a template record and, when adding, a
 * single Word file uploaded as its attachment. RefreshAsync reads the DocumentManagerParameter. A
 * non-blank DMFId means edit mode, which loads the existing record; otherwise the allowed
 * extensions are fetched. It then builds FileObject and the attachment collection. In add mode
 * Save runs a chain: save the record, upload the chosen file with the new DmcId as its source,
 * wait for the collection's OnRefreshComplete, then link the uploaded item's EttId to the record
 * and close. In edit mode only the record is updated, and the dialog closes whatever the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.DocumentManager;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.TemplateMaintainer
{
    public class AddDocumentTemplateDialogViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Parameter from the opening screen; its OnClose callback runs after a save finishes in
        /// either mode.
        /// </summary>
        private DocumentManagerParameter _param;
        /// <summary>
        /// Open-file dialog settings built by GetDialogParameters; AddDocument stores the selected
        /// path in them.
        /// </summary>
        private FileDialogParameters _parameters;
        private string _fileNameWithExtension;
        /// <summary>
        /// Attachment collection created once in InitialiseItems; its OnRefreshComplete event
        /// drives the last steps of an add.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Allowed-extension list fetched only in add mode and handed to the attachment collection;
        /// it stays null in edit mode or if the fetch is cancelled.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// The Word file picked through Browse; in add mode CanSave needs its FilePath before
        /// saving.
        /// </summary>
        public DocumentDetailViewModel FileDocument
        {
            get => this._fileDocument;
            set => this.Set(() => this.FileDocument, ref this._fileDocument, value);
        }
        private DocumentDetailViewModel _fileDocument;
        /// <summary>
        /// Template record being created or edited; Save sends its Entity to the service, and its
        /// property changes re-check the Save command.
        /// </summary>
        public DocumentManagerFileDetailRequestViewModel FileObject
        {
            get => this._fileObject;
            set => this.Set(() => this.FileObject, ref this._fileObject, value);
        }
        private DocumentManagerFileDetailRequestViewModel _fileObject;
        /// <summary>
        /// EttId of the first item in the attachment collection once its refresh completes;
        /// GetDocumentManagerCloudRequest builds no request while it is blank.
        /// </summary>
        private string _ettId { get; set; }
        private string _dmfId { get; set; }

        #region IsEdit
        /// <summary>
        /// Set in ExtractParameter; true only when the parameter carries a non-blank DMFId.
        /// </summary>
        private bool _isEdit;
        public bool IsEdit { get => _isEdit; }

        #endregion
        #endregion
        #region Commands
        private RelayCommand _browseCommand;
        public RelayCommand BrowseCommand => _browseCommand ?? (_browseCommand = new RelayCommand(Browse));

        private RelayCommand _saveCommand;
        /// <summary>
        /// Save is enabled only while CanSave returns true; RaiseCommandChanges re-queries it.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion
        public AddDocumentTemplateDialogViewModel() : base("Add Document Template", "Add Document Template")
        {
            if (IsInDesignMode) { }
        }

        /// <summary>
        /// ExtractParameter must set _isEdit before the title and the load branch run. In edit mode
        /// FileObject is replaced by the loaded record before InitialiseFileObject, which creates a
        /// blank record only if FileObject is still null. InitialiseItems runs last so it receives
        /// the fetched extension list.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameter(parameter);
            SetTitle();
            if (_isEdit)
            {
                await GetDocumentManagerFileDetailsByIdAsyc();
            }
            else
            {
                await GetAllowedFileExtensions();
            }
            InitialiseFileObject();
            InitialiseItems();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        private void SetTitle()
        {
            this.Title = _isEdit ? "Edit Document Template" : "Add Document Template";
        }

        /// <summary>
        /// Builds the attachment collection only on the first call, allowing one upload. The
        /// collection's own success message is off; the alerts come from
        /// SaveDocumentManagerCloudIdAsync instead.
        /// </summary>
        private void InitialiseItems()
        {
            if (_items == null)
            {
                _items = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.DOCUMENT_MANAGER,
                    EtxId = "GLAS00000226",
                    Category = DocumentCategory.DocumentManager,
                    VesselId = _param?.VesselId,
                    DctId = DocumentCategoryType.DocumentManager.GetKeyValue(),
                    CloudEntityExtensionDetails = _cloudEntityExtensionDetails,
                    MaxUploadFileCount = 1,
                    IsFinalSave = true,
                    ShowSuccessMessage = false
                });
                // OnFinalSave continues the add flow once the collection refresh started in
                // UploadAttachments completes.
                _items.OnRefreshComplete += this.OnFinalSave;
            }
        }
        /// <summary>
        /// In add mode this creates a new record with status Completed; in edit mode the loaded
        /// record is kept. Either way, the Save command is wired to the record's changes and
        /// SetStartMarkDirty is called on it.
        /// </summary>
        private void InitialiseFileObject()
        {
            if (this.FileObject == null)
            {
                this.FileObject = new DocumentManagerFileDetailRequestViewModel(this.NavigationContext, false)
                {
                    VlkIdStatus = DocumentManagerFileStatus.Completed.GetKeyValue()

                };
            }
            if (this.FileObject != null)
            {
                this.FileObject.PropertyChanged += FileObject_PropertyChanged;
                this.FileObject.SetStartMarkDirty();
            }
        }
        /// <summary>
        /// Parameters of any other type are ignored, leaving _isEdit false, so the dialog opens in
        /// add mode.
        /// </summary>
        private void ExtractParameter(object parameter)
        {
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                _param = parameter as DocumentManagerParameter;
                if (_param != null)
                {
                    _dmfId = _param.DMFId;
                    _isEdit = !string.IsNullOrWhiteSpace(_param.DMFId);
                    this.RaisePropertyChanged(() => this.IsEdit);
                }
            }
        }

        /// <summary>
        /// Uses the same extension id literal that InitialiseItems passes to the attachment
        /// collection. Cancellation is swallowed and leaves the list unchanged.
        /// </summary>
        private async Task GetAllowedFileExtensions()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var etxId = "GLAS00000226";
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(etxId, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #region Browse

        public void Browse()
        {
            AddDocument();
        }

        #endregion

        private void FileObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        #region Save

        /// <summary>
        /// Both modes need a non-blank file name and a dirty navigation context. Add mode also
        /// needs a picked file path; edit mode can save without choosing a new file.
        /// </summary>
        private bool CanSave()
        {
            return this.FileObject != null && !string.IsNullOrWhiteSpace(this.FileObject.DmfFileName) &&
                this.NavigationContext != null && this.NavigationContext.IsDirty &&
                (_isEdit || (this.FileDocument != null && !string.IsNullOrWhiteSpace(this.FileDocument.FilePath)));
        }

        /// <summary>
        /// The returned task is not awaited, so the command returns at once while the save
        /// continues.
        /// </summary>
        private void Save()
        {
            this.SaveAsync();
        }
        /// <summary>
        /// The busy mark set here is cleared only after SaveFileObject returns. In add mode that
        /// includes the upload, up to the point where the collection refresh is called.
        /// </summary>
        private async Task SaveAsync()
        {
            if (_fileObject != null)
            {
                AddIsBusy();
                await SaveFileObject();
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Returns early, with no alert, when there is no record entity. Any exception in the
        /// service call is caught and leaves response null, which the branches below treat as
        /// failure.
        /// </summary>
        private async Task SaveFileObject()
        {
            if (_fileObject == null || _fileObject.Entity == null) { return; }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<DocumentManagerFileDetailRequest> response = null;
            try
            {
                if (_isEdit)
                {
                    response = await VMService.DataService.DocumentManagerAPI.UpdateDocumentManagerFileDetails(this.FileObject.Entity, token);

                }
                else
                {
                    response = await VMService.DataService.DocumentManagerAPI.SaveDocumentManagerFileDetails(this.FileObject.Entity, token);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Edit mode counts as success only with a result and at least one affected record.
            // OnClose and CloseAfterSave run after either alert.
            if (_isEdit)
            {
                if (response != null && response.Result != null && response.RecordsAffected > 0)
                {
                    FileObject.DmcId = response.Result.DmcId;
                    FileObject.DmfId = response.Result.DmfId;
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Template details saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to edit template.");
                }
                if (_param != null && _param.OnClose != null)
                {
                    _param.OnClose();
                }
                CloseAfterSave();
            }
            else
            {
                // Add mode continues to the upload only when there is a result; otherwise no alert
                // is shown and the dialog stays open. The DmcId copied here becomes the upload's
                // source id.
                if (response != null && response.Result != null)
                {
                    FileObject.DmcId = response.Result.DmcId;
                    FileObject.DmfId = response.Result.DmfId;
                    await UploadAttachments();
                }
            }
        }
        /// <summary>
        /// Clears the parent context's dirty flag before the dialog's own.
        /// </summary>
        private void ClearDirty()
        {
            if (this.NavigationContext != null)
            {
                if (this.NavigationContext.ParentNavigationContext != null) { this.NavigationContext.ParentNavigationContext.ClearIsDirty(); }
                this.NavigationContext.ClearIsDirty();
            }
        }
        /// <summary>
        /// If the user confirms a path such as "C:\Docs\Plan.docx", the name "Plan" becomes
        /// DmfFileName and the document Title, and ".docx" becomes DmfFileType. A cancelled dialog
        /// changes nothing.
        /// </summary>
        private void AddDocument()
        {
            _parameters = GetDialogParameters("MS Word Document 2017|*.docx");
            this.VMService.DialogService.OpenFileDialog(_parameters, (b, result) =>
            {
                if (b == true && !string.IsNullOrWhiteSpace(result.FileName))
                {
                    _parameters.FileName = result.FileName;
                    string name = Path.GetFileNameWithoutExtension(result.FileName);
                    this.FileDocument = new DocumentDetailViewModel(this.NavigationContext, false)
                    {
                        FilePath = result.FileName,
                        Title = name
                    };
                    this.FileObject.DmfFileName = name;
                    this.FileObject.DmfFileType = Path.GetExtension(result.FileName);
                    _fileNameWithExtension = Path.GetFileName(result.FileName);
                }
            });
        }
        private FileDialogParameters GetDialogParameters(string fileFilters)
        {
            FileDialogParameters dialogParameter = new FileDialogParameters(true)
            {
                Filter = fileFilters,
                Title = "Open",
                Multiselect = false,
            };
            // FilterIndex is half the number of '|' pieces, which selects the last filter pair.
            // "MS Word Document 2017|*.docx" splits into 2 pieces, giving index 1. With a null
            // Filter the default index is kept.
            dialogParameter.FilterIndex = dialogParameter.Filter != null ? dialogParameter.Filter.Split('|').Length / 2 : dialogParameter.FilterIndex;
            return dialogParameter;
        }
        /// <summary>
        /// Points the attachment parameters at the saved record's DmcId, adds the picked file as
        /// one document, and saves it if it has no EttId yet. Returns without closing the dialog if
        /// the collection was never built.
        /// </summary>
        private async Task UploadAttachments()
        {
            if (_items == null) { return; }
            if (_items.Parameters != null)
            {
                _items.Parameters.SourceId = this.FileObject != null ? this.FileObject.DmcId : null;
            }
            var document = new DocumentDetailViewModel(this.NavigationContext, _items.Parameters, this.FileDocument?.FilePath, null);
            _items.Add(document);
            if (document != null && string.IsNullOrWhiteSpace(document.EttId))
            {
                AddIsBusy();
                await document.Save();
                RemoveIsBusy();
            }
            // This busy mark is cleared in OnFinalSave when the refresh completes, so the two must
            // stay paired.
            AddIsBusy();
            _items.Refresh();
        }

        /// <summary>
        /// Takes the EttId from the first collection item; if the collection is empty, _ettId keeps
        /// its earlier value. SaveCloudId is started without being awaited.
        /// </summary>
        private void OnFinalSave()
        {
            RemoveIsBusy();

            if (_items != null && _items.Any())
            {
                _ettId = _items.FirstOrDefault().EttId;
            }

            this.SaveCloudId();
        }

        /// <summary>
        /// Runs OnClose and closes the dialog after the link call, whether or not it succeeded.
        /// </summary>
        private async Task SaveCloudId()
        {
            await SaveDocumentManagerCloudIdAsync();
            if (_param != null && _param.OnClose != null)
            {
                _param.OnClose();
            }
            CloseAfterSave();
        }

        /// <summary>
        /// With no request (blank _ettId) the service call is skipped and response stays null, so
        /// the failure alert shows; a caught exception has the same result. Success needs at least
        /// one affected record.
        /// </summary>
        private async Task SaveDocumentManagerCloudIdAsync()
        {
            AddIsBusy();
            UpdateResponse<bool> response = null;
            var request = GetDocumentManagerCloudRequest();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.DocumentManagerAPI.SaveDocumentManagerCloudId(request, token);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Template has been added successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to add template.");
            }
        }
        private DocumentManagerCloudRequest GetDocumentManagerCloudRequest()
        {
            if (!string.IsNullOrWhiteSpace(_ettId) && this.FileObject != null)
            {
                return new DocumentManagerCloudRequest
                {
                    DmcId = this.FileObject != null ? this.FileObject.DmcId : null,
                    EttId = _ettId
                };
            }
            return null;
        }
        #endregion

        #region Document Manager File Detail By Id

        /// <summary>
        /// Does nothing unless DMFId is non-blank. On a null result or an exception, FileObject is
        /// left as it is, so InitialiseFileObject then creates a blank record with Completed
        /// status.
        /// </summary>
        private async Task GetDocumentManagerFileDetailsByIdAsyc()
        {
            if (_param != null && !string.IsNullOrWhiteSpace(_param.DMFId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                DocumentManagerFileDetailRequest result = null;
                try
                {
                    result = await VMService.DataService.DocumentManagerAPI.GetDocumentManagerFileDetailsById(_param.DMFId, token);
                }
                catch (Exception)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null)
                {
                    this.FileObject = new DocumentManagerFileDetailRequestViewModel(result, NavigationContext);
                }
            }
        }
        #endregion
        /// <summary>
        /// Detaches the event handlers before cleaning the owned view models, so the dialog no
        /// longer reacts to them.
        /// </summary>
        public override void Cleanup()
        {
            _browseCommand = null;
            _saveCommand = null;
            if (_fileObject != null)
            {
                this.FileObject.PropertyChanged -= FileObject_PropertyChanged;
                _fileObject.Cleanup();
                _fileObject = null;
            }
            if (_fileDocument != null)
            {
                _fileDocument.Cleanup();
                _fileDocument = null;
            }
            if (_items != null)
            {
                if (_items.OnRefreshComplete != null)
                {
                    _items.OnRefreshComplete -= this.OnFinalSave;
                }
                _items.Cleanup();
                _items = null;
            }
            base.Cleanup();
        }
    }
}

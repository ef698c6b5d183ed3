using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Document;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Documents
{
    /// <summary>
    /// Collection of a company's attachments for the validator documents tab. Rows are filled by
    /// Refresh from the document service and, after add, edit or delete, rebuilt from the static
    /// helper list filtered by VettingRequesId.
    /// </summary>
    public class DocumentCollectionViewModel : BaseEntityCollection<ComplianceDetailAttachmentEntity>
    {

        #region Public Properties
        /// <summary>
        /// The VettingRequesId from navigation
        /// </summary>
        public string VettingRequesId;

        /// <summary>
        /// The DocumentId
        /// </summary>
        public string DocumentId;

        #endregion  // Public Properties


        #region Property : Progress

        /// <summary>
        /// The private property that holds the value and to access it later
        /// </summary>
        private ProgressIndicator _progress;

        /// <summary>
        /// Sets and gets the value for the property that links a progress bar
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        #endregion  // Progress

        #region Command : Add Document

        /// <summary>
        /// The backing field for <see cref="AddDocumentCommand"/>
        /// </summary>
        private RelayCommand _addDocumentCommand;

        /// <summary>
        /// Gets the command that triggers the add document functionality
        /// </summary>
        public RelayCommand AddDocumentCommand
        {
            get { return _addDocumentCommand ?? (_addDocumentCommand = new RelayCommand(AddDocument, CanAddDocument)); }
        }

        #endregion  // Add Document
        #region Command : View Attachment

        /// <summary>
        /// The backing field for <see cref="ViewAttachmentCommand"/>
        /// </summary>
        private RelayCommand _viewAttachmentCommand;

        /// <summary>
        /// Gets the command that triggers the View Attachment functionality
        /// </summary>
        public RelayCommand ViewAttachmentCommand
        {
            get { return _viewAttachmentCommand ?? (_viewAttachmentCommand = new RelayCommand(ViewAttachment, CanViewAttachment)); }
        }

        #endregion  // View Attachment
        #region Command : Edit Document

        /// <summary>
        /// The backing field for <see cref="EditDocumentCommand"/>
        /// </summary>
        private RelayCommand _editDocumentCommand;

        /// <summary>
        /// Gets the command that triggers the edit document functionality
        /// </summary>
        public RelayCommand EditDocumentCommand
        {
            get { return _editDocumentCommand ?? (_editDocumentCommand = new RelayCommand(EditDocument, CanEditDocument)); }
        }

        #endregion  // Edit Document
        #region Command : Delete Document

        /// <summary>
        /// The backing field for <see cref="DeleteDocumentCommand"/>
        /// </summary>
        private RelayCommand _deleteDocumentCommand;

        /// <summary>
        /// Gets the command that triggers the delete document functionality
        /// </summary>
        public RelayCommand DeleteDocumentCommand
        {
            get { return _deleteDocumentCommand ?? (_deleteDocumentCommand = new RelayCommand(DeleteDocument, CanDeleteDocument)); }
        }

        #endregion  // Delete Document

        #region Constructor
        /// <summary>
        /// method to initise document collection
        /// </summary>
        /// <param name="context"></param>
        public DocumentCollectionViewModel(INavigationContext context)
            : base(context)
        {

        }
        #endregion Constructor

        #region Functions

        #region Add Document
        /// <summary>
        /// Adds Document to the list
        /// </summary>
        private void AddDocument()
        {
            // The callback runs only when the dialog returns true with at least one file, so
            // cancelling or an empty selection never opens the add-attachment dialog.
            VMService.DialogService.OpenFileDialog(ComplianceDetailAttachmentEntity.GetDialogParameters(), (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });
        }

        /// <summary>
        /// Checks if the document can be added somewhere in the tree
        /// </summary>
        /// <returns>True or False value that confirms if documents can be added or not</returns>
        private bool CanAddDocument()
        {
            return true;
        }
        #endregion  // Add Document
        #region Edit Document
        /// <summary>
        /// Edits and save changes to the document in the list
        /// </summary>
        private void EditDocument()
        {
            // DocumentId is stored on the instance because the RefreshDocumentList callback looks
            // up the old entity by this field after the dialog closes.
            DocumentId = SelectedItem.DocumentId;
            //Refresh Callback
            Action<ComplianceDetailAttachmentEntity> callback = RefreshDocumentList;
            // VettingRequesId is passed as both ComplianceId and CompanyId, so the dialog sees the
            // same value under both keys.
            Dictionary<string, object> value = new Dictionary<string, object>
            {
                {"ComplianceId", VettingRequesId },
                {"CompanyId", VettingRequesId },
                {"DocumentId", DocumentId },
                {"IsForEditDocument", true },
                { "RefreshDocumentList", callback },
            };
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyMaintainerAddAttachmentDialogView(NavigationContext, value);
        }

        /// <summary>
        /// Checks if the document can be edited somewhere in the tree
        /// </summary>
        /// <returns>True or False value that confirms if documents can be edited or not</returns>
        private bool CanEditDocument()
        {
            // Always false, so the command stays disabled and EditDocument cannot run from the
            // context menu.
            return false;
        }
        #endregion  // Edit Document
        #region View Attachment
        /// <summary>
        /// checks whether view atatached is possible
        /// </summary>
        /// <returns></returns>
        private bool CanViewAttachment()
        {
            // View needs a selected row; ViewFile checks this again because it is public and can
            // be called outside the command.
            return SelectedItem != null;
        }
        private void ViewAttachment()
        {
            // The task is not awaited, so the command returns at once and ViewFile handles its own
            // busy state and errors.
            Task res = ViewFile();
        }

        /// <summary>
        /// the method to view attachment
        /// </summary>
        /// <returns></returns>
        public async Task ViewFile()
        {
            if (CanViewAttachment() == true)
            {
                AddIsBusy();
                CreateProgess();
                // The previous token is released before a new one is made, so a view started
                // earlier is cancelled by the new request.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                string documentPath = null;
                // Rows whose EtxId equals this code are downloaded from a different document
                // category; every other row uses AttachedFiles.
                DocumentCategory docCat = SelectedItem.EtxId == "VGRP00000037" ? DocumentCategory.VMasterREADMethodology : DocumentCategory.AttachedFiles;
                try
                {
                    // Progress may already be null if it completed and cleaned itself up between
                    // creation and this call.
                    documentPath = await VMService.DataService.DocumentService.DownloadCloudDocument(SelectedItem.EttId, string.Empty, docCat, Progress, cancelToken);
                }
                catch (OperationCanceledException) { }
                catch (Exception)
                {
                    CleanupProgess();
                    RemoveIsBusy();
                    throw;
                }

                // An empty or whitespace path shows no alert; the alert below appears only for a
                // non-empty path with no file on disk.
                if (string.IsNullOrWhiteSpace(documentPath) == false)
                {
                    if (File.Exists(documentPath) == true)
                    {
                        // Open the file
                        Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Document path is not specified.");
                    }
                }

                // Other exceptions from the download run these two calls in their catch before
                // being rethrown.
                CleanupProgess();
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// Creates a progress bar for files getting loaded
        /// </summary>
        private void CreateProgess()
        {
            // Reuses a progress indicator that already exists, so the completion handler is never
            // subscribed twice.
            if (_progress != null) return;


            Progress = new ProgressIndicator();
            Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;

        }

        /// <summary>
        /// Handles what happens when the progress has completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            // Clearing on completion means CleanupProgess in ViewFile finds a null field and
            // returns early.
            CleanupProgess();
        }

        #endregion  // View Attachment
        #region Delete Document
        /// <summary>
        /// Checks if delete is enabled
        /// </summary>
        /// <returns>True or False value that confirms if document can be deleted or not</returns>
        private bool CanDeleteDocument()
        {
            // Always false, so DeleteDocument is never reached through the command.
            return false;
        }

        /// <summary>
        /// Deletes the Document from the list
        /// </summary>
        private void DeleteDocument()
        {
            if (SelectedItem != null)
            {
                string documentId = SelectedItem.DocumentId;
                // Deletion only filters a fresh static helper list and rebuilds the rows; the
                // removed document stays in that source.
                List<ComplianceDetailAttachmentEntity> entity = new StaticHelperData().GetCoplianceSideDetailTabAttachmentList();
                Clear();
                this.AddRange(entity.Where(x => !string.Equals(x.DocumentId, documentId) && string.Equals(x.CompanyID, VettingRequesId)).ToList());
            }
        }

        #endregion  // Delete Document

        #region Methods : Other

        #region AddAttachments

        /// <summary> 
        /// Adds the attachments
        /// </summary>
        /// <param name="fileNames">The file names</param>
        private void AddAttachments(IEnumerable<string> fileNames)
        {
            // The dialog calls this back with the saved entity; a null entity leaves the list
            // unchanged.
            Action<ComplianceDetailAttachmentEntity> callback = RefreshDocumentList;
            Dictionary<string, object> value = new Dictionary<string, object>
            {
                {"ComplianceId", VettingRequesId },
                {"CompanyId", VettingRequesId },
                {"IsForEditDocument", false },
                { "FilesToUpload", fileNames.ToList()},
                { "RefreshDocumentList",  callback},
            };
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyMaintainerAddAttachmentDialogView(NavigationContext, value);
        }
        #endregion  // AddAttachments

        #region RefreshDocumentList
        /// <summary>
        /// Handle the message to refresh the document list
        /// </summary>
        /// <param name="entity">The added or edited document</param>
        private void RefreshDocumentList(ComplianceDetailAttachmentEntity entity)
        {
            if (entity != null)
            {
                List<ComplianceDetailAttachmentEntity> documentList = new StaticHelperData().GetCoplianceSideDetailTabAttachmentList();
                // New entities take the current company id and local upload time before being
                // added, so the company filter below includes them.
                if (!entity.IsForEdit)
                {
                    entity.CompanyID = VettingRequesId;
                    entity.UploadedDate = DateTime.Now;
                    entity.Category = StaticHelperData.GetCategory(entity.DocumentTypeId);
                    documentList.Add(entity);
                }
                else
                {
                    // Editing finds the old row by the DocumentId saved in EditDocument; if no row
                    // matches, FirstOrDefault returns null and the assignments below throw.
                    ComplianceDetailAttachmentEntity entityOld = documentList.Where(x => string.Equals(x.DocumentId, DocumentId)).FirstOrDefault();
                    entityOld.DocumentExpiry = entity.DocumentExpiry;
                    entityOld.Description = entity.Description;
                    entityOld.Title = entity.Title;
                    entityOld.Category = StaticHelperData.GetCategory(entity.DocumentTypeId);

                }
                // Rows are replaced rather than merged, so only documents whose CompanyID matches
                // VettingRequesId stay visible.
                Clear();
                this.AddRange(documentList.Where(x => string.Equals(x.CompanyID, VettingRequesId)).ToList());
            }
        }

        #endregion  // RefreshDocumentList

        #region RefreshDocumentList
        /// <summary>
        /// Loads the document list from the service
        /// </summary>
        private async Task RefreshDocumentList()
        {
            List<CompanyCertificateDocumentDetail> documentList = new List<CompanyCertificateDocumentDetail>();

            // RemoveIsBusy is in finally so the busy count is released even when the service call
            // fails.
            AddIsBusy();


            try
            {
                documentList = await VMService.DataService.ShipsureMaintainerService.GetDocumentListForMDM(VettingRequesId);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The list is not cleared first, so each refresh that returns documents appends to
            // rows already present.
            if (documentList != null && documentList.Any())
            {
                List<ComplianceDetailAttachmentEntity> entities = new List<ComplianceDetailAttachmentEntity>();
                documentList.ForEach(x =>
                {
                    // ThbId both builds the entity and fills ThumbnailIdentifier.
                    ComplianceDetailAttachmentEntity entity = new ComplianceDetailAttachmentEntity(x.ThbId)
                    {
                        CompanyID = x.CmpId,
                        CceId = x.CceId,
                        DocumentId = x.DctId,
                        ThumbnailIdentifier = x.ThbId,
                        EttId = x.EttId,
                        Category = x.DocCategoryName,
                        FileName = x.CertificateName,
                        DocumentExpiry = x.ExpiryDate,
                        UploadedDate = x.UploadedOn,
                        IsDeleted = x.IsDeleted,
                        EtxId = x.EtxId
                    };
                    entities.Add(entity);
                });
                this.AddRange(entities);
            }

        }
        #endregion  // RefreshDocumentList
        #region Methods
        /// <summary>
        /// To refresh the documents
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override Task Refresh(System.Threading.CancellationToken token)
        {
            // Not awaited: base.Refresh runs straight away while the service load finishes later,
            // and its exceptions are not seen here.
            Task task = RefreshDocumentList();
            return base.Refresh(token);
        }

        /// <summary>
        /// Initialise Context Menu
        /// </summary>
        /// <returns></returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15,
                },
                new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16,
                },
                new MenuItem
                {
                    Label = "View",
                    Command = ViewAttachmentCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                }
            };
        }
        #endregion  // Methods

        #endregion  // Methods : Other


        #region Method : OnSelectedItemChanged

        /// <summary>
        /// Raises the SelectedItem changed event
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            // Loads the thumbnail of the newly selected row before command states are
            // re-evaluated.
            if (SelectedItem != null)
                SelectedItem.FetchFileThumbnail();

            // Commands are checked through their fields so this does not create a command that was
            // never bound.
            if (_addDocumentCommand != null) AddDocumentCommand.RaiseCanExecuteChanged();
            if (_editDocumentCommand != null) EditDocumentCommand.RaiseCanExecuteChanged();
            if (_deleteDocumentCommand != null) DeleteDocumentCommand.RaiseCanExecuteChanged();
            if (_viewAttachmentCommand != null) ViewAttachmentCommand.RaiseCanExecuteChanged();

            base.OnSelectedItemChanged();
        }

        #endregion  // OnSelectedItemChanged

        #region Method : Cleanup

        private void CleanupProgess()
        {
            // Guards against a second cleanup after ProgressComplete already cleared the
            // indicator.
            if (_progress == null) return;


            // Unsubscribing before dropping the reference keeps the old indicator from calling
            // back into this view model.
            Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
            Progress = null;
        }

        #endregion  //Cleanup

        #region Method : Cleanup
        /// <summary>
        /// Cleanup Resoures
        /// </summary>
        public override void Cleanup()
        {
            // Commands
            _addDocumentCommand = null;
            // Dropped commands are created again lazily if the getters are read after cleanup.
            _editDocumentCommand = null;
            _deleteDocumentCommand = null;
            _viewAttachmentCommand = null;


            base.Cleanup();
        }
        #endregion  // Cleanup

        #endregion Functions
    }
}

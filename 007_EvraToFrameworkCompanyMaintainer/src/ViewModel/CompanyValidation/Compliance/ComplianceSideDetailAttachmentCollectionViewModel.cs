/*
 * Handles the attachments of one vetting title for a company. Refresh clears the collection,
 * rebuilds it from the title's active documents, and loads the allowed file extensions, which
 * become the filter in the file dialog. Adding opens a multi-select file dialog and passes the
 * chosen files, the ids, the extension details and the refresh callback to an add-attachment
 * dialog. Deleting asks for confirmation, removes the metadata record and then the stored
 * document, reloads the list and calls the callback so the parent title list can update. Viewing
 * downloads the selected document, and previewing opens a preview page for it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class ComplianceSideDetailAttachmentCollectionViewModel : BaseEntityCollection<ComplianceDetailAttachmentEntity>, IDropTarget
    {
        /// <summary>
        /// Called with the title id after a successful delete, and also handed to the
        /// add-attachment dialog.
        /// </summary>
        Action<string> _refreshTitleList;
        /// <summary>
        /// Null until allowed extensions are loaded; after that it holds pairs of the form
        /// "name|*ext" joined by '|', used by ExecuteAdd.
        /// </summary>
        string fileFilters = null;       
        /// <summary>
        /// Extension details from the document service, passed as they are to the add-attachment
        /// dialog.
        /// </summary>
        List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        string _vettingTitleId;
        string _companyId;
        #region Public Properties
        GalaSoft.MvvmLight.Command.RelayCommand _viewAttachmentCommand;
        public RelayCommand ViewAttachmentCommand
        {
            get { return _viewAttachmentCommand ?? (_viewAttachmentCommand = new RelayCommand(ViewAttachment, CanViewAttachment)); }
        }

        GalaSoft.MvvmLight.Command.RelayCommand _previewAttachmentCommand;
        public RelayCommand PreviewAttachmentCommand
        {
            get { return _previewAttachmentCommand ?? (_previewAttachmentCommand = new RelayCommand(PreviewAttachment, CanPreviewviewAttachment)); }
        }
        #endregion

        public ComplianceSideDetailAttachmentCollectionViewModel(INavigationContext context,string titleId, string companyId, Action<string> refreshList) : base(context)
        {
            _vettingTitleId = titleId;
            _companyId = companyId;
            _refreshTitleList = refreshList;                       
        }

        #region Private Methods
        /// <summary>
        /// The dialog receives all of its inputs through this keyed dictionary, so the key names
        /// must match what the dialog reads.
        /// </summary>
        private void AddAttachments(IEnumerable<string> fileNames)
        {
            Dictionary<string, object> parameter = new Dictionary<string, object>();
            parameter.Add("VettingTitleId",_vettingTitleId);
            parameter.Add("CompanyId", _companyId);
            parameter.Add("FilesToUpload", fileNames.ToList());
            parameter.Add("RefreshList", _refreshTitleList);
            parameter.Add("GetFileEntityExtensionDetails", _cloudEntityExtensionDetails);
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyMaintainerAddAttachmentDialogView(base.NavigationContext, parameter);
        }

        /// <summary>
        /// Clears the list first; a blank title id skips the service call and leaves the list
        /// empty. Each document becomes an entity whose description has "\r\n" replaced by spaces,
        /// and whose EttId is set from DocumentId.
        /// </summary>
        private async Task GetVettingAttachments()
        {
            this.Clear();
            List<CompanyVettingTitleDocumentDetails> documents = new List<CompanyVettingTitleDocumentDetails>();
            List<ComplianceDetailAttachmentEntity> attachmentsList = new List<ComplianceDetailAttachmentEntity>();
            if (!string.IsNullOrWhiteSpace(_vettingTitleId))
            {
                AddIsBusy();
                try
                {
                    documents = await this.VMService.DataService.ShipsureMaintainerService.GetActiveVettingDocuments(_vettingTitleId);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (documents!=null && documents.Any())
            {
                documents.ForEach(x =>
                {
                    attachmentsList.Add(new ComplianceDetailAttachmentEntity(x.ThumnailId)
                    {
                        DocumentId = x.DocumentId,
                        DocumentMetadataId = x.DocumentMetadataId,
                        Title = x.Title,
                        Category = x.DocumentTypeDescription,
                        ValidFrom = x.IssueDate,
                        DocumentExpiry = x.ExpiryDate,
                        DocumentSource = x.Source,
                        UploadedBy = x.UploadedBy,
                        UploadedDate = x.UploadedOn,
                        Description = !string.IsNullOrWhiteSpace(x.Description)?x.Description.Replace("\r\n"," ") : string.Empty,
                        IsLinkedDocument = x.CanUnlinkToSelfSupplied,
                        EtxId = x.EtxId,
                        EttId = x.DocumentId
                    });
                });                
            }
            this.AddRange(attachmentsList);
        }       

        /// <summary>
        /// Deletion has two steps: the metadata record is deleted by id, and only if the response
        /// reports success is the stored document deleted using the Ett_Id returned in that
        /// response. On success the list is reloaded and the callback runs; otherwise an error
        /// alert is shown.
        /// </summary>
        private async void  DeleteActiveDocument(string documentMetadataId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                var response = await this.VMService.DataService.ShipsureMaintainerService.DeleteCompanyDocumentsV2(documentMetadataId);
                if (response!=null && response.IsOperationSuccess)
                {
                    bool cloudeDelete = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(response.Ett_Id, token);                    
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Document deleted successfully");
                await GetVettingAttachments();
                if (_refreshTitleList!=null)
                {
                    _refreshTitleList(_vettingTitleId);
                }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to delete document");
            }                               
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanViewAttachment()
        {
            return SelectedItem != null ;
        }

        /// <summary>
        /// Downloads the selected document by its EttId and EtxId under a new cancellation token; a
        /// cancellation is swallowed.
        /// </summary>
        private async void ViewAttachment()
        {
            if (SelectedItem!=null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                var documentRequest = new DownloadDocumentRequest
                {
                    EttId = this.SelectedItem.EttId,
                    EtxId = this.SelectedItem.EtxId
                };
                AddIsBusy();
                try
                {
                    var downloadedLocation = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(documentRequest, null, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {

                    RemoveIsBusy();
                }
            }
        }

        private bool CanPreviewviewAttachment()
        {
            return SelectedItem != null ;
        }

        /// <summary>
        /// Opens the preview page using the company id, the selected item's metadata id and a
        /// document status id of "0".
        /// </summary>
        private void PreviewAttachment()
        {
            if (SelectedItem != null)
            {
                string documentStatusId = 0.ToString();
                Dictionary<string, object> pageParameters = new Dictionary<string, object> {
                { "CompanyId", _companyId },
                { "DocumentMetadataId", this.SelectedItem.DocumentMetadataId },
                {"DocumentStatusId", documentStatusId }
                };
                VMService.ModuleNavigationService.Common.NavigatePreviewDocument(NavigationContext, pageParameters);
            }
        }

        protected override bool CanAdd()
        {
            return base.CanAdd();
        }

        /// <summary>
        /// If no allowed extensions were loaded, a fixed list of types ending in a combined entry
        /// is used. Otherwise "All Files|*.*|" is put in front of the loaded pairs, e.g. "All
        /// Files|*.*|PDF|*.pdf|Word|*.docx". The callback adds files only when the dialog is
        /// confirmed and at least one file is chosen.
        /// </summary>
        protected override void ExecuteAdd()
        {
            string fileFilter = null;
            if (string.IsNullOrWhiteSpace(fileFilters))
            {
                fileFilter = "Text Files (.txt)|*.txt" + "|" +
                            "Pdf Files (*.pdf)|*.pdf" + "|" +
                            "bmp files (.bmp)|*.bmp" + "|" +
                            "png files (.png)|*.png" + "|" +
                            "CSV Files (.csv)|*.csv" + "|" +
                            "GIF Files (.gif)|*.gif" + "|" +
                            "JPEG Files (.jpeg)|*.jpeg" + "|" +
                            "JPG Files (.jpg)|*.jpg" + "|" +
                            "Excel Files (.xlsx)|*.xlsx" + "|" +
                            "Word Document Files (.docx)|*.docx" + "|" +
                            "Word Document Files (.doc)|*.doc" + "|" +
                            "Excel Files (.xls)|*.xls " + "|" +
                            "All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";
            }
            else
            {
                fileFilter = "All Files|*.*|" + fileFilters;
            }
            FileDialogParameters parameters = new FileDialogParameters(true)
            {
                Filter = fileFilter,
                Title = "Open",
                Multiselect = true
            };
            VMService.DialogService.OpenFileDialog(parameters, (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });
        }

        /// <summary>
        /// Builds the filter by appending "name|*ext|" for each detail and then trimming '|' from
        /// both ends. Example: (PDF, .pdf) and (Word, .docx) give "PDF|*.pdf|Word|*.docx". A
        /// cancellation is swallowed and leaves the previous filter in place.
        /// </summary>
        private async Task GetAllowedFileExtensions(CancellationToken token)
        {
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("VGRP00000036", "CompanyVettingDocuments", token);
            }
            catch (OperationCanceledException)
            { }

            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {

                fileFilters = null;
                foreach (var fileType in _cloudEntityExtensionDetails)
                {
                    fileFilters = fileFilters + fileType.DetName + "|" + "*" + fileType.DetExtension + "|";
                }
                fileFilters = fileFilters.Trim(new[] { '|' });
            }
            
        }

        /// <summary>
        /// Linked documents cannot be deleted from here, only documents that are not linked.
        /// </summary>
        protected override bool CanDelete()
        {
            return base.CanDelete() && this.SelectedItem != null && !this.SelectedItem.IsLinkedDocument;
        }

        /// <summary>
        /// Works on SelectedItem and not on the item argument. The delete runs only when the
        /// confirmation closes with true, and it reads SelectedItem at that moment.
        /// </summary>
        protected override async Task ExecuteDelete(ComplianceDetailAttachmentEntity item)
        {
            if (Items != null && Items.Any() && SelectedItem != null)
            {
                DialogParameters dialogParameters = new DialogParameters
                {
                    Content = "Are you sure that you want to delete the document?",
                    CancelButtonContent = "Cancel",
                    OkButtonContent = "Ok",
                    Closed = (value) =>
                    {
                        if (Equals(value, true))
                        {
                            DeleteActiveDocument(this.SelectedItem.DocumentMetadataId);
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
        }

        /// <summary>
        /// Starts the attachment load and the extension load together, then runs the base refresh.
        /// </summary>
        protected override Task Refresh(CancellationToken token)
        {
            Task.WhenAll(GetVettingAttachments(), GetAllowedFileExtensions(token));
            return base.Refresh(token);
        }

        /// <summary>
        /// The menu has View Attachment and Delete entries; preview is reached only through
        /// PreviewAttachmentCommand.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var contextMenu = new List<MenuItem>();
            contextMenu.Add(new MenuItem
            {
                Label = "View Attachment",
                Command = ViewAttachmentCommand,
                Icon = new ResourceIcon("ViewGeometry")
            });          
            contextMenu.Add(new MenuItem
            {
                Label = "Delete",
                Command = this.DeleteCommand,
                Icon = new ResourceIcon("DeleteGeometry"),
                EllipseSize = 16
            });
            return contextMenu;
        }

        /// <summary>
        /// Commands are created lazily, so only those already built get a CanExecute notification.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewAttachmentCommand != null)
            {
                _viewAttachmentCommand.RaiseCanExecuteChanged();
            }

            if (_previewAttachmentCommand != null)
            {
                _previewAttachmentCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region IDropTarget 
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return true;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
        }
        #endregion

        /// <summary>
        /// Drops the commands and the callback before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _viewAttachmentCommand = null;
            _refreshTitleList = null;
            _previewAttachmentCommand = null;
            base.Cleanup();
        }
    }
}

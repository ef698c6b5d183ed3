/*
 * Holds an editable list of PDF attachment wrappers and saves them as documents. Files come in
 * through a multi-select PDF file dialog or by drag and drop. RefreshItems fetches the allowed
 * extension details for each stored etx id, keeps them in _cloudEntityExtensionDetails, and writes
 * a file filter onto Parameters. UploadAttachments first saves new or dirty items through the
 * marine document API. It then passes any returned non-regular documents to UploadCloudDocuments,
 * which matches each file against the stored extension details, so a refresh must have run for
 * uploads to find a match.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.IO;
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
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
    /// <summary>
    /// View model for crew on board - OH document upload
    /// </summary>
    public class CrewOBAttachmentEditableCollectionViewModel : BaseEditableCollection<AttachmentWrapper>, IDropTarget
    {
        /// <summary>
        /// Ids whose allowed extensions RefreshItems fetches; Cleanup empties this same list
        /// instance received in the constructor, so a caller holding the reference sees it emptied.
        /// </summary>
        private List<string> _etxIds;
        private string _ophId;
        private int _attachmentCount;
        private AttachmentParameters _parameters;
        private List<Lookup> _currencyList;
        /// <summary>
        /// Written directly by GetAllowedFileExtensions, bypassing the property setter, so that
        /// path raises no change notification; read by UploadCloudDocuments to pick the extension
        /// detail for each upload.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        /// <summary>
        /// Gets or sets the attachment Count.
        /// </summary>
        /// <value>
        /// Attachment Count.
        /// </value>
        public int AttachmentCount
        {
            get
            {
                return this._attachmentCount;
            }

            set
            {
                // Set stores the value and raises the property change notification only when the
                // value actually differs.
                this.Set(() => this.AttachmentCount, ref this._attachmentCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the attachment parameters.
        /// </summary>
        /// <value>
        /// The attachment parameters.
        /// </value>
        public AttachmentParameters Parameters
        {
            get
            {
                return this._parameters;
            }

            set
            {
                this.Set(() => this.Parameters, ref this._parameters, value);
            }
        }

        /// <summary>
        /// Gets or sets the cloud entity extension details.
        /// </summary>
        /// <value>
        /// The cloud entity extension details.
        /// </value>
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails
        {
            get
            {
                return this._cloudEntityExtensionDetails;
            }

            set
            {
                this.Set(() => this.CloudEntityExtensionDetails, ref this._cloudEntityExtensionDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the oah identifier.
        /// </summary>
        /// <value>
        /// The oah identifier.
        /// </value>
        public string OahId { get; set; }

        /// <summary>
        /// Gets or sets the type of the account.
        /// </summary>
        /// <value>
        /// The type of the account.
        /// </value>
        public OBAccountType AccountType { get; set; }

        private RelayCommand _addAttachmentCommand;

        /// <summary>
        /// Gets the add attachment command.
        /// </summary>
        /// <value>
        /// The add attachment command.
        /// </value>
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                // Created on first access and cached; Cleanup nulls the field, so a later access
                // would build a new command.
                return this._addAttachmentCommand
                    ?? (this._addAttachmentCommand = new RelayCommand(this.AddAttachment));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewOBAttachmentEditableCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="ophId">OPH ID</param>
        /// <param name="attachmentParameter">The attachment parameter.</param>
        /// <param name="currencyList">The currency list.</param>
        /// <param name="etxIds">The etx ids.</param>
        public CrewOBAttachmentEditableCollectionViewModel(INavigationContext context, AttachmentParameters attachmentParameter, List<Lookup> currencyList, List<string> etxIds, string ophId)
            : base(context)
        {
            // Goes through the setter so bindings are notified; the currency list is kept as is
            // here and cloned for each new wrapper.
            this.Parameters = attachmentParameter;
            this._currencyList = currencyList;
            _etxIds = etxIds;
            _ophId = ophId;
        }

        #region Overrides
        /// <summary>
        /// Refreshes the items.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>
        /// The task.
        /// </returns>
        public override async Task RefreshItems(CancellationToken token)
        {
            // Refreshing loads only the extension details and file filter; it does not reload the
            // item list itself.
            await GetAllowedFileExtensions(token, _etxIds);
        }

        /// <summary>
        /// Executes the delete.
        /// </summary>
        protected override void ExecuteDelete()
        {
            // With several rows selected the whole selection is removed at once, otherwise only
            // the single SelectedItem; both cases then flag unsaved changes.
            if (this.SelectedItemCount > 1)
            {
                this.RemoveRange(this.SelectedItems);
            }
            else
            {
                this.Remove(this.SelectedItem);
            }

            this.AddIsDirty();
        }

        /// <summary>
        /// Determines whether this instance can delete the specified item.
        /// </summary>
        /// <returns>
        /// <see langword="true" /> if this instance can delete the specified item.</returns>
        protected override bool CanDelete()
        {
            // Deletion is allowed only when a selection list exists and holds at least one item.
            if (this.SelectedItems == null || this.SelectedItems != null && this.SelectedItems.Count == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Releases the held lists and parameters before clearing dirty state and calling the
            // base cleanup.
            if (this._currencyList != null)
            {
                this._currencyList.Clear();
                this._currencyList = null;
            }

            if (this._etxIds != null)
            {
                this._etxIds.Clear();
                this._etxIds = null;
            }

            if (this.Parameters != null)
            {
                this.Parameters = null;
            }

            if (this.CloudEntityExtensionDetails != null)
            {
                this.CloudEntityExtensionDetails.Clear();
                this.CloudEntityExtensionDetails = null;
            }

            if (this.NavigationContext != null)
            {
                // The parent context's dirty flag is cleared first, then this context's own, so
                // neither keeps the changes flagged by AddIsDirty after this view is disposed.
                if (this.NavigationContext.ParentNavigationContext != null)
                {
                    this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                }

                this.NavigationContext.ClearIsDirty();
            }

            this._addAttachmentCommand = null;
            base.Cleanup();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Determines whether this instance [can drop] the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Accepts any drag; Drop does the filtering and warns about non-PDF files.
            return true;
        }

        /// <summary>
        /// Drops the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Drop(IEnumerable<IDragData> data)
        {
            // Only file drags are kept; any other drag data is ignored without a message.
            var fileDataObjects = data.OfType<FileDragData>().ToList();
            if (fileDataObjects != null && fileDataObjects.Any())
            {
                foreach (FileDragData fileData in fileDataObjects)
                {
                    // Exact, case-sensitive string comparison of the dotted extension with the PDF
                    // key value, so an extension cased differently from that key is rejected.
                    if (object.Equals(Path.GetExtension(fileData.FileName), DocumentFileType.PDF.GetKeyValue()))
                    {
                        // Each wrapper gets its own clone of the currency list, so edits in one
                        // attachment do not reach the shared list or the others.
                        var attachWrapper = new AttachmentWrapper(this.NavigationContext, fileData.FileName, this.Parameters, _ophId, _currencyList.GetClone(), this.AccountType);
                        // A blank or whitespace OahId is stored as null instead of an empty value.
                        attachWrapper.SelectedOahId = !string.IsNullOrWhiteSpace(this.OahId) ? this.OahId : null;
                        // The wrapper is added to the collection before SetStartMarkDirty is
                        // called on it.
                        this.Add(attachWrapper);
                        attachWrapper.SetStartMarkDirty();
                    }
                    else
                    {
                        // The first non-PDF file stops the whole drop: files before it stay added
                        // and later ones are skipped. For example, dropping a.pdf, b.txt and c.pdf
                        // adds a.pdf, shows the warning and never reaches c.pdf.
                        this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Document type should be PDF.");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the file type details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <param name="etxIds">The <see cref="List{T}"/> of etxIds.</param>
        /// <returns>
        /// The <see cref="List{T}" /> of <see cref="CloudEntityExtensionDetail" />.
        /// </returns>
        private async Task<List<CloudEntityExtensionDetail>> FetchCloudExtDetails(CancellationToken token, List<string> etxIds)
        {
            // Returns an empty list when etxIds is null or empty. Otherwise it calls the service
            // once per id in sequence and concatenates all non-empty responses.
            List<CloudEntityExtensionDetail> cloudEntityExtensionDetail = new List<CloudEntityExtensionDetail>();
            if (etxIds != null && etxIds.Any())
            {
                foreach (string etxId in etxIds)
                {
                    List<CloudEntityExtensionDetail> response = null;
                    // The busy counter is raised per request and lowered in finally, so it stays
                    // balanced even when the call throws.
                    this.AddIsBusy();
                    try
                    {
                        // A cancelled call leaves response null and the loop moves on to the next
                        // id, so partial results can be returned. Other exceptions propagate after
                        // the finally block.
                        response = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(etxId, null, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // NOOP
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    if (response != null && response.Any())
                    {
                        cloudEntityExtensionDetail.AddRange(response);
                    }

                    response = null;
                }
            }

            return cloudEntityExtensionDetail;
        }

        /// <summary>
        /// Gets the allowed file extensions.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <param name="etxIds">The ettIds.</param>
        /// <returns>
        /// The async task.
        /// </returns>
        private async Task GetAllowedFileExtensions(CancellationToken token, List<string> etxIds)
        {
            // The result is never null, but it may be empty, in which case the filter and
            // Parameters are left untouched.
            this._cloudEntityExtensionDetails = await this.FetchCloudExtDetails(token, etxIds);
            if (this._cloudEntityExtensionDetails != null && this._cloudEntityExtensionDetails.Any())
            {
                string fileFilters = null;
                foreach (CloudEntityExtensionDetail item in this._cloudEntityExtensionDetails)
                {
                    // Each detail adds "Name|*ext|". For example, the details (PDF Files, .pdf)
                    // and (Word, .docx) build "PDF Files|*.pdf|Word|*.docx|". Appending to a null
                    // string yields a string, so fileFilters is non-null after the loop.
                    fileFilters += item.DetName + "|*" + item.DetExtension + "|";
                }

                // Trim removes separators from both ends, dropping the trailing "|" left by the
                // last entry.
                fileFilters = fileFilters.Trim('|');
                if (this.Parameters != null)
                {
                    // Only applied when Parameters exists. AddAttachment below uses its own fixed
                    // PDF filter rather than this FileFilter.
                    this.Parameters.CloudEntityExtensionDetails = this._cloudEntityExtensionDetails;
                    this.Parameters.FileFilter = fileFilters;
                }
            }
        }

        /// <summary>
        /// Uploads the attachments.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <returns>
        /// <see langword="true" /> if documents upload is success; otherwise <see langword="false" />.
        /// </returns>
        public async Task<bool> UploadAttachments(string vesselId)
        {
            // The items to save are those without a DatId or marked dirty. If there are none, or
            // Items is null, the method returns false without calling the service.
            if (this.Items != null && this.Items.Any(x => string.IsNullOrWhiteSpace(x.DatId) || x.IsDirty))
            {
                // Copies the wrapper's editable fields onto its document fields before the
                // entities are collected, so the saved entities carry vessel, source, file path,
                // description and title.
                this.Items.Where(y => string.IsNullOrWhiteSpace(y.DatId) || y.IsDirty).ToList().ForEach(x =>
                {
                    x.VesId = vesselId;
                    x.SourceId = x.FkMatchId;
                    x.DctId = "GLAS00000005";
                    x.SsmId = x.SsmId;
                    x.FilePath = x.AttchmentFileName;
                    x.Description = x.DocumentDescription;
                    // The title is the file name part of the path, for example "C:\docs\a.pdf"
                    // gives "a.pdf".
                    x.Title = Path.GetFileName(x.FilePath);
                });

                var documents = this.Items.Where(x => string.IsNullOrWhiteSpace(x.DatId) || x.IsDirty).Select(y => y.Entity).ToList();
                // Any previous operation's token is released and a fresh one created for this
                // save. UploadCloudDocuments later replaces it again with its own.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                // refetchAfterSave asks for the saved records back, which the code below relies on
                // to decide on cloud uploads and messages. The audit flag is false when Parameters
                // is null.
                SaveDocumentRequest request = new SaveDocumentRequest()
                {
                    saveObject = documents,
                    isAuditLog = (this.Parameters != null && this.Parameters.IsAuditLog),
                    refetchAfterSave = true
                };

                UpdateResponse<List<DocumentDetail>> response = null;
                this.AddIsBusy();
                try
                {
                    // On cancellation response stays null and the method falls through to return
                    // false.
                    response = await this.VMService.DataService.SSMarineDocumentAPI.SaveDocumentDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                    // NOOP
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (response != null && response.Result != null)
                {
                    string msgSavePrefix = null;
                    string msgDeletePrefix = null;
                    if (response.Result.Any())
                    {
                        // Prefixes are built separately for saved and deleted records, from the
                        // whole result, including regular documents.
                        msgSavePrefix = GetMessagePrefixFromResponse(response.Result.Where(entity => !entity.IsDeleted).ToList());
                        msgDeletePrefix = GetMessagePrefixFromResponse(response.Result.Where(entity => entity.IsDeleted).ToList());
                    }

                    // If any returned record is not a Regular document, only those records go to
                    // the cloud upload and its result is returned. Its messages still use prefixes
                    // counted over every record.
                    if (response.Result.Any(x => x.DocumentType != Convert.ToInt32(DocumentType.Regular.GetKeyValue())))
                    {
                        return await this.UploadCloudDocuments(response.Result.Where(x => x.DocumentType != Convert.ToInt32(DocumentType.Regular.GetKeyValue())).ToList(), msgSavePrefix, msgDeletePrefix);
                    }

                    // Reached only when every returned record is Regular, so the messages are
                    // shown here rather than by the cloud upload.
                    if (response.Result.Any())
                    {
                        if (response.Result.Any(x => x.IsDeleted))
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Information, $"{msgDeletePrefix} deleted successfully.");
                        }

                        if (response.Result.Any(x => !x.IsDeleted))
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Information, $"{msgSavePrefix} saved successfully.");
                        }

                        // Always true at this point, since the enclosing check found at least one
                        // record.
                        return response.Result.Any();
                    }
                }
            }

            // False covers nothing to save, cancellation, a null result or an empty result.
            return false;
        }

        /// <summary>
        /// Uploads the cloud documents.
        /// </summary>
        /// <param name="documents">The documents.</param>
        /// <param name="msgSavePrefix">The message save prefix.</param>
        /// <param name="msgDeletePrefix">The message delete Prefix.</param>
        /// <returns>
        /// <see langword="true" /> if success; otherwise <see langword="false" />.
        /// </returns>
        private async Task<bool> UploadCloudDocuments(List<DocumentDetail> documents, string msgSavePrefix, string msgDeletePrefix)
        {
            // isSuccess holds the outcome of the latest processed item, while hasFailure stays set
            // once any upload fails. If no item enters either branch, isSuccess stays false and
            // the method reports failure.
            bool isSuccess = false;
            bool hasFailure = false;
            this.ReleaseCurrentCancelationToken();
            // One token is shared by every upload and delete in the loop.
            CancellationToken cancellationToken = this.CreateCurrentCancelationToken();
            try
            {
                foreach (var item in documents)
                {
                    // Upload branch: the record has no cloud id yet, has a local file path and is
                    // not deleted.
                    if (string.IsNullOrWhiteSpace(item.EttId) && !string.IsNullOrWhiteSpace(item.FilePath) && !item.IsDeleted)
                    {
                        // Upload document to cloud
                        CloudEntityExtensionDetail extDetail = null;
                        // The extension match ignores case. The first check ignores EtxId, but the
                        // lookup also requires a matching EtxId, so extDetail can still be null
                        // when only another etx id allows this extension.
                        if (this._cloudEntityExtensionDetails != null && this._cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(item.FilePath).Extension.ToLower()))
                        {
                            extDetail = this._cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(item.FilePath).Extension.ToLower() && item.EtxId == x.EtxId);
                        }

                        if (extDetail != null)
                        {
                            string fileName = Path.GetFileName(item.FilePath);
                            var cloudFileRequest = new CloudFileRequestNew();
                            cloudFileRequest.VesselId = item.VesId;
                            cloudFileRequest.EtxId = item.EtxId;
                            cloudFileRequest.FriendlyFileName = fileName;
                            this.AddIsBusy();
                            try
                            {
                                // RequiredToSync defaults to false when null. A null response or
                                // OperationSuccess false counts as a failure.
                                var response = await this.VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(cloudFileRequest, item.DatId, item.FilePath, item.Title, item.RequiredToSync.GetValueOrDefault(), extDetail, cancellationToken);
                                // A failed record is remembered so a later success does not hide
                                // it.
                                isSuccess = response != null && response.OperationSuccess;
                                hasFailure |= !isSuccess;
                            }
                            catch (OperationCanceledException)
                            {
                                // NOOP
                            }
                            finally
                            {
                                this.RemoveIsBusy();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            // A file with no matching extension detail is counted as a failure and
                            // is never uploaded.
                            hasFailure = true;
                        }

                        extDetail = null;
                    }
                    else if (!string.IsNullOrWhiteSpace(item.EttId) && item.IsDeleted && !string.IsNullOrWhiteSpace(item.CloudFileName))
                    {
                        // Delete branch: the record already has a cloud id, is deleted and has a
                        // cloud file name. Its result overwrites isSuccess but never sets
                        // hasFailure.
                        isSuccess = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(item.EttId, cancellationToken);
                    }
                }

                // Combines both flags. For example, if X fails and then Y succeeds, isSuccess is
                // true after Y but hasFailure is true, so the result is false.
                isSuccess = isSuccess && !hasFailure;

                // Messages appear only on full success, and only when Parameters is null or allows
                // success messages.
                if (isSuccess && (this.Parameters == null || this.Parameters.ShowSuccessMessage))
                {
                    if (documents.Any(x => x.IsDeleted))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Information, $"{msgDeletePrefix} deleted successfully.");
                    }

                    if (documents.Any(x => !x.IsDeleted))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Information, $"{msgSavePrefix} saved successfully.");
                        // Other listeners receive true under the "RefreshAttachments" token, but
                        // only when saved, non-deleted documents are present.
                        Messenger.Default.Send(true, "RefreshAttachments");
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // NOOP
            }

            // A cancellation caught here, for example from DeleteDocument, returns whatever
            // isSuccess held at that moment.
            return isSuccess;
        }

        /// <summary>
        /// Gets the message prefix from response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>
        /// The message text.
        /// </returns>
        private string GetMessagePrefixFromResponse(List<DocumentDetail> response)
        {
            // Builds a label from the counts of non-regular ("Document") and regular ("Link")
            // records, pluralising when a count exceeds one. For example, two non-regular records
            // and one regular record give "Documents & Link". A null or empty list gives an empty
            // string.
            var builder = new System.Text.StringBuilder();
            if (response != null)
            {
                bool isLinkAvailable = response.Any(entity => entity.DocumentType == Convert.ToInt32(DocumentType.Regular.GetKeyValue()));
                int linkCount = response.Where(entity => entity.DocumentType == Convert.ToInt32(DocumentType.Regular.GetKeyValue())).Count();
                bool isDocumentAvilable = response.Any(entity => entity.DocumentType != Convert.ToInt32(DocumentType.Regular.GetKeyValue()));
                int documentCount = response.Where(entity => entity.DocumentType != Convert.ToInt32(DocumentType.Regular.GetKeyValue())).Count();
                if (isDocumentAvilable)
                {
                    builder.Append("Document" + (documentCount > 1 ? "s" : string.Empty));
                }

                if (isLinkAvailable)
                {
                    // The " & " joiner is added only when a document part precedes the link part.
                    builder.Append(((isDocumentAvilable ? " & " : string.Empty) + "Link" + (linkCount > 1 ? "s" : string.Empty)));
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Adds the attachment.
        /// </summary>
        private void AddAttachment()
        {
            // Multi-select dialog restricted to PDF files by its own filter, independent of
            // Parameters.FileFilter.
            FileDialogParameters attachmentparameters = new FileDialogParameters(false) { Filter = "Pdf Files |*.pdf", Title = "Open", Multiselect = true };
            this.VMService.DialogService.OpenFileDialog(attachmentparameters, (result1, result) =>
            {
                // The dialog result is compared with true, so a cancelled (false) or undetermined
                // (null) result adds nothing; each chosen file then becomes a wrapper built
                // exactly as in Drop.
                if (result1 == true && result.FileNames != null && result.FileNames.Any())
                {
                    foreach (string fileName in result.FileNames)
                    {
                        var attachWrapper = new AttachmentWrapper(this.NavigationContext, fileName, this.Parameters, _ophId, _currencyList.GetClone(), this.AccountType);
                        attachWrapper.SelectedOahId = !string.IsNullOrWhiteSpace(this.OahId) ? this.OahId : null;
                        this.Add(attachWrapper);
                        attachWrapper.SetStartMarkDirty();
                    }
                }
            });
        }
        #endregion
    }
}

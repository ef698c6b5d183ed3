/*
 * Holds the editable list of documents attached to one certificate log entry. The constructor
 * registers for an "AddDocument" message tagged with this instance's ID, stores the given
 * documents, vessel id and log id, and calls Refresh. RefreshItems shows the given documents and,
 * when a log id is set, replaces them with the list loaded from the server. New files come in
 * through the file dialog or drag and drop and are handed to a navigation call that carries
 * this.ID. Deleting only marks an item, and AttachmentCount counts items not marked deleted.
 * Cleanup unregisters the message and releases the items and references.
 */
namespace EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Marine.CertificateManager;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;

    using EvraTo.DataServices.Shared.Enumerations.Document;

    /// <summary>
    /// View model for the list of certificate documents
    /// </summary>
    public sealed class CertificateDocumentsListViewModel : BaseEditableCollection<CertificateDocumentAddEditViewModel>, IDropTarget
    {
        /// <summary>
        /// Public callback invoked from RaiseCommandChanges, so it fires after each add, delete and
        /// file dialog opening; Cleanup sets it to null.
        /// </summary>
        public Action OnDocumentCollectionChanged;


        private string _vesselId;
        /// <summary>
        /// When blank, RefreshItems uses only the constructor's documents and makes no server call.
        /// </summary>
        private string _vesselCertificateLogId;
        /// <summary>
        /// Documents given to the constructor; RefreshItems wraps them as items, but they are
        /// cleared from the list when a server load follows.
        /// </summary>
        private List<CloudDocumentDetails> _documents;

        private int _attachmentCount;
        private RelayCommand _addAttachmentsCommand;

        #region Public Properties

        /// <summary>
        /// Gets or sets the attachment count.
        /// </summary>
        public int AttachmentCount
        {
            get
            {
                return this._attachmentCount;
            }

            set
            {
                this.Set(() => this.AttachmentCount, ref this._attachmentCount, value);
            }
        }

        /// <summary>
        /// Gets the add attachments command.
        /// </summary>
        public RelayCommand AddAttachmentsCommand
        {
            get
            {
                // Created on first read and then reused; Cleanup nulls the field, so a later read
                // creates a new command.
                return this._addAttachmentsCommand ?? (this._addAttachmentsCommand = new RelayCommand(this.AddAttachments));
            }
        }

        #endregion

        /// <summary>
        /// Initialises a new instance of the <see cref="CertificateDocumentsListViewModel" /> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="vesselId">The vessel id.</param>
        /// <param name="vesselCertificateLogId">The vessel certificate log id.</param>
        /// <param name="documents">The initial documents.</param>
        public CertificateDocumentsListViewModel(INavigationContext context, string vesselId, string vesselCertificateLogId, List<CloudDocumentDetails> documents)
            : base(context)
        {
            // The token includes this.ID, so AddDocument receives only messages sent with this
            // instance's ID; Cleanup must unregister with the same token.
            Messenger.Default.Register<EntityChangedMessage<CertificateDocumentAddEditViewModel>>(this, "AddDocument" + this.ID, this.AddDocument);
            this._documents = documents;
            this._vesselId = vesselId;
            this._vesselCertificateLogId = vesselCertificateLogId;
            this.Refresh();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (this.AddAttachmentsCommand != null)
            {
                this.AddAttachmentsCommand.RaiseCanExecuteChanged();
            }

            // Notifies the owner on every command refresh, after the command's can-execute state
            // is raised.
            if (this.OnDocumentCollectionChanged != null)
            {
                this.OnDocumentCollectionChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Initialises the context menu.
        /// </summary>
        /// <returns>The list of menu items.</returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem { Label = "Remove", Command = this.DeleteCommand, Icon = new ResourceIcon("RemoveGeometry") }
            };
        }

        /// <summary>
        /// Refreshes the certificate document list.
        /// </summary>
        public async override Task RefreshItems(CancellationToken token)
        {
            if (this._documents != null && this._documents.Any())
            {
                // Local documents are shown first; when a log id is set, they are cleared below
                // once the server call returns.
                this.AddRange(this._documents.Select(x => new CertificateDocumentAddEditViewModel(this.NavigationContext, x, false)).ToList());
            }
            //Get Certificate documents from server
            if (!string.IsNullOrWhiteSpace(this._vesselCertificateLogId))
            {
                List<CloudDocumentDetails> result = null;
                this.AddIsBusy();
                try
                {
                    // On cancellation result stays null, but the existing items are still cleared
                    // below, so a cancelled load leaves the list empty.
                    result = await this.VMService.DataService.SSCertificateManagerAPI.GetCertificateDocByVesCertId(this._vesselCertificateLogId, token);
                }
                catch (OperationCanceledException)
                {
                    // The request was cancelled and its result is dropped
                }
                finally
                {
                    // Runs in finally so the busy count is restored on success, on cancellation
                    // and on any other exception.
                    this.RemoveIsBusy();
                }
                if (this.Items != null)
                {
                    // Items are cleaned up before Clear so their resources are released and not
                    // just detached.
                    this.CleanupItems();
                    this.Clear();
                }

                if (result != null)
                {
                    // The server order is reversed, so A, B, C becomes C, B, A, and C becomes the
                    // selected item.
                    this.AddRange(result.Select(x => new CertificateDocumentAddEditViewModel(this.NavigationContext, x, false)).Reverse<CertificateDocumentAddEditViewModel>());
                    this.SelectedItem = this.Items.FirstOrDefault();

                    // AttachmentCount changes here only when the server returned a list; otherwise
                    // it keeps its earlier value.
                    this.AttachmentCount = this.Items.Count(x => !x.IsDeleted);
                }
            }

            // Add validation rules for newly imported documents
            if (this.Items != null && this.Items.Any())
            {
                // Every item present, whether local or loaded, gets its validation rules and a
                // start-dirty mark; the loop runs over a copy of Items.
                this.Items.ToList().ForEach(x =>
                {
                    x.AddValidationRules();
                    x.SetStartMarkDirty();
                });
            }
        }

        /// <summary>
        /// Validates the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="oldValues">The old values.</param>
        /// <returns>True if entity validates correctly; otherwise false.</returns>
        protected override bool ValidateItem(CertificateDocumentAddEditViewModel item, IDictionary<string, object> oldValues)
        {
            return item.Validate();
        }

        /// <summary>
        /// Updates the item.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void UpdateItem(CertificateDocumentAddEditViewModel item)
        {
            // The collection's dirty flag is cleared first; if ClearIsDirty leaves it set,
            // base.UpdateItem is skipped.
            if (this.IsDirty)
            {
                this.ClearIsDirty();
            }

            if (!this.IsDirty) // To ensure that we don't update the field directly after upsert entity failed
            {
                //To update attachment
                base.UpdateItem(item);
            }
        }

        /// <summary>
        /// Executes the delete.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (this.SelectedItem != null)
            {
                // Deletion is soft: the item stays in Items with IsDeleted set, and its cloud
                // status gets the DeletedSafeCollectRecords key converted to int.
                this.SelectedItem.IsDeleted = true;
                this.SelectedItem.Entity.CloudStatusNum = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CloudUploadStatus.DeletedSafeCollectRecords).ToInt();
                this.SelectedItem = null;
            }

            // The count and commands are refreshed even when nothing was selected.
            this.UpdateCount();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can delete.
        /// </summary>
        /// <returns>
        /// True if it can delete; otherwise false.
        /// </returns>
        protected override bool CanDelete()
        {
            // Because && short-circuits, IsDeleted is read only after base.CanDelete passes; an
            // item already marked deleted cannot be deleted again.
            return base.CanDelete()
                && !this.SelectedItem.IsDeleted;
        }

        private void AddDocument(EntityChangedMessage<CertificateDocumentAddEditViewModel> selectedDocument)
        {
            // Appends the item carried by the message, then recounts, so AttachmentCount includes
            // it unless it is marked deleted.
            this.Add(selectedDocument.Entity);
            this.UpdateCount();
            this.RaiseCommandChanges();
        }

        private void UpdateCount()
        {
            if (this.Items != null && this.Items.Any())
            {
                // Counts only items not marked deleted; for example, 3 items with 1 deleted gives
                // 2.
                this.AttachmentCount = this.Items.Count(x => !x.IsDeleted);
            }
            else
            {
                this.AttachmentCount = 0;
            }
        }

        private void AddAttachments()
        {
            // The dialog reports its outcome through the callback; files are passed on only when
            // it returned true with at least one file name.
            this.VMService.DialogService.OpenFileDialog(CertificateDocumentAddEditViewModel.GetDialogParameters(), (b, result) =>
                                                                                                 {
                                                                                                     if (b == true && result.FileNames != null && result.FileNames.Any())
                                                                                                     {
                                                                                                         this.AddAttachments(result.FileNames);
                                                                                                     }
                                                                                                 });

            // Runs right after the dialog call, whatever the callback later does.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can drop the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>
        /// True if it can drop; otherwise false.
        /// </returns>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Only FileDragData entries are considered; other drag data is ignored.
            var fileData = data.OfType<FileDragData>().ToList();
            bool canDrop = fileData.Any();
            if (canDrop)
            {
                // Dropping is allowed only when at least one file is dragged and CanUploadFiles
                // accepts the dragged file names.
                canDrop = CertificateDocumentAddEditViewModel.CanUploadFiles(fileData.Select(x => x.FileName).ToArray());
            }

            return canDrop;
        }

        /// <summary>
        /// Drops the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Drop(IEnumerable<IDragData> data)
        {
            var fileData = data.OfType<FileDragData>().ToList();

            // Passes the dragged file names down the same path the file dialog uses.
            this.AddAttachments(fileData.Select(x => x.FileName));
        }

        private void AddAttachments(IEnumerable<string> files)
        {
            // The navigation call carries the vessel id, log id, file names and this.ID, the same
            // ID that forms the AddDocument message token.
            this.VMService.ModuleNavigationService.Certificates.CertificateNavigateAddAttachments(this.NavigationContext, this._vesselId, this._vesselCertificateLogId, files, this.ID);
        }

        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {
            if (this.Items != null && this.Items.Any())
            {
                // Each item gets both Cleanup and CleanupAll before the message registration is
                // removed.
                this.Items.ToList().ForEach(
                    x =>
                    {
                        x.Cleanup();
                        x.CleanupAll();
                    });
            }

            // Uses the same token as the constructor, so the registration made there is removed.
            Messenger.Default.Unregister<EntityChangedMessage<CertificateDocumentAddEditViewModel>>(this, "AddDocument" + this.ID, this.AddDocument);

            if (this._addAttachmentsCommand != null)
            {
                this._addAttachmentsCommand = null;
            }

            if (this.OnDocumentCollectionChanged != null)
            {
                this.OnDocumentCollectionChanged = null;
            }

            if (this._documents != null)
            {
                // The constructor's list is cleared in place, which also empties it for any caller
                // holding the same reference.
                this._documents.Clear();
                this._documents = null;
            }

            base.Cleanup();
        }
    }
}

/*
 * Drives an attachment list with commands to add, view and delete files, a context menu and a drop
 * target for dragged files. Adding, from the file dialog or from a drop, checks that each path
 * exists, starts a progress indicator and reloads documents for the stored match id, which resets
 * Documents. Changes to SelectedItem or SelectedAttachment re-evaluate every command's CanExecute,
 * and view and delete act through the SelectedItem wrapper. The main constructor subscribes to
 * entity-changed messages for supporting documents, and Cleanup unsubscribes and clears documents
 * and the selected attachment.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Windows;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Documents;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.Contracts.Custom.Document;
    [Obsolete]
    public class AttachmentCollectionViewModel :
        SpecialisedObservableCollection<SupportingDocumentsWrapper>,
        IDropTarget
    {
        #region Fields
        /// <summary>
        /// Set only by the main constructor; adding requires both _matchId and _vesselId to be
        /// non-null.
        /// </summary>
        private string _matchId;
        private string _vesselId;
        private DocumentCategory _category;
        private CloudDocumentFieldIndex _fieldIndex;
       
        /// <summary>
        /// Target of the view and delete commands, kept apart from SelectedDocument and
        /// SelectedAttachment.
        /// </summary>
        private AttachmentWrapper _selectedItem;
        private List<MenuItem> _contextMenu;

        /// <summary>
        /// Created on demand by CreateProgess and released when it reports ProgressComplete.
        /// </summary>
        private ProgressIndicator _progress;
        private BaseImageViewModel _thumbnail;
        private SpecialisedObservableCollection<SupportingDocumentsWrapper> _documents;
        private int _documentCount;
        private SupportingDocumentsWrapper _selectedDocument;
        private SupportingDocumentsWrapper _selectedAttachment;

        private string _seaPassageId;

        private RelayCommand _addCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _viewFileCommand;
        #endregion

        #region Properties
        public AttachmentWrapper SelectedItem
        {
            get { return this._selectedItem; }
            set
            {
                this.Set(() => this.SelectedItem, ref this._selectedItem, value);
                // The commands are refreshed after Set so bound buttons enable or disable for the
                // new selection.
                this.RaiseCommandChange();
            }
        }

        public List<MenuItem> ContextMenu
        {
            // Built on first access and cached; it reuses the cached command instances, so menu
            // entries follow their enabled state.
            get { return this._contextMenu ?? (this._contextMenu = this.InitialiseContextMenu()); }
        }
        public ProgressIndicator Progress
        {
            get { return this._progress; }
            set { this.Set(() => this.Progress, ref this._progress, value); }
        }
        public BaseImageViewModel Thumbnail
        {
            get { return this._thumbnail; }
        }
        public SpecialisedObservableCollection<SupportingDocumentsWrapper> Documents
        {
            get { return this._documents; }
            set { this.Set(() => this.Documents, ref this._documents, value); }
        }
        public int DocumentCount
        {
            get { return this._documentCount; }
            set { this.Set(() => this.DocumentCount, ref this._documentCount, value); }
        }
        public SupportingDocumentsWrapper SelectedDocument
        {
            get { return this._selectedDocument; }
            set { this.Set(() => this.SelectedDocument, ref this._selectedDocument, value); }
        }
        public SupportingDocumentsWrapper SelectedAttachment
        {
            get { return this._selectedAttachment; }
            set
            {
                this.Set(() => this.SelectedAttachment, ref this._selectedAttachment, value);
                this.RaiseCommandChange();
            }
        }
        public string SeaPassageId
        {
            get { return this._seaPassageId; }
            set { this.Set(() => this.SeaPassageId, ref this._seaPassageId, value); }
        }
        public RelayCommand AddCommand
        {
            // Each command is created lazily and cached; RaiseCommandChange reads these
            // properties, so it creates any command that does not exist yet.
            get { return this._addCommand ?? (this._addCommand = new RelayCommand(this.AddAttachments, this.CanAddAttachments)); }
        }
        public RelayCommand DeleteCommand
        {
            get { return this._deleteCommand ?? (this._deleteCommand = new RelayCommand(this.Delete, this.CanDelete)); }
        }
        public RelayCommand ViewFileCommand
        {
            get { return this._viewFileCommand ?? (this._viewFileCommand = new RelayCommand(this.ViewFile, this.CanViewFile)); }
        }
        #endregion

        #region Constructor
        public AttachmentCollectionViewModel(INavigationContext context, string vesselId, string matchId, DocumentCategory category, CloudDocumentFieldIndex fieldIndex) : base(context)
        {
            // The matching Unregister with the same handler is in Cleanup.
            Messenger.Default.Register<EntityChangedMessage<SupportingDocumentsWrapper>>(this, this.EntityUpdated);
            this._matchId = matchId;
            this._vesselId = vesselId;
            this._category = category;
            this._fieldIndex = fieldIndex;
        }
        public AttachmentCollectionViewModel(INavigationContext context,
            List<CloudDocumentSearchResponse> items,
           DocumentCategory category)
            : base(context)
        {
           
        }
        /// <summary>
        /// Design-time constructor, and the only one that hooks the SelectedDocument change
        /// handler.
        /// </summary>
        public AttachmentCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
            this.PropertyChanged += this.SupportingDocumentsTabViewModel_PropertyChanged;
        }
        #endregion

        #region Overriden Methods
        public async override void Refresh()
        {
        }
        #endregion

        #region Event Handlers
        private void SupportingDocumentsTabViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedDocument":
                    // When SelectedDocument changes to a non-null value, that document is asked to
                    // raise its own change notifications.
                    if (this.SelectedDocument != null)
                        this.SelectedDocument.RaiseChanges();
                    break;
            }
        }
        #endregion

        #region Private Methods

        private void CreateProgess()
        {
            // A second call while an indicator exists does nothing, so the completion handler is
            // attached only once.
            if (this.Progress == null)
            {
                this.Progress = new ProgressIndicator();
                this.Progress.ProgressComplete += this.ProgressIndicatorOnProgressComplete;
            }
        }
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            this.CleanupProgess();
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "View",
                    Command = this.ViewFileCommand,
                    Icon = new ResourceIcon("ViewGeometry")
                },
                new MenuItem
                {
                    Label = "Delete",
                    Command = this.DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                }
            };
        }
        private bool CanDelete()
        {
            // Deletion needs a selection and the wrapper's own permission check.
            return this.SelectedItem != null && this.SelectedItem.CanDeleteFile();
        }
        private void Delete()
        {
            if (this.CanDelete())
            {
                this.AddIsBusy();
                this.SelectedItem.DeleteFile();
                this.RemoveIsBusy();
            }
        }
        private bool CanAddAttachments()
        {
            // Only the main constructor sets these ids, so instances built by the other
            // constructors cannot add.
            return this._matchId != null && this._vesselId != null;
        }
        private void AddAttachments()
        {
            if (this.CanAddAttachments())
            {
                this.VMService.DialogService.OpenFileDialog(SupportingDocumentsWrapper.GetDialogParameters(), (parameterValue, result) =>
                {
                    // Files are added only when the dialog callback reports true and at least one
                    // file name was chosen.
                    if (parameterValue == true && result.FileNames != null && result.FileNames.Any())
                        this.AddAttachments(result.FileNames);
                });
            }
        }
        private async void AddAttachments(IEnumerable<string> fileNames)
        {
            foreach (var fileName in fileNames)
            {
                // A missing file raises an error alert and the loop moves on to the next name.
                if (File.Exists(fileName))
                {
                    var title = System.IO.Path.GetFileNameWithoutExtension(fileName);

                    // Puts a space between each lowercase letter and a following capital, e.g.
                    // "myFileName" becomes "my File Name".
                    title = Regex.Replace(title, "[a-z][A-Z]", m => m.Value[0] + " " + m.Value[1]);
                    try
                    {
                        this.CreateProgess();

                        // Documents are reloaded once per existing file, using _matchId as the sea
                        // passage id.
                        this.CallGetSupportingDocumentsBySeaPassageId(this._matchId);
                    }
                    catch (OperationCanceledException)
                    {

                    }

                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot add document. File does not exist.");
                }
            }
        }
        public void CallGetSupportingDocumentsBySeaPassageId(string id)
        {
            // Writes the backing field directly, so no SeaPassageId change notification is raised.
            this._seaPassageId = id;
            this.GetUpdatedDocuments();
        }
        private async void GetUpdatedDocuments()
        {
            // Going through the property raises a Documents change notification to bound views.
            this.Documents = null;
        }
        private bool CanViewFile()
        {
            return this.SelectedItem != null && this.SelectedItem.CanViewFile();
        }
        private void ViewFile()
        {
            if (this.CanViewFile())
            {
                this.SelectedItem.ViewFile();
            }
        }
        private void RaiseCommandChange()
        {
            // Each command re-queries its CanExecute delegate.
            this.AddCommand.RaiseCanExecuteChanged();
            this.DeleteCommand.RaiseCanExecuteChanged();
            this.ViewFileCommand.RaiseCanExecuteChanged();
        }
        #region IDropTarget
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Only file drag items are considered; other drag data is ignored.
            var fileDragData = data.OfType<FileDragData>().ToList();
            if (fileDragData.Any())
            {
                var files = SupportingDocumentsWrapper.CanUploadFiles(fileDragData.Select(x => x.FileName).ToArray());
                // The drop is accepted when CanUploadFiles returns at least one of the dragged
                // names.
                return files != null && files.Any();
            }

            return false;
        }
        public void Drop(IEnumerable<IDragData> data)
        {
            var fileDragData = data.OfType<FileDragData>().ToList();
            // All dragged file names are passed on, and AddAttachments checks each one again for
            // existence.
            this.AddAttachments(fileDragData.Select(x => x.FileName));
        }
        #endregion
        protected void EntityUpdated(EntityChangedMessage<SupportingDocumentsWrapper> message)
        {

            // Any supporting-document change message triggers Refresh, whichever entity it names.
            this.Refresh();
        }
        private void CleanupProgess()
        {
            if (this.Progress != null)
            {
                // The handler is detached before the reference is dropped, so the old indicator no
                // longer calls back into this instance.
                this.Progress.ProgressComplete -= this.ProgressIndicatorOnProgressComplete;
                this.Progress = null;
            }
        }
        private void CleanupThumbnail()
        {
            if (this.Thumbnail != null)
            {
                // The thumbnail is cleaned up before its field is cleared, without a change
                // notification.
                this.Thumbnail.Cleanup();
                this._thumbnail = null;
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            if (this.Documents != null)
            {
                // Items are cleared before the collection is dropped, so views bound to it see
                // them removed.
                this.Documents.Clear();
                this.Documents = null;
            }
            if (this.SelectedAttachment != null)
            {
                this.SelectedAttachment.Cleanup();
                // Assigning null through the property also refreshes every command's CanExecute.
                this.SelectedAttachment = null;
            }
            if (this._addCommand != null)
            {
                // Dropping the cached add command means the next access to AddCommand builds a new
                // one.
                this._addCommand = null;
            }
            Messenger.Default.Unregister<EntityChangedMessage<SupportingDocumentsWrapper>>(this, this.EntityUpdated);
            base.Cleanup();
        }
        #endregion
    }
}

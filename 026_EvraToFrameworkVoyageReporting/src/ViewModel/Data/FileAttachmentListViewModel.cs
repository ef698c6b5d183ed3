/*
 * Wraps a collection of cloud document entities as DocumentViewModel items in an editable list,
 * with commands to add, remove and view attachments and drag-and-drop of files. Adding files, from
 * the file dialog or from a drop, does not insert items here. It hands the file names to the
 * module navigation service's environment file attachments navigation. Whenever the base class
 * raises command changes, the count of non-deleted items is recomputed, the
 * OnDocumentCollectionChanged callback runs and the view and remove commands re-evaluate. Cleanup
 * empties the entity collection it was given and drops the cached commands before the base
 * cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    [Obsolete]
    public class FileAttachmentListViewModel : BaseEditableCollection<DocumentViewModel>, IDropTarget
    {
        private EntityCollection<CloudDocumentEntity> _documents;        
        /// <summary>
        /// Backing value for the number of items whose IsDeleted is false; three items with one
        /// deleted give 2.
        /// </summary>
        private int _attanchmentsCount;
        /// <summary>
        /// Public callback invoked from RaiseCommandChanges each time the list's command state is
        /// refreshed.
        /// </summary>
        public Action OnDocumentCollectionChanged;
        private RelayCommand _addAttachmentCommand;
        private RelayCommand _removeAttachmentCommand;
        private RelayCommand _viewFileCommand;

        public int AttanchmentsCount
        {
            get { return _attanchmentsCount; }
            set { Set(() => AttanchmentsCount, ref _attanchmentsCount, value); }
        }

        /// <summary>
        /// Commands are created on first access; Cleanup nulls the fields, so a later access builds
        /// a fresh command.
        /// </summary>
        public RelayCommand AddAttachmentCommand =>
            _addAttachmentCommand ??
                (_addAttachmentCommand = new RelayCommand(AddAttachment));

        public RelayCommand RemoveAttachmentCommand =>
            _removeAttachmentCommand ??
                (_removeAttachmentCommand = new RelayCommand(RemoveAttachment, CanRemoveAttachment));

        public RelayCommand ViewFileCommand =>
            _viewFileCommand ?? 
                (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));


        public FileAttachmentListViewModel(INavigationContext navigationContext)
            :base(navigationContext)
        {           
        }       

        /// <summary>
        /// Each entity becomes a DocumentViewModel under the environment attachments category,
        /// named by its EttFileName and carrying isInEdit. A null or empty collection leaves the
        /// list empty, but the reference is still kept for Cleanup.
        /// </summary>
        public FileAttachmentListViewModel(INavigationContext context, 
            EntityCollection<CloudDocumentEntity> documents, 
            string jobId, 
            bool isInEdit)
            : base(context)
        {
            _documents = documents;

            if(documents != null && documents.Any())
            {
                AddRange(_documents.Select(x => new DocumentViewModel(NavigationContext, x, x.EttFileName, DocumentCategory.EnvironmentAttachments, isInEdit)).ToList());
            }
        }

        protected override void RaiseCommandChanges()
        {
            // Items marked deleted stay in the list but are left out of the count; a null or empty
            // list gives 0.
            AttanchmentsCount = Items==null || !Items.Any() ? 0 : Items.Count(x => !x.IsDeleted);

            if(OnDocumentCollectionChanged != null)
                OnDocumentCollectionChanged();

            // Null-conditional because these commands exist only once the view has read the
            // matching property.
            _viewFileCommand?.RaiseCanExecuteChanged();
            _removeAttachmentCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override Task RefreshItems(CancellationToken token)
        {
            // Returns an already completed task and loads nothing, so the list holds only what the
            // constructor added plus later edits.
            return Task.FromResult<DocumentViewModel>(null);
        }

        private bool CanViewFile()
        {
            return SelectedItem != null && SelectedItem.CanViewFile();
        }

        private void ViewFile()
        {
            SelectedItem.ViewFile();
        }

        /// <summary>
        /// Only FileDragData entries are considered; with none, the drop is refused. Otherwise
        /// DocumentViewModel.CanUploadFiles decides for all the file names together.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            var files = data.OfType<FileDragData>().ToList();

            var result = files.Any();

            if (result)
            {
                result = DocumentViewModel.CanUploadFiles(files.Select(x => x.FileName).ToArray());
            }

            return result;
        }

        /// <summary>
        /// Does not repeat the CanDrop check and passes every dragged file name on to navigation.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            var files = data.OfType<FileDragData>().ToList();
            AddAttachments(files.Select(x => x.FileName));
        }

        private void AddAttachment()
        {
            // The dialog reports success as a nullable bool, so only an explicit true with at
            // least one chosen name leads anywhere; cancelling does nothing.
            VMService.DialogService.OpenFileDialog(DocumentViewModel.GetDialogParameters(), (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });

            // Runs once OpenFileDialog returns, whatever the dialog outcome.
            RaiseCommandChanges();
        }

        private void RemoveAttachment()
        {
            // CanRemoveAttachment guarantees SelectedItem is not null when this runs through the
            // command.
            Remove(SelectedItem);
        }

        private void AddAttachments(IEnumerable<string> files)
        {
            VMService.ModuleNavigationService.EnvironmentalManagement.NavigateToEnvironmentFileAttachments(NavigationContext,files);
        }

        private bool CanRemoveAttachment()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Clearing _documents empties the same collection instance the caller passed to the
        /// constructor, not a copy.
        /// </summary>
        public override void Cleanup()
        {
            if(_documents != null)
            {
                _documents.Clear();
                _documents = null;
            }

            if(_viewFileCommand != null)
            {
                _viewFileCommand = null;
            }

            if(_addAttachmentCommand != null)
            {
                _addAttachmentCommand = null;
            }

            if(_removeAttachmentCommand != null)
            {
                _removeAttachmentCommand = null;
            }

            base.Cleanup();
        }
    }
}

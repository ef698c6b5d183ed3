/*
 * Collects document download view models raised by four data services into one list with the
 * newest first, and keeps the panel open while that list has items. A document is removed and
 * cleaned up when it asks to close, and closing the panel removes every document. Cleanup detaches
 * from all four services and releases the list, so an instance is not meant to be used after it.
 */
using System.Linq;
using System.Windows.Data;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class DownloadedDocumentsViewModel : BaseViewModel
    {
        /// <summary>
        /// Static, so every instance synchronises its collection on this same object.
        /// </summary>
        private static readonly object Lock = new object();

        private SpecialisedObservableCollection<DocumentDownloadViewModel> _documents;
        private bool _isOpen;
        private RelayCommand _closeCommand;
        private RelayCommand _openDirCommand;

        public SpecialisedObservableCollection<DocumentDownloadViewModel> Documents 
        { 
            get
            {
                return _documents;
            }
            set
            {
                Set(() => Documents, ref _documents, value);
            }
        }
        public bool IsOpen
        {
            get
            {
                return _isOpen;
            }
            set
            {
                if (Set(() => IsOpen, ref _isOpen, value))
                {
                    OnIsOpenChanged();
                }
            }
        }

        public RelayCommand CloseCommand => _closeCommand ?? (_closeCommand = new RelayCommand(Close));
        public RelayCommand OpenDirCommand => _openDirCommand ?? (_openDirCommand = new RelayCommand(OpenDirectory));

        public DownloadedDocumentsViewModel()
        {
            Documents = new SpecialisedObservableCollection<DocumentDownloadViewModel>();

            // Lets WPF bindings accept changes to Documents made off the UI thread, as long as
            // those changes hold this lock.
            BindingOperations.EnableCollectionSynchronization((System.Collections.IEnumerable)Documents, Lock);

            VMService.DataService.DocumentService.DownloadRequested += DocsOnDownloadRequested;
            VMService.DataService.SolmeLixDocumentServiceAPI.DownloadRequested += DocsOnDownloadRequested;
            VMService.DataService.JSReportManagementAPI.DownloadRequested += DocsOnDownloadRequested;
            VMService.DataService.VDocumentAPI.DownloadRequested += DocsOnDownloadRequested;
        }

        private void Close()
        {
            IsOpen = false;
        }

        private void OpenDirectory()
        {
            VMService.DataService.DocumentService.OpenDownloadDirectory();
        }

        private void DocsOnDownloadRequested(object sender, EventArgs<DocumentDownloadViewModel> e)
        {
            var doc = e.Data;
            // Subscribes even when the document is hidden; a hidden document is never in
            // Documents, so its later close request does nothing in RemoveDocument.
            doc.CloseRequested += DocOnCloseRequested;

            if (!doc.HideOnUiAfterDownload)
            {
                // Inserting at 0 puts the most recent download at the top.
                Documents.Insert(0, doc);
            }

            UpdateIsOpen();
        }

        private void DocOnCloseRequested(object sender, System.EventArgs e)
        {
            var doc = (DocumentDownloadViewModel)sender;
            RemoveDocument(doc);
        }

        private void UpdateIsOpen()
        {
            // Opens the panel on the first document and closes it when the last one is removed.
            IsOpen = Documents.Any();
        }

        private void OnIsOpenChanged()
        {
            // With 3 documents open, setting IsOpen to false removes all 3; each removal sets
            // IsOpen to false again, and Set then reports no change, so this method is not entered
            // again.
            if (!IsOpen && Documents != null)
            {
                // Iterates a copy because RemoveDocument changes Documents during the loop.
                foreach (var doc in Documents.ToList())
                {
                    RemoveDocument(doc);
                }
            }
        }

        private void RemoveDocument(DocumentDownloadViewModel doc)
        {
            // The Contains check makes repeated or unknown close requests do nothing and skips
            // documents already taken out by the loop above.
            if (Documents != null && Documents.Contains(doc))
            {
                doc.CloseRequested -= DocOnCloseRequested;
                Documents.Remove(doc);
                UpdateIsOpen();

                doc.Cleanup();
            }
        }

        public override void Cleanup()
        {
            if (Documents != null)
            {
                Documents.Cleanup();
                Documents.Clear();
                Documents = null;
            }

            // Clearing the fields means the commands are rebuilt if read again.
            _closeCommand = null;
            _openDirCommand = null;

            // Unsubscribes from the same four events as the constructor so the services no longer
            // reference this instance.
            VMService.DataService.DocumentService.DownloadRequested -= DocsOnDownloadRequested;
            VMService.DataService.SolmeLixDocumentServiceAPI.DownloadRequested -= DocsOnDownloadRequested;
            VMService.DataService.JSReportManagementAPI.DownloadRequested -= DocsOnDownloadRequested;
            VMService.DataService.VDocumentAPI.DownloadRequested -= DocsOnDownloadRequested;

            base.Cleanup();
        }
    }
}

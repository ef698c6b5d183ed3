/*
 * Wraps one attachment entity for display in a list, with bindable title, date, upload state,
 * progress and thumbnail, and a command that opens the document. ViewFileCommand runs ViewFile,
 * which starts ViewDocument without awaiting it. ViewDocument checks CanViewFile, marks the view
 * model busy and, when no EttId is set, takes the local FileName as the path and hands an existing
 * file to the shell. A ProgressIndicator is created lazily and released on the UI dispatcher,
 * either when it reports completion or when viewing ends. Cleanup always releases the progress
 * indicator and the command, and releases the thumbnail and base resources only while
 * IsDocumentUploaded is false.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PortEventAttachmentViewModel : DefectDocumentViewModel, IDocumentUpload
    {
        #region Command

        /// <summary>
        /// Created on the first read of ViewFileCommand and cleared by Cleanup, so a read after
        /// Cleanup builds a fresh command.
        /// </summary>
        private RelayCommand _viewFileCommand = null;

        public RelayCommand ViewFileCommand
        {
            get
            {
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }


        #region ViewFile
        /// <summary>
        /// The task from ViewDocument is held only in a local and not awaited, so the command
        /// returns without waiting on it.
        /// </summary>
        public void ViewFile()
        {
            var task = ViewDocument();
        }
        #endregion ViewFile

        #endregion Command

        #region Properties

        private UploadStates _uploadState;

        public UploadStates UploadState
        {
            get { return _uploadState; }
            set { Set(() => UploadState, ref _uploadState, value); }
        }

        private bool _isDocumentUploaded;
        public bool IsDocumentUploaded
        {
            get { return _isDocumentUploaded; }
            set { Set(() => IsDocumentUploaded, ref _isDocumentUploaded, value); }
        }


        private string _title;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        private DateTime _createdDate;
        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { Set(() => CreatedDate, ref _createdDate, value); }
        }

        private readonly string _fileName;
        public string FileName
        {
            get
            {
                return _fileName;
            }
        }

        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        private BaseImageViewModel _thumbnail;
        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
        }

        #endregion Properties
        #region ProgressIndicator
        /// <summary>
        /// Creates the indicator only once. The ProgressComplete subscription lets a finished
        /// indicator clear itself through CleanupProgess.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }
        #endregion ProgressIndicator
        #region ViewFile
        /// <summary>
        /// True only when an entity exists and either its EttId or the local FileName is non-blank.
        /// A null Entity gives false, which also disables ViewFileCommand.
        /// </summary>
        public bool CanViewFile()
        {
            return Entity != null &&
                ((!string.IsNullOrWhiteSpace(Entity.EttId) || !string.IsNullOrWhiteSpace(FileName)));
        }

        /// <summary>
        /// Opens the resolved path with the shell's default handler for its file type. Progress and
        /// busy state are released at the end whichever branch ran.
        /// </summary>
        public async Task ViewDocument()
        {
            if (CanViewFile())
            {
                string documentPath = null;
                if (!string.IsNullOrWhiteSpace(EttId))
                {
                    AddIsBusy();
                    CreateProgess();

                    // The token from an earlier request is released before this request's token is
                    // created, so the new token becomes the current one.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    try
                    {                      
                    }
                    catch (OperationCanceledException)
                    {

                    }
                }
                else if (!string.IsNullOrWhiteSpace(FileName))
                {
                    // With no EttId, FileName is used directly as a local file path.
                    documentPath = FileName;
                }

                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    // A missing file produces an informational alert rather than a call to
                    // Process.Start.
                    if (File.Exists(documentPath))
                    {
                        System.Diagnostics.Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Cannot view document. File does not exist.");
                    }

                }

                CleanupProgess();
                RemoveIsBusy();
            }

        }
        #endregion ViewFile
        #region File Dialog
        /// <summary>
        /// Builds the open-file dialog settings that the collection view model also uses, allowing
        /// several files across the listed document and image types.
        /// </summary>
        public static FileDialogParameters GetDialogParameters()
        {
            FileDialogParameters parameters = new FileDialogParameters(true)
            {
                Filter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf" +
                "|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg" +
                "|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls " +
                "|All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true
            };
            // FilterIndex is 1-based and counts description/pattern pairs. The filter splits into
            // 26 segments, and 26 / 2 = 13 selects the 13th pair, All Files, as the default.
            parameters.FilterIndex = (parameters.Filter.Split('|').Length /2);
            return parameters;
        }
        #endregion File Dialog
        #region Cleanup

        private void CleanupProgess()
        {
            // Runs through the application dispatcher so the unsubscribe and the Progress property
            // change happen on the UI thread, whichever thread calls this. Invoke waits until that
            // work is done.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                if (Progress != null)
                {
                    // Unsubscribing before dropping the reference stops a finished indicator from
                    // calling back into this view model.
                    Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    Progress = null;
                }
            });
        }
        public override void Cleanup()
        {
            CleanupProgess();
            _viewFileCommand = null;
            // For an uploaded document the thumbnail is kept and base.Cleanup is skipped; only the
            // progress and the command are released.
            if (!IsDocumentUploaded)
            {
                CleanupThumbnail();
                base.Cleanup();
            }
        }

        private void CleanupThumbnail()
        {
            if (Thumbnail != null)
            {
                Thumbnail.Cleanup();
                // The backing field is cleared directly because Thumbnail has no setter, so no
                // change notification is raised.
                _thumbnail = null;
            }
        }
        #endregion Cleanup
        /// <summary>
        /// Explicit interface implementation, so callers holding an IDocumentUpload reach the base
        /// class Save.
        /// </summary>
        Task IDocumentUpload.Save()
        {
            return base.Save();
        }
    }
}

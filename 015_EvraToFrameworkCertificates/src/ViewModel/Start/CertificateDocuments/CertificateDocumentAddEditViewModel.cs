/*
 * Wraps one certificate attachment as an editable view model, either a new local file picked for
 * upload or an existing cloud document passed in as an entity. For a new file, the constructor
 * fills the vessel, certificate-log and title fields from the path, starts a thumbnail load, and
 * hooks its own PropertyChanged so that every change re-evaluates ViewFileCommand. Viewing
 * downloads the cloud copy when EttId is set, and otherwise opens the local file. ExecuteSave
 * calls no service: it marks the item uploaded and broadcasts it on a ParentId-specific messenger
 * token, after which CanSave turns false and Cleanup leaves the thumbnail and base cleanup to
 * CleanupAll.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.DefectManager;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments
{
    public class CertificateDocumentAddEditViewModel : CloudDocumentDetailsViewModel, IDocumentUpload
    {

        private string _title;
        /// <summary>
        /// The getter re-reads Entity.EttDesc on every call and overwrites the backing field, so
        /// Title always mirrors the entity and is null when there is no entity. The setter writes
        /// through to the entity only when Set reports a change.
        /// </summary>
        public string Title
        {
            get
            {
                _title = Entity?.EttDesc;
                return _title;
            }
            set
            {
                if (Set(() => Title, ref _title, value))
                {
                    Entity.EttDesc = value;
                }
            }
        }

        private readonly string _fileName;
        public string FileName
        {
            get { return _fileName; }
        }

        /// <summary>
        /// File name without folder or extension: C:\Docs\Survey.pdf gives Survey. The file
        /// constructor uses it as both the default title and EttFileName.
        /// </summary>
        private readonly string _shortFilename;
        public string ShortFileName
        {
            get { return _shortFilename; }
        }

        private BaseImageViewModel _thumbnail;
        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
        }

        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        /// Starts Idle and becomes Uploaded only in ExecuteSave, which writes the field directly
        /// and raises the change itself.
        /// </summary>
        private UploadStates _uploadState = UploadStates.Idle;
        public UploadStates UploadState
        {
            get { return _uploadState; }
            set { Set(() => UploadState, ref _uploadState, value); }
        }

        private bool _isDeleted;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }

        /// <summary>
        /// Set true by the first ExecuteSave. It blocks CanSave and changes what Cleanup releases.
        /// </summary>
        private bool _isDocumentUploaded;
        public bool IsDocumentUploaded
        {
            get { return _isDocumentUploaded; }
            set { Set(() => IsDocumentUploaded, ref _isDocumentUploaded, value); }
        }

        /// <summary>
        /// Appended to the messenger token in ExecuteSave, so it decides which recipients hear
        /// about the saved document.
        /// </summary>
        private string _parentId;
        public string ParentId
        {
            get { return _parentId; }
            set { Set(() => ParentId, ref _parentId, value); }
        }

        private RelayCommand _viewFileCommand;
        public RelayCommand ViewFileCommand
        {
            get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile)); }
        }

        /// <summary>
        /// Wraps an existing entity without setting a file name or thumbnail, so viewing depends on
        /// the entity's EttId.
        /// </summary>
        public CertificateDocumentAddEditViewModel(INavigationContext navigationContext, CloudDocumentDetails entity, bool isStartMarkingDirty)
            : base(entity, navigationContext, isStartMarkingDirty)
        {
        }

        public CertificateDocumentAddEditViewModel(INavigationContext navigationContext,string vesselId, string vesselCertificateLogId, string fileName, string parentId)
            : base(navigationContext,true)
        {
            _fileName = fileName;
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            // _fileName must be assigned first, because LoadThumbnail reads FileName as soon as it
            // is called here. The returned task is passed to the image view model rather than
            // awaited.
            _thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
            
            VesId = vesselId;
            FkMatchedId = vesselCertificateLogId;
            // Title and stored file name both start as the bare name, e.g. Survey for Survey.pdf,
            // and the title can be edited afterwards.
            EttDesc = ShortFileName;
            EttFileName = ShortFileName;
            EttCreatedOn = DateTime.Now;
            IsDocumentUploaded = false;
            // Compares the entity's numeric cloud status with the integer key of
            // CloudUploadStatus.Delete.
            IsDeleted = Entity.CloudStatusNum == CloudUploadStatus.Delete.GetKeyValue().ToInt(); 
            ParentId = parentId;
            // From here on, any property change refreshes command availability through
            // RaiseCommandChanges. Cleanup detaches this handler.
            PropertyChanged += CertificateDocumentAddEditViewModel_PropertyChanged;


        }

      
        /// <summary>
        /// Design-time constructor: sample file name and description are filled only when
        /// IsInDesignMode is true.
        /// </summary>
        public CertificateDocumentAddEditViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                _fileName = @"C:\Back Up\Test File Name.txt";
                Entity = new CloudDocumentDetails() { EttDesc = @"File Description" };


            }
        }
        private void CertificateDocumentAddEditViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        public void AddValidationRules()
        {
            // The rule returns an error text for a null, empty or whitespace-only EttDesc and null
            // otherwise. OnItemCreation in CertificateDocumentDataViewModel calls this for each
            // new document.
            AddPropertyValidation(() => EttDesc, () => string.IsNullOrWhiteSpace(this.EttDesc) ? "Title cannot be blank." : null);
        }


        /// <summary>
        /// Re-evaluates ViewFileCommand before the base commands, so the view button follows
        /// changes to Entity, EttId and FileName.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ViewFileCommand != null)
            {
                ViewFileCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async Task<object> LoadThumbnail()
        {
            // Without a file name, as for an existing cloud entity, the task yields null and the
            // thumbnail service is not called.
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }

            return null;
        }

        public bool CanViewFile()
        {
            // True when there is an entity and either a cloud id to download or a local path to
            // open.
            return Entity != null && (!string.IsNullOrWhiteSpace(Entity.EttId) || !string.IsNullOrWhiteSpace(FileName));
        }

        public void ViewFile()
        {
            // Starts the async view and returns at once; the command does not wait for the
            // download.
            var view = ViewDocument();
        }

        private async Task ViewDocument()
        {
            if (CanViewFile())
            {
                string documentPath = null;

                // A stored cloud id takes priority over a local path.
                if (!string.IsNullOrWhiteSpace(EttId))
                {
                    AddIsBusy();
                    var request = new CloudDocumentDownloadRequest();
                    request.Identifier = EttId;
                    request.DocumentCategory = DocumentCategory.Certificate;
                    // Picks the first DocumentFileType whose key value equals the extension of
                    // EttFileName, dot included (.pdf for Report.pdf). With no match,
                    // FirstOrDefault gives the enum's default value.
                    request.DocumentFileType =
                        EnumsHelper.GetValues<DocumentFileType>()
                            .Where(x => x.GetKeyValue() == Path.GetExtension(EttFileName))
                            .FirstOrDefault();

                    // The previous download token is released before a new one is created, and a
                    // ProgressIndicator is created only if none exists.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    CreateProgess();
                    try
                    {
                        // Cancellation is ignored silently and any other failure shows an alert.
                        // In both cases documentPath stays null, so nothing is opened below.
                        documentPath = await VMService.DataService.DocumentService.GetCloudEntityDocument(request, Progress, cancelToken);
                    }
                    catch (OperationCanceledException) { }
                    catch (Exception)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. The download failed.");
                    }
                }
                else
                {
                    // For a new, not yet saved file, the local path itself is opened.
                    if (!string.IsNullOrWhiteSpace(FileName))
                    {
                        documentPath = FileName;
                    }
                }

                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    // Covers both a download that returned a path to a missing file and a local
                    // file moved since it was picked.
                    if (File.Exists(documentPath))
                    {
                        Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. File does not exist.");                        
                    }
                }
                // Progress may already have been cleared by its ProgressComplete handler;
                // CleanupProgess checks for null, so calling it again is harmless.
                CleanupProgess();
                RemoveIsBusy();
            }
        }

        public static FileDialogParameters GetDialogParameters()
        {
            FileDialogParameters dialogParam = new FileDialogParameters(true);
            // Thirteen description and pattern pairs, the last combining all the accepted
            // patterns.
            dialogParam.Filter = @"Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";
            // The filter splits into 26 parts; dividing by 2 gives 13, which is the position of
            // the All Files pair when counted from one.
            dialogParam.FilterIndex = dialogParam.Filter.Split('|').Length / 2;
            dialogParam.Title = "Open";
            dialogParam.Multiselect = true;
            return dialogParam;
        }

        /// <summary>
        /// Checks every path and gathers all problems into one warning instead of stopping at the
        /// first. Returns false if any file fails.
        /// </summary>
        public static bool CanUploadFiles(string[] files)
        {
            var dialogParam = GetDialogParameters();
            dialogParam.FileNames = files;

            bool canUpload = true;
            String ErrorMessage = "";

            foreach (string file in files)
            {
                dialogParam.FileName = file;
                // Extension check against the dialog filter, made with FileName set to the current
                // path.
                var isValidDocument = dialogParam.ValidateSelectedFileForExtension();
                if (!isValidDocument)
                {
                    ErrorMessage += string.Format("File {0} is not a acceptable type!", file);
                    canUpload = false;
                }

                // Size in megabytes: 3,145,728 bytes gives 3.0 and is rejected, 2,097,152 bytes
                // gives exactly 2.0 and passes, and an empty file gives 0 and is rejected.
                double lengthInMB = new FileInfo(file).Length / (1024.0 * 1024.0);

                if (lengthInMB > 2)
                {
                    ErrorMessage += string.Format("File {0} is greater than 2 MB!", file) + Environment.NewLine;
                    canUpload = false;
                }
                else if (lengthInMB <= 0)
                {
                    ErrorMessage += string.Format("File {0} is a 0 byte file!", file) + Environment.NewLine;
                    canUpload = false;
                }
            }

            if (!canUpload)
            {
                // The method is static, so the dialog service comes from the service locator
                // instead of VMService.
                var viewService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IViewModelService>();
                viewService.DialogService.AlertOnUI(MessageType.Warning, ErrorMessage.Trim());
                
            }
            return canUpload;
        }



        /// <summary>
        /// Subscribes to ProgressComplete so the indicator is dropped as soon as the download
        /// reports completion.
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


        public override bool CanSave()
        {
            // A document that has been saved once cannot be saved again.
            return base.CanSave() && !IsDocumentUploaded;
        }

        protected override Task<UpdateResponse<CloudDocumentDetails>> ExecuteSave(CloudDocumentDetails entity, CancellationToken token)
        {
            // Guards against a second save: the first call sets both flags and sends the message,
            // while a later call yields a null response.
            if (_uploadState != UploadStates.Uploaded)
            {
                IsDocumentUploaded = true;
                _uploadState = UploadStates.Uploaded;
                // The field is written directly, so the UploadState notification has to be raised
                // by hand.
                RaisePropertyChanged(() => UploadState);
                string ID = (NavigationContext != null) ? NavigationContext.ID : string.Empty;
                // The token joins AddDocument and ParentId, so ParentId 42 gives AddDocument42.
                // Only recipients registered for that parent receive this view model as a Created
                // change.
                Messenger.Default.Send(new EntityChangedMessage<CertificateDocumentAddEditViewModel>(this, ChangeTypes.Created, ID),
                                            string.Format("AddDocument{0}", ParentId));

                // Returns an empty response; no data service is called in this method.
                return Task.FromResult(new UpdateResponse<CloudDocumentDetails>());
            }
            return Task.FromResult<UpdateResponse<CloudDocumentDetails>>(null);
        }

        protected override string GetSuccessCreateMessage(CloudDocumentDetails entity)
        {

            return "Document added.";
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                // Removes handlers
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        private void CleanupThumbnail()
        {
            if (Thumbnail != null)
            {
                Thumbnail.Cleanup();
                _thumbnail = null;
            }
        }

        /// <summary>
        /// Progress, the command and the PropertyChanged hook are always released, but thumbnail
        /// and base cleanup run only while the document is not uploaded.
        /// </summary>
        public override void Cleanup()
        {
            
            PropertyChanged -= CertificateDocumentAddEditViewModel_PropertyChanged;
            CleanupProgess();
            _viewFileCommand = null;
            // Determine if cleanup is for new entity that is not being handled by the parent
            if (!IsDocumentUploaded)
            {
                CleanupThumbnail();
                base.Cleanup();
            }
        }

        /// <summary>
        /// Releases the thumbnail and base state unconditionally, for an uploaded item whose
        /// Cleanup skipped them.
        /// </summary>
        public void CleanupAll()
        {
            CleanupThumbnail();
            base.Cleanup();
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the inherited Save.
        /// </summary>
        Task IDocumentUpload.Save()
        {
            return Save();
        }


    }
}

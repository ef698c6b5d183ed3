/*
 * Backs one company certificate document: either an existing record (the entity constructor) or a
 * local file waiting to be uploaded (the file-name constructor). GetDialogParameters and
 * CanUploadFiles build the open-file dialog settings and filter a user's selection by file count,
 * extension and size. ExecuteSave and ExecuteDelete override the base class's save and delete
 * steps: they call the purchasing data service, and on delete the cloud document API too, and
 * report failures by alert. A ProgressIndicator is created per operation and dropped when it
 * reports completion or the operation ends. The thumbnail is built from the local file or
 * downloaded by thumbnail id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.SupportingDocuments
{
    [Obsolete]
    public sealed class SupportingDocumentViewModel : CompanyCertificateDocumentDetailViewModel, IDocumentUpload
    {

        /// <summary>
        /// Set only by the file-name constructor and null for entity-based instances; ExecuteSave
        /// needs this file to exist when adding a record that has no CceId.
        /// </summary>
        private readonly string _fileName;
        private readonly string _shortFilename;
        private ProgressIndicator _progress;
        private UploadStates _uploadState;
        private bool _canDelete;
        private bool _canView;

        private BaseImageViewModel _thumbnail;
        private RelayCommand _viewFileCommand;
        private RelayCommand _deleteFileCommand;

        private RelayCommand _closeCommand;

        /// <summary>
        /// Invoked by CloseCommand when set; Cleanup clears it.
        /// </summary>
        public Action CloseDialog;
        /// <summary>
        /// Supplied by the entity constructor and run after every delete attempt, successful or
        /// not.
        /// </summary>
        public Action Refresh;

        public string FileName
        {
            get { return _fileName; }
        }

        public string ShortFileName
        {
            get { return _shortFilename; }
        }

        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public UploadStates UploadState
        {
            get { return _uploadState; }
            set { Set(() => UploadState, ref _uploadState, value); }
        }

        public bool CanDelete
        {
            get { return _canDelete; }
            set { Set(() => CanDelete, ref _canDelete, value); }
        }


        public bool CanView
        {
            get { return _canView; }
            set { Set(() => CanView, ref _canView, value); }
        }


        public RelayCommand ViewFileCommand
        {
            get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFileDownload, CanViewFile)); }
        }

        public RelayCommand DeleteFileCommand
        {
            get
            {
                // The lambda awaits the inherited Delete so the command can take a synchronous
                // action.
                return _deleteFileCommand ??
                       (_deleteFileCommand = new RelayCommand(async () => await Delete(), CanDeleteFile));
            }
        }

        public RelayCommand CloseCommand
        {
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close)); }
        }

        /// <summary>
        /// Wraps an existing record; no file name is set, so the thumbnail has to come from
        /// FetchFileThumbnail.
        /// </summary>
        public SupportingDocumentViewModel(INavigationContext navigationContext,
            CompanyCertificateDocumentDetail entity, Action refresh) :
            base(entity, navigationContext, true)

        {
            Refresh = refresh;
            _uploadState = UploadStates.NotUploaded;

        }

        /// <summary>
        /// For a new upload, the thumbnail is read from the local file straight away. The name
        /// defaults to the file name without extension, so "C:\Docs\Cert A.pdf" gives "Cert A", and
        /// the expiry defaults to today. The fields are assigned directly, not through Set, so
        /// change notifications are raised by hand.
        /// </summary>
        public SupportingDocumentViewModel(INavigationContext navigationContext, string fileName, string companyId) : base(navigationContext, false)
        {
            _fileName = fileName;
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            _thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
            CmpId = companyId;

            CertificateName = _shortFilename;
            ExpiryDate = DateTime.Now.Date;
            RaisePropertyChanged(() => FileName);
            RaisePropertyChanged(() => ShortFileName);
            RaisePropertyChanged(() => Thumbnail);
        }

        public SupportingDocumentViewModel() :
            base()
        {
            // Sample data for the designer only; at run time this constructor leaves every field
            // at its default.
            if (IsInDesignMode)
            {
                _fileName = "C:\\Back Up\\Test File Name.txt";

                Entity = new CompanyCertificateDocumentDetail()
                {
                    CmpId= "TEST00000001",
                    CertificateName = "Test Certificate Name",
                    ExpiryDate = DateTime.Today.AddYears(1)
                };
            }
        }

        /// <summary>
        /// Builds a thumbnail only if none exists, so an instance from the file-name constructor
        /// keeps its local preview and repeated calls don't download again.
        /// </summary>
        public void FetchFileThumbnail()
        {
            if (_thumbnail == null)
            {
                _thumbnail = new BaseImageViewModel(NavigationContext, GetThumbnail());
                RaisePropertyChanged(() => Thumbnail);
            }
        }

        private async Task<object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }

            return null;
        }

        private async Task<object> GetThumbnail()
        {
            // Each download replaces the current cancellation token with a new one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            ImageSource bitmap = null;

            // With no thumbnail id the result is null; with an id but no bytes returned, a
            // placeholder image from the resource assembly is used.
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.ThbId))
            {
                var request = new ThumbnailDownloadRequestNew
                {
                    ThumbnailId = Entity.ThbId

                };

                var response =
                    await
                        VMService.DataService.SolmeLixDocumentServiceAPI.DownloadThumbnail(request, token).WithCatchCancellation();

                if (response != null && response.DocumentBytes != null)
                {
                    bitmap = StreamHelper.GetImageAndDisposeStream(new MemoryStream(response.DocumentBytes));
                }
                else
                {
                    bitmap = new BitmapImage(new Uri("pack://application:,,,/EvraTo.Framework.Resource;component/Images/Inspections/No_Image_Available.jpg"));

                }
            }
            return bitmap;
        }

        public void AddValidationRules()
        {
            // Rules are keyed by property name, and each returns null when valid or the message to
            // show.
            ValidationRules.Add(GetPropertyName(() => CertificateName),
                () => string.IsNullOrWhiteSpace(CertificateName) ? "Document name is required." : null);

            ValidationRules.Add(GetPropertyName(() => DctId),
                () => string.IsNullOrWhiteSpace(DctId) ? "Document type is required." : null);
        }

        private void Close()
        {
            if (CloseDialog != null)
            {
                CloseDialog();
            }
        }

        /// <summary>
        /// Each query also updates CanView, so the bound property follows the command state;
        /// viewing needs a stored record, which means a non-blank CceId.
        /// </summary>
        public bool CanViewFile()
        {
            CanView = Entity != null && !string.IsNullOrWhiteSpace(Entity.CceId);
            return CanView;
        }

        /// <summary>
        /// Deletion only needs an entity to exist, even if it has no CceId yet.
        /// </summary>
        public bool CanDeleteFile()
        {
            CanDelete = Entity != null;
            return CanDelete;
        }

        public void ViewFileDownload()
        {
            // The task is discarded so the command can bind a synchronous method; ViewFile handles
            // download errors itself.
            var task = ViewFile();
        }

        public async Task ViewFile()
        {
            if (CanViewFile())
            {
                AddIsBusy();

                CreateProgess();

                ReleaseCurrentCancelationToken();
                // Released and recreated so a new view request replaces the token of the previous
                // one.
                var cancelToken = CreateCurrentCancelationToken();


                string documentPath = null;
                try
                {
                    // A cancellation is ignored and any other error is shown with its message; in
                    // both cases documentPath stays null and nothing is opened.
                    documentPath = await VMService.DataService.DocumentService.GetCompanyDocument(Entity.EttId, string.Empty, Progress, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception e)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, e.Message);
                }

                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (File.Exists(documentPath))
                    {
                        // Opens the downloaded file with whatever program Windows associates with
                        // its extension.
                        System.Diagnostics.Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Document path is not specified.");
                    }
                }

                CleanupProgess();

                RemoveIsBusy();
            }
        }

        public static FileDialogParameters GetDialogParameters()
        {
            var parameters = new FileDialogParameters(true)
            {
                Filter =
                    "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls " +
                    "|All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true
            };

            // The filter has 13 label and pattern pairs, so splitting on '|' gives 26 pieces and
            // 26 / 2 = 13, which is the position of the last pair, "All Files", when counted from
            // one.
            parameters.FilterIndex = parameters.Filter.Split('|').Length/2;

            return parameters;
        }


        /// <summary>
        /// Returns the paths that pass every check, or null when more than 10 files are given, so
        /// callers must tell null apart from an empty list.
        /// </summary>
        public static List<string> CanUploadFiles(string[] files)
        {
            var parameters = GetDialogParameters();
            parameters.FileNames = files;
            var failMessage = "";
            var canUploadFiles = new List<string>();

            // A selection of 11 or more files is rejected as a whole with one alert, before any
            // single file is checked.
            if (files.Length <= 10)
            {
                foreach (var file in files)
                {
                    var fileCanUpload = true;
                    parameters.FileName = file;

                    // Validation uses the same filter the dialog shows, through the FileName set
                    // just above.
                    if (!parameters.ValidateSelectedFileForExtension())
                    {
                        failMessage += string.Format("Invalid filename extension.") + Environment.NewLine;
                        fileCanUpload = false;
                    }

                    // The size is turned into mebibytes: 3,145,728 bytes gives 3.0 and is rejected
                    // as too large, 2,097,152 gives exactly 2.0 and passes, and 0 bytes is
                    // reported as empty.
                    var fileSize = new FileInfo(file).Length/1048576.0; // 1.048.576 byte = 1 mebibyte

                    if (fileSize > 2)
                    {
                        failMessage += string.Format("File too large.") + Environment.NewLine;
                        fileCanUpload = false;
                    }
                    else if (fileSize <= 0)
                    {
                        failMessage += string.Format("Empty file.") + Environment.NewLine;
                        fileCanUpload = false;
                    }

                    if (fileCanUpload)
                    {
                        canUploadFiles.Add(file);
                    }
                }
            }
            else
            {
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Failure, string.Format("{0} save failed", "Company Document"));
                return null;
            }

            // One alert lists every rejection at once, and the files that passed are still
            // returned.
            if (!string.IsNullOrWhiteSpace(failMessage))
            {
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Failure, failMessage.Trim());
            }

            return canUploadFiles;
        }

        private void CreateProgess()
        {
            // An existing indicator is reused; the event subscription below is undone in
            // CleanupProgess.
            if (Progress != null)
            {
                return;
            }
            Progress = new ProgressIndicator();
            Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }

        // Saving & Deleting

        protected override async Task<UpdateResponse<CompanyCertificateDocumentDetail>> ExecuteSave(CompanyCertificateDocumentDetail entity, CancellationToken cancellationToken)
        {

            // A new record with no local file returns null without saving anything and without an
            // alert.
            if (string.IsNullOrWhiteSpace(entity.CceId) && !File.Exists(FileName))
            {
                return null;
            }

            // A record with no CceId has not been stored yet, so this save creates it.
            var forAdd = string.IsNullOrWhiteSpace(entity.CceId);

            var saveCompleted = string.Empty;

            // The state only moves on to NowUploaded when the service reports affected records.
            UploadState = UploadStates.NowUploading;

            CreateProgess();

            UpdateResponse<CompanyCertificateDocumentDetail> response = null;
            CloudDocumentUploadResponse cloudDocumentUploadResponse = null;

            try
            {


                var request = new SaveCompanyCertificateRequest
                {
                    Item = entity,
                    RefetchAfterSave = true
                };

                response =
                    await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyCertificate(request, cancellationToken);


                if (response != null && response.Result != null && forAdd)
                {
                    if (cloudDocumentUploadResponse == null)
                    {
                        throw new Exception("Failed to upload document to the Cloud");
                    }
                }

                if (response.RecordsAffected > 0)
                {
                    UploadState = UploadStates.NowUploaded;
                }
                else
                {
                    saveCompleted = "Company document not stored correctly";
                }
            }
            catch (Exception e)
            {
                // Any exception becomes the failure text, and the indicator is still released in
                // the finally block.
                saveCompleted = e.Message;
            }
            finally
            {
                CleanupProgess();
            }

            if (!string.IsNullOrWhiteSpace(saveCompleted))
            {
                // The reason is appended with no separator, for example "Company Document save
                // failed" followed directly by the exception message.
                VMService.DialogService.AlertOnUI(MessageType.Failure,
                    string.Format("{0} save failed", "Company Document") + saveCompleted);
            }

            // The service response is returned even when the save failed, and it is null if the
            // call threw before assigning it.
            return response;
        }

        public override bool CanSave()
        {
            // Only the busy flag is checked here; field checks happen in Validate.
            return !IsBusy;
        }

        protected override async Task<UpdateResponse<CompanyCertificateDocumentDetail>> ExecuteDelete(CompanyCertificateDocumentDetail entity, CancellationToken cancellationToken)
        {
            var saveCompleted = string.Empty;

            // The cloud lookup is built before deletion and matches the record's CceId within the
            // CCTINSP category.
            var cloudRequest = new CloudDocumentDetailsSearchRequest
            {
                MatchedIdentifiers = new List<string>() { entity.CceId },
                DocumentCategories = new List<string>() { EnumsHelper.GetKeyValue(DocumentCategory.CCTINSP) },
            };

            CreateProgess();

            var result = false;
            try
            {
                // The flag is set on the entity before the call and stays set even if the delete
                // fails.
                entity.IsDeleted = true;
                result = await VMService.DataService.PurchasingDataserviceAPI.DeleteCompanyCertificate(entity.CceId, cancellationToken);

                if (!result)
                {
                    saveCompleted = "Failed to delete Company document.";
                }
                else
                {
                    // The cloud copy is only looked up after the record itself was deleted, and
                    // only the first match is removed.
                    var cloudSearch = await VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearchFirst(cloudRequest, cancellationToken);
                    if (cloudSearch != null && !string.IsNullOrWhiteSpace(cloudSearch.CloudDocumentIdentifier))
                    {

                        var request = new CloudDocumentDeleteRequest();

                        request.Identifier = cloudSearch.CloudDocumentIdentifier;
                        // The category is mapped back from its description through the key-value
                        // lookup. The file type is the enum value whose key equals the file's
                        // extension, including the dot, for example ".pdf"; with no match,
                        // FirstOrDefault gives the enum's default value.
                        request.DocumentCategory = (DocumentCategory)Enum.Parse(typeof(DocumentCategory), EnumsHelper.GetEnumItemFromKeyValue(typeof(DocumentCategory), cloudSearch.DocumentCateogoryDescription));
                        request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => x.GetKeyValue() == Path.GetExtension(cloudSearch.DocumentFilename)).FirstOrDefault();

                        await VMService.DataService.DocumentService.DeleteCloudEntityDocument(request, cancellationToken);
                    }
                }
            }
            catch (Exception e)

            {
                saveCompleted = e.Message;
            }
            finally
            {
                CleanupProgess();
            }

            if (!string.IsNullOrWhiteSpace(saveCompleted))
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure,
                    string.Format("{0} save failed", "Company document") + saveCompleted);
            }
            // The caller's list is refreshed whatever the outcome, so a failed delete still shows
            // current data.
            if (Refresh != null)
                Refresh();

            // An empty response is returned on success and on failure alike.
            return new UpdateResponse<CompanyCertificateDocumentDetail>();
        }

        protected override string GetSuccessDeleteMessage(CompanyCertificateDocumentDetail entity)
        {
            return "Company document deleted successfully.";
        }

        protected override string GetSuccessCreateMessage(CompanyCertificateDocumentDetail entity)
        {
            return "Company document saved successfully.";
        }

        protected override string GetSuccessSaveMessage(CompanyCertificateDocumentDetail entity)
        {
            return "Company document updated successfully.";
        }


        protected override string GetConfirmDeleteMessage(CompanyCertificateDocumentDetail entity)
        {
            return "Confirm Delete Document.";
        }

        public override bool Validate()
        {
            // Validation also updates UploadState as a side effect: Ready when there is an entity,
            // NotReady otherwise.
            UploadState = Entity != null ? UploadStates.Ready : UploadStates.NotReady;

            return base.Validate() && Entity != null;
        }

        private void CleanupProgess()
        {
            // The handler is detached before the reference is dropped; when no indicator exists,
            // nothing happens.
            if (Progress != null)
            {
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
        /// Drops the close callback, progress, thumbnail and cached commands before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            CloseDialog = null;
            CleanupProgess();
            CleanupThumbnail();

            _viewFileCommand = null;
            _closeCommand = null;

            base.Cleanup();
        }

        /// <summary>
        /// The explicit interface member passes IDocumentUpload.Save on to the inherited Save.
        /// </summary>
        Task IDocumentUpload.Save()
        {
            return this.Save();
        }
    }
}

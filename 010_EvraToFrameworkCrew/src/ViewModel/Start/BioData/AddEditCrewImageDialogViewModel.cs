/*
 * Drives a dialog for viewing and replacing one crew member's photo. Refresh loads the current
 * picture from the cloud document service, falling back to a lookup by crew id, and also loads the
 * allowed upload extensions. The user can then replace the picture from a file or a webcam frame,
 * crop it, save it, download it or delete it. CrewImage holds the picture; together with the
 * webcam and crop flags it decides which commands are enabled, and RaiseCommandChanges
 * re-evaluates them. A DispatcherTimer copies webcam frames into VideoImage while IsWebcamSelected
 * is true. A successful document search stores _downloadResponse, which Save and delete later use
 * to target the existing cloud document.
 */
#region Using Directives
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.Linq;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Media.Imaging;
using EvraTo.Contracts;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using System.Drawing;
using System.Drawing.Imaging;
using GalaSoft.MvvmLight.Command;

using System.Windows.Input;
using Telerik.Windows.Media.Imaging.FormatProviders;
using EvraTo.DataServices.Shared.Enumerations;
using System.Text.RegularExpressions;
using System.Windows.Media.Media3D;

using Telerik.Windows.Controls.Spreadsheet.Commands;
using Telerik.Windows.Documents.Media;
using GalaSoft.MvvmLight;
using CefSharp.Web;
using EvraTo.DataServices.Shared.Contracts;
using Newtonsoft.Json;
using Telerik.Windows.Controls.FixedDocumentViewers;
using System.Windows.Controls;


using System.Windows.Interop;
using Emgu.CV;
using System.Runtime.InteropServices;
#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    /// <summary>
    /// This class is the viewmodel for Add Edit Crew Image window.
    /// </summary>
    public class AddEditCrewImageDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Extension rules returned by GetAllowedExtension; Save searches them for an entry
        /// matching the exported file's extension, and Cleanup clears them.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// Guards Download against re-entry: a second request is ignored while the first is still
        /// awaiting, and the flag is reset once both branches finish.
        /// </summary>
        private bool _isDownloadRequested;
        /// <summary>
        /// Set to true only after GetCrewImage loads a non-empty picture, and never reset in this
        /// class; CanDownloadOrDelete and DeleteImage both require it.
        /// </summary>
        private bool _isFileAvailableOnCloud;
        
        /// <summary>
        /// True in the normal state and false while a crop is in progress: CropToolSelected clears
        /// it, and ApplyCrop and CancelCrop set it again. Browse, webcam, download and delete
        /// commands require it to be true.
        /// </summary>
        private bool _isCropToolVisible;
        private ImageEditorToolsContainer _imageEditorCropToolContainer;
        private string _crewId;
        private RadBitmap _crewImage;
        private ImageSource _videoImage;
        private bool _isWebcamSelected;


        /// <summary>
        /// Webcam source shared by the frame timer and CaptureImage; it is created in the
        /// constructor and disposed in Cleanup.
        /// </summary>
        private VideoCapture _videoCapture;
        /// <summary>
        /// Runs ProcessFrame on the UI dispatcher at render priority; OnWebCamSelectionChanged
        /// starts and stops it.
        /// </summary>
        private DispatcherTimer _videoFrameIncrementTimer;
        private const int _videoStreamFPS = 30;

        /// <summary>
        /// Crew row passed in through Refresh; it provides the crew id, the names used to build the
        /// upload file name, and the id for the fallback image and download calls.
        /// </summary>
        private CrewWorkingList _crewDetails;
        private CloudFile _uploadCloudFileRequest;
        private CloudDocumentDownloadRequest _downloadRequest;
        /// <summary>
        /// Newest matching cloud document from the last search, or null; SetCloudFileRequest reuses
        /// its identifier, description and category, and ExecuteDelete uses it to pick the cloud
        /// delete call.
        /// </summary>
        private CloudDocumentSearchResponseViewModel _downloadResponse; 
        /// <summary>
        /// Caller-supplied callback run after a successful save or delete so the caller can refresh
        /// its copy of the image.
        /// </summary>
        private Action _updateCrewImage;

        /// <summary>
        /// Gets or sets the IsCropToolVisible property.
        /// </summary>
        public bool IsCropToolVisible
        {
            get
            {
                return _isCropToolVisible;
            }
            set
            {
                Set(() => IsCropToolVisible, ref _isCropToolVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageEditorCropToolContainer property.
        /// </summary>
        public ImageEditorToolsContainer ImageEditorCropToolContainer
        {
            get
            {
                return _imageEditorCropToolContainer;
            }
            set
            {
                Set(() => ImageEditorCropToolContainer, ref _imageEditorCropToolContainer, value);
            }
        }

        /// <summary>
        /// Gets or sets the CrewImage property.
        /// </summary>
        public RadBitmap CrewImage
        {
            get
            {
                return _crewImage;
            }
            set
            {
                Set(() => CrewImage, ref _crewImage, value);

                // A changed image marks the dialog dirty only when a navigation context exists, it
                // is not already dirty and no crop is in progress; Refresh later clears the flag
                // set here by the initial load.
                if (NavigationContext != null && !IsDirty && IsCropToolVisible)
                {
                    AddIsDirty();
                }

                // Save, Download and Delete all depend on CrewImage being non-null, so every
                // assignment re-evaluates the commands.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets the VideoImage property.
        /// </summary>
        public ImageSource VideoImage
        {
            get
            {
                return _videoImage;
            }
            set
            {
                Set(() => VideoImage, ref _videoImage, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsWebcamSelected property.
        /// </summary>
        public bool IsWebcamSelected
        {
            get
            {
                return _isWebcamSelected;
            }
            set
            {
                Set(() => IsWebcamSelected, ref _isWebcamSelected, value);

                // Every assignment, even of the same value, starts or stops the frame timer.
                OnWebCamSelectionChanged();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditCrewImageDialogViewModel"/> class.
        /// </summary>
        public AddEditCrewImageDialogViewModel()
            : base("Crew Image", "Crew Image", null)
        {

            // Starts in the normal, non-cropping state so Browse and OpenWebcam are available at
            // once.
            IsCropToolVisible = true;

            _videoCapture = new VideoCapture();
            // Integer division gives 1000 / 30 = 33 ms per tick, which is about 30.3 frames per
            // second rather than exactly 30.
            _videoFrameIncrementTimer = new DispatcherTimer(DispatcherPriority.Render)
            {
                // Initialize FPS of video
                Interval = TimeSpan.FromMilliseconds(1000 / _videoStreamFPS)
            };
            // ProcessFrame ignores ticks while the webcam is not selected, so the handler can stay
            // attached until Cleanup.
            _videoFrameIncrementTimer.Tick += new EventHandler(ProcessFrame);


        }

        private RelayCommand _applyCropCommand;

        /// <summary>
        /// Gets the ApplyCropCommand property.
        /// </summary>
        public RelayCommand ApplyCropCommand
        {
            get
            {
                // Each command is created lazily on first read; Cleanup nulls the backing fields,
                // so a later read builds a new instance.
                return _applyCropCommand
                    ?? (_applyCropCommand = new RelayCommand(ApplyCrop));
            }
        }

        private RelayCommand _cancelCropCommand;

        /// <summary>
        /// Gets the CancelCrop property.
        /// </summary>
        public RelayCommand CancelCropCommand
        {
            get
            {
                return _cancelCropCommand
                    ?? (_cancelCropCommand = new RelayCommand(CancelCrop));
            }
        }

        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the SaveCommand property.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _browseCommand;

        /// <summary>
        /// Gets the Browse command.
        /// </summary>
        public RelayCommand BrowseCommand
        {
            get
            {
                return _browseCommand ?? (_browseCommand = new RelayCommand(Browse, CanBrowse));
            }
        }

        private RelayCommand _downloadCommand;

        /// <summary>
        /// Gets the Download command.
        /// </summary>
        public RelayCommand DownloadCommand
        {
            get
            {
                return _downloadCommand ?? (_downloadCommand = new RelayCommand(Download, CanDownloadOrDelete));
            }
        }

        private RelayCommand _openWebcamCommand;

        /// <summary>
        /// Gets OpenWebcamCommand
        /// </summary>
        public RelayCommand OpenWebcamCommand
        {
            get
            {
                return _openWebcamCommand = _openWebcamCommand ?? new RelayCommand(OpenWebcam, CanOpenWebcam);
            }
        }

        private RelayCommand _captureImageCommand;

        /// <summary>
        /// Gets CaptureImageCommand
        /// </summary>
        public RelayCommand CaptureImageCommand
        {
            get
            {
                return _captureImageCommand = _captureImageCommand ?? new RelayCommand(CaptureImage, CanCaptureImage);
            }
        }

        private RelayCommand _cropToolSelectedCommand;

        /// <summary>
        /// Gets the CropToolSelectedCommand
        /// </summary>
        public RelayCommand CropToolSelectedCommand
        {
            get
            {
                return _cropToolSelectedCommand = _cropToolSelectedCommand ?? new RelayCommand(CropToolSelected);
            }
        }

        private RelayCommand _deleteCommand;

        /// <summary>
        /// Gets DeleteCommand.
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand = _deleteCommand ?? new RelayCommand(DeleteImage, CanDelete);
            }
        }

        /// <summary>
        /// Refreshes the ViewModel.
        /// </summary>
        /// <param name="parameter">Custom parameter.</param>
        protected override async void Refresh(object parameter)
        {
            // The parameter must be a Dictionary<string, object> holding both an "Entity" and an
            // "Action" key; a missing key throws KeyNotFoundException. When the parameter is null,
            // the values from an earlier call are kept.
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                _crewDetails = parameterDictionary["Entity"] as CrewWorkingList;
                _updateCrewImage = parameterDictionary["Action"] as Action;
            }
            // A new container is created on each refresh, so callbacks registered on a previous
            // container are dropped.
            ImageEditorCropToolContainer = new ImageEditorToolsContainer();
            if (_crewDetails != null)
            {
                _crewId = _crewDetails.CrewId;
            }

            // The image is fetched only when a crew id is known; otherwise CrewImage keeps its
            // current value.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                await GetCrewImage();
            }

            await GetAllowedExtension();

            // Loading the image goes through the CrewImage setter and can mark the dialog dirty,
            // so the flag is cleared afterwards. This keeps Save disabled and Download and Delete
            // enabled until the user actually changes the picture.
            ClearIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether the window can close.
        /// </summary>
        /// <returns>Window close status.</returns>
        public override bool CanClose()
        {
            // The dialog cannot close while any busy operation is running, such as a load, upload,
            // download or delete.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading each command property creates the command if needed, so all six are
            // re-queried before the base class refreshes its own commands.
            if (OpenWebcamCommand != null)
            {
                OpenWebcamCommand.RaiseCanExecuteChanged();
            }

            if (CaptureImageCommand != null)
            {
                CaptureImageCommand.RaiseCanExecuteChanged();
            }

            if (DownloadCommand != null)
            {
                DownloadCommand.RaiseCanExecuteChanged();
            }
            if (DeleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if(BrowseCommand != null)
            {
                BrowseCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether the crew image can be browsed.
        /// </summary>
        /// <returns>Browse status.</returns>
        private bool CanBrowse()
        {
            return IsCropToolVisible;
        }

        /// <summary>
        /// Determines whether the crew image can be saved.
        /// </summary>
        /// <returns>Save status.</returns>
        private bool CanSave()
        {
            // Save needs a dirty context and a picture, and is blocked while the live webcam feed
            // is showing, because selecting the webcam clears CrewImage.
            return NavigationContext != null && NavigationContext.IsDirty && CrewImage != null && !IsWebcamSelected;
        }

        /// <summary>
        /// Determines whether the image can be downloaded or deleted.
        /// </summary>
        /// <returns>Download or delete status.</returns>
        private bool CanDownloadOrDelete()
        {
            // Download additionally requires an image found in the cloud and a clean context, so
            // it always refers to the stored picture rather than an unsaved edit.
            return (_isFileAvailableOnCloud && CrewImage != null && !IsWebcamSelected && NavigationContext != null && !NavigationContext.IsDirty&&IsCropToolVisible);
        }
        /// <summary>
        /// Same conditions as CanDownloadOrDelete except for the cloud flag; DeleteImage still does
        /// nothing unless _isFileAvailableOnCloud is true.
        /// </summary>
        private bool CanDelete()
        {
            return (CrewImage != null && !IsWebcamSelected && NavigationContext != null && !NavigationContext.IsDirty && IsCropToolVisible);
        }
        /// <summary>
        /// Saves the crew image.
        /// </summary>
        private async void Save()
        {
            // The image is written to a private CrewImage subfolder of the temp path, and the
            // whole folder is deleted once the upload attempt ends.
            string crewImageTempFolder = Path.Combine(Path.GetTempPath(),"CrewImage");
            if (!Directory.Exists(crewImageTempFolder))
            {
                Directory.CreateDirectory(crewImageTempFolder);
            }
            PngFormatProvider provider = new PngFormatProvider();
            // Builds _uploadCloudFileRequest, which is never null after this call, so the block
            // below always runs.
            SetCloudFileRequest();
            if (_uploadCloudFileRequest != null)
            {
                // The file name is the generated key plus ".jpg", for example Surname_Forename
                // followed by twelve digits for year, month, day, hour, minute and second, then
                // ".jpg".
                string crewImageFileName = Path.Combine(crewImageTempFolder, _uploadCloudFileRequest.FileName+".jpg");
                using (FileStream fs = new FileStream(crewImageFileName, FileMode.Create, FileAccess.Write))
                {
                    provider.Export(CrewImage, fs);

                    // The limit is 2 * 1024 * 1024 = 2,097,152 bytes; an export of 2,100,000 bytes
                    // is rejected and the user must crop further before saving.
                    if (fs.Length > 2 * 1024 * 1024)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Image size exceeds the maximum size limit. Please crop the image further.");
                        return;
                    }
                }
                ApiCloudDocumentUploadResponse result = new ApiCloudDocumentUploadResponse();
                CloudEntityExtensionDetail extDetail = null;
                // FileInfo.Extension includes the dot, so a rule matches only if its DetExtension
                // equals ".jpg", ignoring case. If no rule matches, extDetail stays null and is
                // passed to the upload as null.
                if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(crewImageFileName).Extension.ToLower()))
                {
                    extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(crewImageFileName).Extension.ToLower());
                }
                // Key carries the existing cloud document identifier when a previous image was
                // found, and is null for a first upload.
                CloudFileRequestNew cloudFileRrequest = new CloudFileRequestNew() { EttId = _uploadCloudFileRequest.Key , CrewId = _uploadCloudFileRequest.CrewId , MatchedId = _uploadCloudFileRequest.MatchedId , EtxId = "GLAS00000062", CreatedBy = VMService.SecurityService.UserLoginLogDetail.UserId, CrewImageThumbnailImageName = _uploadCloudFileRequest.FileName ,UpdatedBy = VMService.SecurityService.UserLoginLogDetail.UserId, FileDescription = _uploadCloudFileRequest.FileDescription};
                AddIsBusy();
                try
                {
                    // If the upload is cancelled, result remains the instance created above, and
                    // its OperationSuccess decides which message is shown.
                    result = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCrewImage(cloudFileRrequest,_uploadCloudFileRequest.CrewId, crewImageFileName, _uploadCloudFileRequest.FileDescription,false, extDetail, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    // operation cancelled
                }
                finally
                {
                    RemoveIsBusy();
                    if (Directory.Exists(crewImageTempFolder))
                    {
                        Directory.Delete(crewImageTempFolder, true);
                    }
                }

                if (result.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Crew image saved successfully.");
                    // The cached copy for this crew id is removed so that later reads fetch the
                    // newly uploaded picture.
                    CrewImageCacheManager.Instance.RemoveCrewImageFromCache(_crewId);
                    if (_updateCrewImage != null)
                    {
                        _updateCrewImage();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Could not save the crew image.");
                }

                // The dialog closes after both a success and a failure message.
                CloseAfterSave();

            }
        }


        /// <summary>
        /// Fetches the cloud allowed extension.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation.</returns>
        private async Task GetAllowedExtension()
        {
            // Drops the previous token and creates a new one for this call, so the extension fetch
            // uses its own cancellation scope.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                // Cancellation leaves _cloudEntityExtensionDetails at its old value, possibly
                // null, which Save tolerates.
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000062",null, token);
            }
            catch (OperationCanceledException)
            {
                // operation cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Selects the used tool
        /// </summary>
        private void CropToolSelected()
        {
            // Entering crop mode disables Browse, OpenWebcam, Download and Delete through their
            // CanExecute checks, and stops image changes from marking the dialog dirty.
            IsCropToolVisible = false;
        }

        /// <summary>
        /// Applies the crop selection.
        /// </summary>
        private void ApplyCrop()
        {
            // The flag is restored before the callbacks run, so an image change made by the apply
            // callback passes the crop check in the CrewImage setter and can mark the dialog
            // dirty.
            IsCropToolVisible = true;

            if (ImageEditorCropToolContainer != null)
            {
                // Both callbacks are optional; when both exist, the apply callback always runs
                // before the cancel callback.
                if (ImageEditorCropToolContainer.ApplyCallback != null)
                {
                    ImageEditorCropToolContainer.ApplyCallback();
                }
                if(ImageEditorCropToolContainer.CancelCallback != null)
                {
                    ImageEditorCropToolContainer.CancelCallback();
                }
            }
        }

        /// <summary>
        /// Cancels the crop selection.
        /// </summary>
        private void CancelCrop()
        {
            IsCropToolVisible = true;

            if (ImageEditorCropToolContainer != null && ImageEditorCropToolContainer.CancelCallback != null)
            {
                ImageEditorCropToolContainer.CancelCallback();
            }
        }

        /// <summary>
        /// Downloads the currently selected image.
        /// </summary>
        private async void Download()
        {
            if (_isDownloadRequested == false)
            {
                _isDownloadRequested = true;
                // The search also refreshes _downloadResponse and _downloadRequest as a side
                // effect.
                CloudDocumentDownloadRequest downloadRequest = await GetCrewImageDownloadRequest();

                // The search above created its own token; a fresh one is created here for the
                // actual download.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                if (downloadRequest != null)
                {
                    AddIsBusy();

                    try
                    {
                        // The cloud document is fetched by identifier; the returned string is not
                        // used here.
                        string result = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest() { EttId = downloadRequest.Identifier , EtxId = "GLAS00000062" }, null, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // operation  cancelled    
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                else if (_crewDetails != null)
                {
                    AddIsBusy();

                    try
                    {
                        string result = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCrewImageDocument(_crewDetails.CrewId, new Common.ViewModel.ProgressIndicator(), token, null);
                    }
                    catch (OperationCanceledException)
                    {
                        // operation  cancelled    
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }


                }
                _isDownloadRequested = false;
            }
        }
        private void DeleteImage()
        {
            // Deletion is offered only for an image that was loaded from the service; the actual
            // delete runs in the dialog's Closed callback, and only when the user answers Yes.
            if (_isFileAvailableOnCloud)
            {
                DialogParameters parameters = new DialogParameters { Content = "Are you sure you want to delete the crew image?", CancelButtonContent = "No", OkButtonContent = "Yes", Closed = returnValue =>
                {
                    if (object.Equals(returnValue, true))
                    {
                        ExecuteDelete();
                    }
                }};

                VMService.DialogService.Confirm(parameters);
            }
        }
        private async void ExecuteDelete()
        {
            // A document found by the last search is deleted through the cloud API, and the dialog
            // then closes whatever the outcome.
            if (_downloadResponse != null)
            {
                CloudDocumentDeleteRequest deleteRequest = new CloudDocumentDeleteRequest()
                {
                    Identifier = _downloadResponse.CloudDocumentIdentifier,
                    DocumentFileType = EvraTo.DataServices.Shared.Enumerations.Document.DocumentFileType.Crew,
                    DocumentCategory = _downloadResponse.DocumentCategory,
                    UpdatedBy = VMService.SecurityService.UserLoginLogDetail.UserId
                };
                AddIsBusy();
                try
                {
                    await VMService.DataService.SolmeLixDocumentServiceAPI.DeleteCrewImage(deleteRequest, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    // Method cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }
                CloseDialogAfterDeleteImage();
            }
            else
            {

                 // Without a cloud document, the image is deleted by crew id, and the dialog
                 // closes only if at least one record was affected.
                 await DeleteCrewImageByCrewIdentifier(_crewId);
               
            }
        }

        private async Task DeleteCrewImageByCrewIdentifier(string crewId)
        {
            // The check and the call both use the _crewId field rather than the crewId argument.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                UpdateResponse<bool> result = new UpdateResponse<bool>();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewImageByCrwId(_crewId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // method cancelled   
                }
                finally
                {
                    RemoveIsBusy();
                }
                // The null-conditional lets a cancelled or null response fall through without
                // closing the dialog.
                if (result?.RecordsAffected > 0)
                {
                    CloseDialogAfterDeleteImage();
                }
            }
        }

        /// <summary>
        /// Shared by both delete paths: it shows the success message, notifies the caller, then
        /// closes the dialog.
        /// </summary>
        private void CloseDialogAfterDeleteImage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Success, "Crew image deleted successfully.");
            if (_updateCrewImage != null)
            {
                _updateCrewImage();
            }
            CloseAfterSave();
        }
        /// <summary>
        /// Fetches crew image download request.
        /// </summary>
        /// <returns>A task with result containing CloudDocumentDownloadRequest.</returns>
        private async Task<CloudDocumentDownloadRequest> GetCrewImageDownloadRequest()
        {
            // The search matches the crew id as a CrewImage-category document that has finished
            // uploading.
            CloudDocumentSearchRequest request = new CloudDocumentSearchRequest()
            {
                MatchedIdentifiers = new List<string>() { _crewId },
                DocumentCategories = new List<DocumentCategory>() { DocumentCategory.CrewImage },
                Status = CloudUploadStatus.Uploaded

            };
            request.FieldValue = _crewId;
            request.FieldInfo = new FieldInfo(CloudDocumentFieldIndex.CrewImage);
            List<CloudDocumentSearchResponse> documents = await VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(request, CreateCurrentCancelationToken());

            List<CloudDocumentSearchResponseViewModel> documentList = new List<CloudDocumentSearchResponseViewModel>();

            if (documents != null && documents.Any())
                documentList = documents.OrderByDescending(x => x.UploadDate).Select(x => new CloudDocumentSearchResponseViewModel(x, NavigationContext)).ToList();

            if (documentList.Any())
            {
                _downloadResponse = documentList.FirstOrDefault();

                if (_downloadResponse != null)
                {
                    _downloadRequest = new CloudDocumentDownloadRequest() { Identifier = _downloadResponse.CloudDocumentIdentifier };

                    return _downloadRequest;
                }


            }
            // No match clears the cached request, but _downloadResponse keeps any earlier value.
            _downloadRequest = null;
            return _downloadRequest;
        }

        /// <summary>
        /// Sets the Crew Image upload request.
        /// </summary>
        private void SetCloudFileRequest()
        {
            // Builds a default key of "Crew Image" plus a yyMMddHHmmss timestamp; when crew
            // details exist, it is replaced with surname, underscore, forename and the same
            // twelve-digit timestamp.
            string key = "Crew Image" + DateTime.Now.ToString("yyMMddHHmmss");
            if (_crewDetails != null)
            {
                key = _crewDetails.CrewSurName +"_"+_crewDetails.CrewForeName + DateTime.Now.ToString("yyMMddHHmmss");

            }
            // With an existing cloud document, the upload reuses its identifier, description and
            // category; otherwise a new CrewImage-category request is built with a fixed
            // description.
            if (_downloadResponse != null)
            {
                _uploadCloudFileRequest = new CloudFile
                {
                    Key = _downloadResponse.CloudDocumentIdentifier,
                    MatchedId = _crewId,
                    CrewId = _crewId,
                    FileDescription = _downloadResponse.DocumentDescription,
                    DocumentCategory = _downloadResponse.DocumentCategory,
                    FileName = key,
                    DocumentFileType = EvraTo.DataServices.Shared.Enumerations.Document.DocumentFileType.Crew
                };

            }
            else
            {
                _uploadCloudFileRequest = new CloudFile
                {
                    MatchedId = _crewId,
                    CrewId = _crewId,
                    FileDescription = "CrewImage",
                    DocumentCategory = DocumentCategory.CrewImage,
                    FileName = key,
                    DocumentFileType = EvraTo.DataServices.Shared.Enumerations.Document.DocumentFileType.Crew
                };
            }
        }

        /// <summary>
        /// Downloads the crew image from cloud.
        /// </summary>
        /// <returns>A task representing the ascynchronus operation.</returns>
        private async Task GetCrewImage()
        {
            // Searches first so that _downloadResponse is set before any later save or delete.
            CloudDocumentDownloadRequest downloadRequest = await GetCrewImageDownloadRequest();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            if (downloadRequest != null)
            {
                Stream stream = null;
                AddIsBusy();
                try
                {
                    stream = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocumentAsStream(downloadRequest.Identifier, "GLAS00000062", token);
                }
                catch (OperationCanceledException)
                {
                    // operation cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The picture is accepted only when it has a positive height and a StreamSource;
                // an invalid picture clears CrewImage in this branch.
                BitmapImage crewBitmapImage = StreamHelper.GetImageAndDisposeStream(stream);
                if (crewBitmapImage != null && crewBitmapImage.Height > 0 && crewBitmapImage.StreamSource != null)
                {
                    CrewImage = new RadBitmap(crewBitmapImage);
                    _isFileAvailableOnCloud = true;
                }
                else
                {
                    CrewImage = null;
                }
            }
            else
            {

                ImageSource crewImageSource = null;
                AddIsBusy();
                try
                {
                    // The fallback reads _crewDetails.CrewId directly, so it relies on Refresh
                    // having supplied crew details.
                    crewImageSource = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCrewImage(_crewDetails.CrewId, token);
                }
                catch (OperationCanceledException)
                {
                    // operation cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }

                BitmapImage crewBitmapImage = crewImageSource as BitmapImage;
                // In this branch, a missing or empty picture leaves CrewImage unchanged rather
                // than clearing it.
                if (crewImageSource != null && crewImageSource.Height > 0 && crewBitmapImage != null && crewBitmapImage.StreamSource != null)
                {
                    CrewImage = new RadBitmap(crewBitmapImage);
                    _isFileAvailableOnCloud = true;
                }
            }
            
        }

        /// <summary>
        /// Opens the file dialog and lets the user browse for a crew image.
        /// </summary>
        private void Browse()
        {
            // The "All Files" entry still limits the choice to jpg, bmp and png.
            FileDialogParameters fileParameters = new FileDialogParameters(false)
            {
                Filter = "JPG Files (.jpg)|*.jpg|bmp files (.bmp)|*.bmp|png files (.png)|*.png|All Files|*.jpg;*.bmp;*.png",
                Title = "Open",
                Multiselect = false,
            };

            VMService.DialogService.OpenFileDialog(fileParameters, (b, result) =>
            {
                if (object.Equals(b, true))
                {
                    string fileName = Path.GetFileName(result.FileName);

                    if (!fileParameters.ValidateSelectedFileForExtension())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, $"Sorry! File {fileName} is not an acceptable type.");
                    }
                    else
                    {
                        //fetch uploaded file size
                        long size = new System.IO.FileInfo(result.FileName).Length;

                        //validating file size
                        if (size > 2 * 1024 * 1024)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, $"Sorry! Size of file {fileName} is greater than 2 MB.");
                        }
                        else
                        {
                            // The BitmapImage is built from the file's path as a URI.
                            CrewImage = new RadBitmap(new BitmapImage(new Uri(result.FileName)));

                        }
                    }
                }
            });

            // Browsing turns off the webcam, which stops the frame timer through the
            // IsWebcamSelected setter.
            IsWebcamSelected = false;

        }



        /// <summary>
        /// Process each frame from the webcam and display it in the Image Control
        /// </summary>
        private void ProcessFrame(object sender, EventArgs e)
        {
            // Ticks that arrive while the webcam is off are ignored.
            if (IsWebcamSelected)
            {
                Mat currentFrame = _videoCapture.QueryFrame();
                if (currentFrame != null)
                {
                    VideoImage = currentFrame.Bitmap.ConvertBitmapToBitmapSource();
                }
                else
                {
                    // A null frame blanks the preview instead of keeping the last frame.
                    VideoImage = null; // no camera found
                }
            }
        }
        /// <summary>
        /// Process when the Webcam radio button is toggled
        /// </summary>
        private void OnWebCamSelectionChanged()
        {
            if (IsWebcamSelected)
            {
                _videoFrameIncrementTimer.Start();
                // Clearing the picture while the live feed shows disables Save, Download and
                // Delete until an image is captured or browsed.
                CrewImage=null;
            }
            else
            {
                _videoFrameIncrementTimer.Stop();
            }
        }
        /// <summary>
        /// Determines whether the Webcam can be opened. Returns false if already open.
        /// </summary>
        /// <returns>Returns false if already open.</returns>
        private bool CanOpenWebcam()
        {
            // Opening the webcam is blocked while it is already open or while a crop is in
            // progress.
            return !IsWebcamSelected && IsCropToolVisible;
        }
        /// <summary>
        /// OpenWebcam call for OpenWebcam command
        /// </summary>
        private void OpenWebcam()
        {
            IsWebcamSelected = true;
        }
        /// <summary>
        /// Capture a frame from the webcam stream and display it in a larger screen and keep it as Crew Image.
        /// </summary>
        private void CaptureImage()
        {
            // The timer is stopped first, then one more frame is read and kept as the picture; if
            // no frame arrives, CrewImage remains null from when the webcam was selected.
            IsWebcamSelected = false;
            Mat currentFrame = _videoCapture.QueryFrame();
            if (currentFrame != null)
            {
                CrewImage = new RadBitmap(currentFrame.Bitmap.ConvertBitmapToBitmapSource());
            }
        }
        /// <summary>
        /// Determines whether an image can be captured. Returns true only while the webcam is open.
        /// </summary>
        /// <returns>Returns true if the webcam is open.</returns>
        private bool CanCaptureImage()
        {
            // Reads the backing field, which always holds the same value as IsWebcamSelected.
            return _isWebcamSelected;
        }

        public override void Cleanup()
        {
            _applyCropCommand = null;
            _cancelCropCommand = null;
            _browseCommand = null;
            _downloadCommand = null;
            _saveCommand = null;
            _captureImageCommand = null;
            _openWebcamCommand = null;
            _cropToolSelectedCommand = null;
            _deleteCommand = null;
            // The timer is stopped before its handler is detached; removal with a new delegate
            // works because delegates are compared by target and method.
            if (_videoFrameIncrementTimer != null)
            {
                _videoFrameIncrementTimer.Stop();
                _videoFrameIncrementTimer.Tick -= new EventHandler(ProcessFrame);
                _videoFrameIncrementTimer = null;
            }
            if (_videoCapture != null)
            {
                // The capture device is released, so the view model must not process frames after
                // Cleanup.
                _videoCapture.Dispose();
                _videoCapture = null;
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            _imageEditorCropToolContainer = null;
            _crewImage = null;
            _videoImage = null;
            _downloadRequest = null;
            _downloadResponse = null;
            _crewDetails = null;
            _uploadCloudFileRequest = null;
            _updateCrewImage = null;
            base.Cleanup();
        }

    }
}

/*
 * Loads a single image document from the cloud document service and exposes it for display,
 * download and printing. RefreshAsync is the entry point: it creates a fresh editor control
 * provider, copies the navigation parameter's values into private fields and the title, then
 * fetches the document bytes and wraps them in a RadBitmap. The busy indicator brackets the fetch,
 * and the previous cancellation token is released before a new one is made for each fetch. Both
 * commands stay disabled until Image is set and a module security key grants permission, so
 * command state is re-raised after every load. The OnFileViewedDownloaded callback reports a
 * successful view to the caller and is dropped on Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Media.Imaging;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Image = System.Windows.Controls.Image;
using PrintDialog = System.Windows.Controls.PrintDialog;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileViewers
{
    public class ImageDocumentProcessingViewModel : BaseNavigationViewModel
    {
        private string _parentId;
        private string _dmcId;
        private string _ettId;
        private string _fileExtension;
        private string _fileType;
        private string _fileName;
        private bool _isControlledFolder;
        private RadBitmap _image;
        private IControlInstanceProvider _imageEditorUI;
        private DocumentDetailCollectionViewModel _items;
        private string _imageName;
        private bool _areButtonEnable;
        private string _categoryName;
        private RelayCommand _downloadCommand;
        private RelayCommand _printCommand;
        /// <summary>
        /// Supplied by the navigation parameter and invoked with true when a load finishes with
        /// Image set.
        /// </summary>
        public Action<bool> OnFileViewedDownloaded { get; set; }

        #region Public Properties

        public RadBitmap Image
        {
            get { return _image; }
            set { Set(() => Image, ref _image, value); }
        }

        public IControlInstanceProvider ImageEditorUI
        {
            get { return _imageEditorUI; }
            set { Set(() => ImageEditorUI, ref _imageEditorUI, value); }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Has no setter; ExtractNavigationParameters writes the field and raises the change
        /// notification itself.
        /// </summary>
        public string ImageName
        {
            get { return _imageName; }
        }

        public bool AreButtonEnable
        {
            get { return _areButtonEnable; }
            set { Set(() => AreButtonEnable, ref _areButtonEnable, value); }
        }

        public string CategoryName
        {
            get { return _categoryName; }
        }

        public RelayCommand DownloadCommand
        {
            get
            {
                // Built lazily on first access and reused afterwards, so later
                // RaiseCanExecuteChanged calls reach the instance bound to the view.
                return _downloadCommand ?? (_downloadCommand = new RelayCommand(Download, CanDownloadFile));
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        #endregion Public Properties

        #region Constructors

        public ImageDocumentProcessingViewModel() : base("Image Viewer", "Image Viewer", null)
        {
        }
        #endregion Constructors

        /// <summary>
        /// Order matters: the navigation parameters must be copied before the fetch, because the
        /// download request reads _ettId.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ImageEditorUI = ControlInstanceProvider.GetNewProvider();
            ExtractNavigationParameters(parameter);
            await GetSectionPhotograph();
        }
       
        public override void RaiseCommandChanges()
        {
            if (DownloadCommand != null)
            {
                DownloadCommand.RaiseCanExecuteChanged();
            }
            // The print command is re-evaluated only once something has created it through the
            // PrintCommand getter.
            if (_printCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }
        }

        public void ExtractNavigationParameters(object parameter)
        {
            // A null parameter or one of any other type leaves every field as it was from the
            // previous refresh.
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                DocumentManagerParameter docParam = parameter as DocumentManagerParameter;
                if (docParam != null)
                {
                    _parentId = docParam.ParentId;
                    _dmcId = docParam.DmcId;
                    _ettId = docParam.EttId;
                    _fileType = docParam.FileType;
                    _fileName = docParam.FileName;
                    // For example, FileName "plan.png" with FileVersionNumber 3 gives the title
                    // "plan.png (3)", which is also used as the description.
                    string title = string.Format("{0} ({1})", docParam.FileName, docParam.FileVersionNumber);
                    this.Title = title;
                    this.Description = title;
                    this.OnFileViewedDownloaded = docParam.OnFileViewedDownloaded;
                    _isControlledFolder = docParam.IsControlledFolder;
                    _imageName = docParam.FileName;
                    this.RaisePropertyChanged(() => ImageName);

                    // The category shown is the document's file type.
                    _categoryName = docParam.FileType;
                    this.RaisePropertyChanged(() => CategoryName);
                }
            }
        }

        private async Task GetSectionPhotograph()
        {
            base.AddIsBusy();
            // Any token from an earlier fetch is released before a new one is created for this
            // fetch, which is then passed to the service call.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelationToken = CreateCurrentCancelationToken();
            DownloadDocumentRequest request = new DownloadDocumentRequest()
            {
                EttId = _ettId,
                EtxId = "GLAS00000226"
            };

            // Cancellation is swallowed so that a fetch ending that way finishes quietly, while
            // any other exception propagates after the finally block has run.
            try
            {
                CloudDocumentData cloudFileDetail = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, cancelationToken);
                // A null result or a missing byte stream leaves Image unchanged, so the commands
                // stay disabled if no image was ever loaded.
                if (cloudFileDetail != null && cloudFileDetail.DocumentByteStream != null)
                {
                    Image = new RadBitmap(SharedFunctions.GetImage(cloudFileDetail.DocumentByteStream));
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // Runs after busy state is removed, so the callback fires whether the fetch
                // succeeded, was cancelled or threw, provided an image is present.
                if(Image != null && OnFileViewedDownloaded != null)
                {
                    OnFileViewedDownloaded(true);
                }
            }
            // Both commands depend on Image, so their enabled state is refreshed once loading
            // ends.
            RaiseCommandChanges();
        }

        #region File Operations

        private bool CanDownloadFile()
        {
            // Download and print check the same module and key, so one permission controls both.
            return Image != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        private void Download()
        {
            // Rather than reusing the loaded bitmap, the file is requested again through the ids
            // and folder flag taken from the navigation parameter.
            CloudDocumentFileOpener downloader = new CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId, _isControlledFolder);
            downloader.SelectedFileType = _fileType;
            downloader.SetCustomFileName(_fileName);
            // The returned task is started, and this view is closed immediately without awaiting
            // it.
            Task result = downloader.ViewDocumentManagerFileAsync(false);

            Close();
        }

        private bool CanPrint()
        {
            return Image != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        private void Print()
        {
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() == true)
            {
                var printImage = Image;

                // Images that already fit are printed at their own size and are never enlarged.
                // For example, with a printable area of 800x1000 and an image of 1600x1200, p1 is
                // 0.5, p2 is about 0.83, the scale is 0.5, and the result is 800x600.
                if (Image.Width > dialog.PrintableAreaWidth || Image.Height > dialog.PrintableAreaHeight)
                {
                    double p1 = dialog.PrintableAreaWidth / Image.Width;
                    double p2 = dialog.PrintableAreaHeight / Image.Height;
                    double scale = Math.Min(p1, p2);

                    // The int casts truncate, so the scaled size can fall up to one pixel short in
                    // each dimension.
                    printImage = printImage.Resize((int)(printImage.Width * scale), (int)(printImage.Height * scale));
                }

                // A new Image element that is not in the visual tree gets no size until Measure
                // and Arrange run on it, and PrintVisual needs that size to render.
                Image img = new System.Windows.Controls.Image();
                img.Source = printImage.Bitmap;
                img.Measure(new Size(printImage.Width, printImage.Height));
                img.Arrange(new Rect(new Size(printImage.Width, printImage.Height)));
                // The file name is passed as the print job description.
                dialog.PrintVisual(img, _fileName);
            }
        }
        #endregion

        public override void Cleanup()
        {
            base.Cleanup();
            // Clears the caller's callback so that this view model no longer holds a reference to
            // it.
            OnFileViewedDownloaded = null;
        }
    }
}

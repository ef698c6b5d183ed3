/*
 * Shows image documents as a bitmap and can write the bitmap being shown to a temporary file.
 * ShowDocumentPreview first lets the base class load the cloud file into _cloudFileDetial.
 * ProcessDocument then decodes that byte stream into the bound Image, but only for PNG, JPG, JPEG
 * and GIF extensions. GetTempFileCreated reads the same field and the Image property, so it relies
 * on ShowDocumentPreview having run first. Cleanup clears the bitmap, cleans up the item
 * collection and then calls the base cleanup.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Media.Imaging;
using Telerik.Windows.Media.Imaging.FormatProviders;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.DocumentManager.Data;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    public class ImageDocumentPreviewerViewModel : DocumentPreviewer
    {
        #region Properties
        private RadBitmap _image;
        public RadBitmap Image
        {
            get { return _image; }
            set { Set(() => Image, ref _image, value); }
        }

        private IControlInstanceProvider _imageEditorUI;
        public IControlInstanceProvider ImageEditorUI
        {
            get { return _imageEditorUI; }
            set { Set(() => ImageEditorUI, ref _imageEditorUI, value); }
        }

        /// <summary>
        /// Cleaned up and cleared in Cleanup.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private string _imageName;
        public string ImageName => _imageName;

        private string _categoryName;
        public string CategoryName => _categoryName;

        #endregion

        #region CTor

        public ImageDocumentPreviewerViewModel(INavigationContext navigationContext, string ettId, string dmcId) : base(navigationContext, ettId, dmcId)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// The order matters: ProcessDocument reads _cloudFileDetial, which GetCloudDocumentData
        /// fills.
        /// </summary>
        public override async Task ShowDocumentPreview(CancellationToken token)
        {
            await GetCloudDocumentData(token);
            await ProcessDocument();
        }

        /// <summary>
        /// Exports the bitmap that is shown, not the original bytes, using the format provider
        /// chosen by the file extension. Null is returned if the export failed.
        /// </summary>
        public override string GetTempFileCreated()
        {
            // Stays null when there is no file detail or the file name is blank.
            string tempFilePath = null;
            if (_cloudFileDetial is not null && !string.IsNullOrWhiteSpace(_cloudFileDetial.FileName))
            {
                string tempDirectoryPath = Path.GetTempPath();
                // Path.GetFileName drops any directory part, so the file always lands directly in
                // the temp folder.
                tempFilePath = Path.Combine(tempDirectoryPath, Path.GetFileName(_cloudFileDetial.FileName));
                AddIsBusy();
                // A failure in the provider lookup, the file creation or the export all end in the
                // catch below.
                try
                {
                    //document will be saved in extension of image
                    IImageFormatProvider provider = ImageFormatProviderManager.GetFormatProviderByExtension(Path.GetExtension(_cloudFileDetial.FileName).ToLower());
                    // Create truncates any earlier file at the same path.
                    using var outputStream = new FileStream(tempFilePath, FileMode.Create);
                    // Image is null when ProcessDocument skipped the file. The resulting exception
                    // is caught below and null is returned.
                    provider.Export(Image, outputStream);
                }
                catch (Exception)
                {
                    // The file at the path may already have been created, but callers get null and
                    // do not see it.
                    tempFilePath = null;
                }
                finally
                {
                    // Runs on success and on failure, so every AddIsBusy above is matched by a
                    // RemoveIsBusy.
                    RemoveIsBusy();
                }
            }
            return tempFilePath;
        }

        private async Task ProcessDocument()
        {
            // With no data, Image keeps whatever value it already had.
            if (_cloudFileDetial is null || _cloudFileDetial.DocumentByteStream is null)
            {
                return;
            }
            // A blank file name gives a null extension, which matches none of the image types
            // below, so processing stops.
            string fileExtension = !string.IsNullOrWhiteSpace(_cloudFileDetial.FileName)
                                    ? Path.GetExtension(_cloudFileDetial.FileName).ToLower()
                                    : null;
            if (fileExtension != EnumsHelper.GetKeyValue(DocumentFileType.PNG)
                    && fileExtension != EnumsHelper.GetKeyValue(DocumentFileType.JPG)
                    && fileExtension != EnumsHelper.GetKeyValue(DocumentFileType.JPEG)
                    && fileExtension != EnumsHelper.GetKeyValue(DocumentFileType.GIF))
            {
                return;
            }
            // The stream is converted by SharedFunctions.GetImage, wrapped in a RadBitmap and
            // assigned through the property so the view is notified.
            Image = new RadBitmap(SharedFunctions.GetImage(_cloudFileDetial.DocumentByteStream));
        }

        #endregion

        #region IDispose

        public override void Cleanup()
        {
            // The fields are cleared directly, so no property-change notification is raised during
            // cleanup.
            if (_image != null)
            {
                _image = null;
            }

            if (_items != null)
            {
                // The collection is cleaned up before the reference is dropped.
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}

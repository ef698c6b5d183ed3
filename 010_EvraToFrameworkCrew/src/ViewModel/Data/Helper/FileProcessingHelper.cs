/*
 * Converts, splits, merges and trims PDF and image files with Spire.Pdf and System.Drawing, each
 * public operation running on the thread pool through Task.Run. Output mostly lands in the Windows
 * default Downloads directory, and names are chosen with the GetAvailableFilePath and
 * GetFileNameWithoutExtension extensions so existing files are not overwritten by name clashes.
 * Invalid or missing inputs produce an empty list, null or the unchanged save path instead of an
 * exception. GetConvertedFileAsync dispatches to the private PDF-to-image, image-to-image and copy
 * helpers, and GetDefaultFolderPath picks the first folder that can be ensured to exist.
 */
using Microsoft.Practices.ServiceLocation;
using Spire.Pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data.Helper.Alias;

namespace EvraTo.Framework.Crew.ViewModel.Data.Helper
{
    public static class FileProcessingHelper
    {
        #region Private Methods
        /// <summary>
        /// Resolved from the service locator on every access; only the merge operation uses it, to
        /// obtain a logger for directory creation.
        /// </summary>
        static IViewModelService VMService => ServiceLocator.Current.GetInstance<IViewModelService>();
        /// <summary>
        /// Runs synchronously and returns page image paths in page order, or an empty list when the
        /// PDF or target folder is missing.
        /// </summary>
        private static List<string> GetConvertedImagesFromPdfFileInternal(string pdfFilePath, string saveFolderPath, bool isSaveAsJpeg)
        {
            List<string> imagesFilePath = new List<string>();

            if (!string.IsNullOrWhiteSpace(pdfFilePath) &&
                File.Exists(pdfFilePath) &&
                !string.IsNullOrWhiteSpace(saveFolderPath) &&
                Directory.Exists(saveFolderPath))
            {
                string imageFileFormat = isSaveAsJpeg ? "{0}_{1}.jpeg" : "{0}_{1}.png";
                string imageExtenstion = isSaveAsJpeg ? ".jpeg" : ".png";

                string additionalCounter = "_01";

                PdfDocument document = new PdfDocument(pdfFilePath);

                // The base name is chosen once by probing "<name>_01.<ext>". With "a.pdf" and an
                // existing "a_01.png", GetAvailableFilePath yields "a(1)_01.png", and removing
                // "_01" leaves "a(1)". Later pages reuse that base.
                string name = pdfFilePath.AsFilePath().GetFileNameWithoutExtension() + additionalCounter + imageExtenstion;

                string filePathToIncrement = Path.Combine(saveFolderPath, name);
                string fileNameWithoutIncrement = filePathToIncrement.AsFilePath().GetAvailableFilePath(additionalCounter).GetFileNameWithoutExtension().Replace(additionalCounter, string.Empty);

                for (int i = 0; i < document.Pages.Count; i++)
                {
                    var image = document.SaveAsImage(i);

                    // "0#" pads to two digits: page index 0 gives "01", and 9 gives "10". Larger
                    // counts are not truncated.
                    string filePath = Path.Combine(saveFolderPath, string.Format(imageFileFormat, fileNameWithoutIncrement, (i + 1).ToString("0#")));

                    // Leftover images for later page numbers are deleted first; a failed delete is
                    // ignored, and Save may then fail on that file.
                    try
                    {
                        File.Delete(filePath);
                    }
                    catch { }

                    var imageFormat = isSaveAsJpeg ? ImageFormat.Jpeg : ImageFormat.Png;
                    image.Save(filePath, imageFormat);

                    // Each page bitmap is disposed right after saving, so memory does not grow
                    // with the number of pages.
                    image.Dispose();

                    imagesFilePath.Add(filePath);
                }

                document.Close();
            }


            return imagesFilePath;
        }
        private static Task<List<string>> GetConvertedImagesFromPdfFileInternalAsync(string pdfFilePath, string saveFolderPath, bool isSaveAsJpeg)
        {
            return Task.Run(() =>
            {
                return GetConvertedImagesFromPdfFileInternal(pdfFilePath, saveFolderPath, isSaveAsJpeg);
            });
        }
        #endregion

        #region CRUD Methods
        public static Task<List<string>> GetConvertedImagesFromPdfFileAsync(string pdfFilePath, string saveFolderPath)
        {
            return GetConvertedImagesFromPdfFileInternalAsync(pdfFilePath, saveFolderPath, false);
        }
        public static Task<List<string>> GetConvertedImagesFromPdfFileAsync(string pdfFilePath, string saveFolderPath, bool isSaveAsJpeg)
        {
            return GetConvertedImagesFromPdfFileInternalAsync(pdfFilePath, saveFolderPath, isSaveAsJpeg);
        }
        /// <summary>
        /// Keeps the original when the target type equals the source type, copying it to Downloads.
        /// Turns a PDF into one image per page, or re-encodes one image as another. Any other
        /// pairing, such as image to PDF, or an extension with no DocumentFileType, gives an empty
        /// list.
        /// </summary>
        public static Task<List<string>> GetConvertedFileAsync(string filePath, DocumentFileType convertedType)
        {
            return Task.Run(() =>
            {
                List<string> fileList = new List<string>();

                if (!string.IsNullOrWhiteSpace(filePath) &&
                    File.Exists(filePath))
                {
                    DocumentFileType? currentFileType = filePath.AsFilePath().GetFileExtension().GetFileTypeEnum();

                    if (currentFileType.HasValue)
                    {
                        if (convertedType == currentFileType.Value)
                        {
                            fileList.Add(CopySelectedDocumentToDownloadDir(filePath));
                        }
                        else if (convertedType != currentFileType.Value && currentFileType.Value.IsPdf() && convertedType.IsImage())
                        {
                            string downloadsDirectory = Directories.GetWindowsDefaultDownloadsDirectory();
                            // Only a Jpeg target selects JPEG encoding; any other image target,
                            // Jpg included, is written as PNG with a .png name.
                            var images = GetConvertedImagesFromPdfFileInternal(filePath, downloadsDirectory, convertedType == DocumentFileType.Jpeg);

                            // The page images are returned only if every one exists; otherwise the
                            // caller gets an empty list even if some were written.
                            if (images != null &&
                                images.Any() &&
                                images.All(file => !string.IsNullOrWhiteSpace(file) && File.Exists(file)))
                            {
                                fileList.AddRange(images);
                            }
                        }
                        else if (convertedType != currentFileType.Value && currentFileType.Value.IsImage() && convertedType.IsImage())
                        {
                            string imagePath = GetConvertedImageFile(filePath, convertedType == DocumentFileType.Jpeg);

                            if (!string.IsNullOrWhiteSpace(imagePath) && File.Exists(imagePath))
                            {
                                fileList.Add(imagePath);
                            }
                        }
                    }
                }
                return fileList;
            });
        }
        /// <summary>
        /// Writes the re-encoded image to Downloads under a free name and returns that path, or
        /// null when the source is missing.
        /// </summary>
        private static string GetConvertedImageFile(string filePath, bool isSaveAsJpeg)
        {
            string result = null;

            if (!string.IsNullOrWhiteSpace(filePath) &&
                File.Exists(filePath))
            {
                string imageExtenstion = isSaveAsJpeg ? ".jpeg" : ".png";

                FilePath convertImagePath = Path.Combine(Directories.GetWindowsDefaultDownloadsDirectory(),
                    filePath.AsFilePath().GetFileNameWithoutExtension() + imageExtenstion);

                result = convertImagePath.GetAvailableFilePath();

                if (!string.IsNullOrWhiteSpace(result))
                {
                    var imageFormat = isSaveAsJpeg ? ImageFormat.Jpeg : ImageFormat.Png;

                    // Image.FromFile keeps the source file locked while the image lives. Cloning
                    // and disposing the original releases that lock before the copy is saved.
                    Image image = Image.FromFile(filePath);
                    Image imageCopy = (Image)image.Clone();

                    image.Dispose();

                    imageCopy.Save(result, imageFormat);

                    imageCopy.Dispose();
                }
            }

            return result;
        }
        /// <summary>
        /// The copy goes to Downloads under a free name, so File.Copy, which does not overwrite,
        /// does not meet an existing target by name.
        /// </summary>
        private static string CopySelectedDocumentToDownloadDir(string filePath)
        {
            string result = null;
            if (!string.IsNullOrWhiteSpace(filePath) &&
                File.Exists(filePath))
            {
                result = Path.Combine(Directories.GetWindowsDefaultDownloadsDirectory(), filePath.AsFilePath().GetFileName());
                result = result.AsFilePath().GetAvailableFilePath();

                if (!string.IsNullOrWhiteSpace(result))
                {
                    File.Copy(filePath, result);
                }
            }

            return result;
        }
        #region PDF
        /// <summary>
        /// Returns 0 when the path is blank or the file is missing.
        /// </summary>
        public static Task<int> GetPdfPagesCountAsync(string pdfFilePath)
        {
            return Task.Run(() =>
            {
                int pagesCount = 0;

                if (!string.IsNullOrWhiteSpace(pdfFilePath) &&
                    File.Exists(pdfFilePath))
                {
                    PdfDocument document = new PdfDocument();
                    document.LoadFromFile(pdfFilePath);

                    pagesCount = document.Pages.Count;

                    document.Close();
                }
                return pagesCount;
            });
        }
        /// <summary>
        /// The returned list is built before splitting, from the same "&lt;base&gt;_{0}.pdf"
        /// pattern with numbers 1 to the page count. It therefore matches the files Split writes
        /// when numbering starts at 1.
        /// </summary>
        public static Task<List<String>> GetSplitPdfFilesAsync(string pdfFilePath, string saveFolderPath)
        {
            return Task.Run(() =>
            {
                List<string> splitedPdfFiles = new List<string>();

                if (!string.IsNullOrWhiteSpace(pdfFilePath) &&
                   File.Exists(pdfFilePath) &&
                   !string.IsNullOrWhiteSpace(saveFolderPath) &&
                   Directory.Exists(saveFolderPath))
                {
                    PdfDocument document = new PdfDocument(pdfFilePath);

                    string imageExtenstion = ".pdf";

                    string additionalCounter = "_1";

                    string name = pdfFilePath.AsFilePath().GetFileNameWithoutExtension() + additionalCounter + imageExtenstion;

                    string filePathToIncrement = Path.Combine(saveFolderPath, name);

                    // The base is chosen by probing "<name>_1.pdf" through GetAvailableFilePath
                    // and then removing "_1", as in the image conversion.
                    string fileNameWithoutIncrement = filePathToIncrement
                        .AsFilePath()
                        .GetAvailableFilePath(additionalCounter)
                        .GetFileNameWithoutExtension().Replace(additionalCounter, string.Empty);

                    filePathToIncrement = Path.Combine(saveFolderPath, fileNameWithoutIncrement.AsFilePath().GetFileNameWithoutExtension());
                    string saveFilePath = filePathToIncrement + "_{0}.pdf";

                    for (int i = 1; i <= document.Pages.Count; i++)
                    {
                        filePathToIncrement = string.Format(saveFilePath, i);
                        // Existing files that would receive a page are removed first; delete
                        // failures are ignored.
                        if (!string.IsNullOrWhiteSpace(filePathToIncrement) && File.Exists(filePathToIncrement))
                        {
                            try
                            {
                                File.Delete(filePathToIncrement);
                            }
                            catch { }
                        }

                        splitedPdfFiles.Add(filePathToIncrement);
                    }

                    document.Split(saveFilePath, 1);

                    document.Close();
                }
                return splitedPdfFiles;
            });
        }
        /// <summary>
        /// Returns saveFilePath when merged. Returns null when the output folder cannot be ensured.
        /// When the list is empty, any file is missing or the path is blank, it returns the input
        /// path unchanged without writing anything.
        /// </summary>
        public static Task<string> GetMergePdfFileAsync(List<string> pdfFilesPath, string saveFilePath)
        {
            return Task.Run(() =>
            {
                if (pdfFilesPath != null &&
                    pdfFilesPath.Any() &&
                    pdfFilesPath.All(file => File.Exists(file)) &&
                    !string.IsNullOrWhiteSpace(saveFilePath))
                {
                    string outputFileDirectory = saveFilePath.AsFilePath().GetFolderPath();
                    if (Directories.EnsureDirectoryExists(outputFileDirectory, VMService.LoggerService))
                    {
                        var pdfDocument = PdfDocument.MergeFiles(pdfFilesPath.ToArray());
                        pdfDocument.Save(saveFilePath, FileFormat.PDF);
                        pdfDocument.Close();
                    }
                    else
                    {
                        saveFilePath = null;
                    }
                }
                return saveFilePath;
            });
        }
        /// <summary>
        /// Input is checked before any thread-pool work, so a missing image gives an already
        /// completed task with null.
        /// </summary>
        public static Task<string> GetPdfFileFromImageAsync(string imageFilePath)
        {
            if (string.IsNullOrWhiteSpace(imageFilePath) ||
                !File.Exists(imageFilePath))
            {
                return Task.FromResult<string>(null);
            }

            return Task.Run(() =>
            {
                // The PDF is written beside the image under a free name, such as "scan(1).pdf"
                // when "scan.pdf" already exists.
                string outputFile = Path.Combine(imageFilePath.AsFilePath().GetFolderPath(), imageFilePath.AsFilePath().GetFileNameWithoutExtension() + DocumentFileType.Pdf.GetCachedKey()).AsFilePath().GetAvailableFilePath();

                if (!string.IsNullOrWhiteSpace(outputFile) && File.Exists(outputFile))
                {
                    try
                    {
                        File.Delete(outputFile);
                    }
                    catch { }
                }

                var document = new PdfDocument();

                PdfSection section = document.Sections.Add();
                // Zero margins on the section and the page let the image be drawn from the page's
                // top-left corner.
                section.PageSettings.Margins = new Spire.Pdf.Graphics.PdfMargins(0);

                PdfPageBase page = document.Pages.Add();
                page.Section.PageSettings.Margins = new Spire.Pdf.Graphics.PdfMargins(0);

                var image = Spire.Pdf.Graphics.PdfImage.FromFile(imageFilePath);

                float widthFitRatio = image.PhysicalDimension.Width / page.Canvas.ClientSize.Width;
                float heightFitRatio = image.PhysicalDimension.Height / page.Canvas.ClientSize.Height;

                // Dividing by the larger ratio makes both sides fit. A 1000x500 image on a 500x800
                // canvas has ratios 2 and 0.625, so it is drawn at 500x250. Smaller images are
                // scaled up: 300x300 on 595x842 gives ratio about 0.504, so it is drawn at about
                // 595x595.
                float fitRatio = Math.Max(widthFitRatio, heightFitRatio);

                float fitWidth = image.PhysicalDimension.Width / fitRatio;
                float fitHeight = image.PhysicalDimension.Height / fitRatio;
                page.Canvas.DrawImage(image, 0, 0, fitWidth, fitHeight);

                document.SaveToFile(outputFile);
                document.Close();

                return outputFile;
            });
        }
        /// <summary>
        /// pageNumbers are 1-based pages to drop. With five pages and [2, 4], pages 1, 3 and 5 are
        /// kept in order, and an empty list copies every page. The output folder is created if
        /// needed and an existing output file is replaced. The return is saveFilePath even when the
        /// preconditions fail and nothing is written.
        /// </summary>
        public static Task<string> GetRemovePagesPDFFileAsync(List<int> pageNumbers, string targePdfFilePath, string saveFilePath)
        {
            return Task.Run(() =>
            {
                if (pageNumbers != null &&
                    File.Exists(targePdfFilePath) &&
                    !string.IsNullOrWhiteSpace(saveFilePath))
                {
                    if (!Directory.Exists(saveFilePath.AsFilePath().GetFolderPath()))
                    {
                        Directory.CreateDirectory(saveFilePath.AsFilePath().GetFolderPath());
                    }

                    var outputDocument = new PdfDocument();

                    PdfDocument document = new PdfDocument();
                    document.LoadFromFile(targePdfFilePath);

                    List<PdfPageBase> list = new List<PdfPageBase>();

                    if (document != null && document.Pages != null)
                    {
                        for (int page = 1; page <= document.Pages.Count; page++)
                        {
                            if (!pageNumbers.Contains(page))
                            {
                                list.Add(document.Pages[page - 1]);
                            }
                        }

                        foreach (PdfPageBase pdf in list)
                        {
                            // Pages are inserted from the loaded source document, which stays open
                            // until both documents are saved and closed below.
                            outputDocument.InsertPage(document, pdf);
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(saveFilePath) && File.Exists(saveFilePath))
                    {
                        try
                        {
                            File.Delete(saveFilePath);
                        }
                        catch { }
                    }

                    outputDocument.SaveToFile(saveFilePath);
                    document.Close();
                    outputDocument.Close();
                }
                return saveFilePath;
            });
        }
        #endregion
        /// <summary>
        /// Tries the SubFolderName folder under Downloads first, then the config's folder under the
        /// local directory. Returns null when neither can be ensured to exist.
        /// </summary>
        public static string GetDefaultFolderPath(DocStoreConfig config, ILoggerService loggerService)
        {
            #region Donwload Directory
            string downloadDirectory = Path.Combine(Directories.GetWindowsDefaultDownloadsDirectory(), config.SubFolderName);
            #endregion

            #region Shipsure Directory
            string shipureDirecoty = Path.Combine(Directories.GetLocalDirectory(), config.ShipsureFolderName, config.SubFolderName);
            #endregion

            if (Directories.EnsureDirectoryExists(downloadDirectory, loggerService))
            {
                return downloadDirectory;
            }
            else if (Directories.EnsureDirectoryExists(shipureDirecoty, loggerService))
            {
                return shipureDirecoty;
            }

            return null;
        }
        #endregion
    }
}

/*
 * Wraps an IDialogService with folder, save and open dialogs that hand the chosen path or paths to
 * a callback instead of returning them. The public overloads funnel into three workers:
 * GetFolderPathFromUser, the list form of GetSaveAsFilePathFromUser, and
 * GetFilesPathFromUserInternal, which serves single and multiple selection through one flag. Each
 * worker builds its filter from FileSaveAsFilter and starts in the directory given by
 * GetWindowsDefaultDownloadsDirectory unless a file path supplies one. Each passes null to the
 * callback when the dialog is not confirmed. Two standalone helpers open Explorer on a folder and
 * shorten a name for an Excel export.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.Model
{
    public static class FileDialogHelper
    {
        public static void GetFolderPathFromUser(IDialogService dialogService, Action<string> onCompleted)
        {
            // With a null dialogService the method returns without calling onCompleted, so a
            // caller waiting on the callback gets no signal.
            if (dialogService != null)
            {
                var folderDialogParameters = new FolderDialogParameters
                {
                    ShowNewFolderButton = true,
                    FolderName = EvraTo.Framework.Common.Services.Default.Directories.GetWindowsDefaultDownloadsDirectory()
                };

                dialogService.FolderBrowserDialog(folderDialogParameters, (result, folder) =>
                {
                    // Both OK and Yes count as confirmation; any other result, such as Cancel,
                    // sends null instead of the folder name.
                    var status = result == System.Windows.Forms.DialogResult.OK 
                    || result == System.Windows.Forms.DialogResult.Yes;

                    onCompleted?.Invoke(status ? folder.FolderName : null);
                });
            }

        }

        /// <summary>
        /// Wraps the single type in a list and passes no file path, so the dialog opens in the
        /// default directory with no suggested name.
        /// </summary>
        public static void GetSaveAsFilePathFromUser(DocumentFileType fileType, IDialogService dialogService, Action<string> onCompleted)
            => GetSaveAsFilePathFromUser(new List<DocumentFileType> { fileType }, null, dialogService, onCompleted);

        public static void GetSaveAsFilePathFromUser(List<DocumentFileType> fileType, string filePath, IDialogService dialogService, Action<string> onCompleted)
        {
            if (dialogService != null)
            {
                // Each FileSaveAsFilter result is already a "description|pattern" pair, so joining
                // with "|" yields the dialog's alternating format. For example, Pdf and Png give
                // "Pdf File (*.pdf)|*.pdf|Png File (*.png)|*.png", and an empty list produces an
                // empty filter.
                var filter = string.Join("|", fileType.Select(type => FileSaveAsFilter(type)).ToList());

                // A non-blank filePath supplies both the starting directory and the suggested name
                // without its extension. For example, C:\Out\crew.pdf opens in C:\Out with the
                // name crew, while a blank path falls back to the default directory and no name.
                var saveDialogParamters = new FileDialogParameters(true)
                {
                    Title = "Save As",
                    InitialDirectory = !string.IsNullOrWhiteSpace(filePath) ? System.IO.Path.GetDirectoryName(filePath)
                    : EvraTo.Framework.Common.Services.Default.Directories.GetWindowsDefaultDownloadsDirectory(),
                    FileName = (!string.IsNullOrWhiteSpace(filePath) ? System.IO.Path.GetFileNameWithoutExtension(filePath) : null),
                    Multiselect = false,
                    Filter = filter,
                    FilterIndex = 0
                };

                dialogService.SaveFileDialog(saveDialogParamters,
                    (isSucessful, result) =>
                    {
                        // Only a status equal to true passes the chosen file name on; any other
                        // status gives null.
                        onCompleted?.Invoke(isSucessful == true ? result.FileName : null);
                    });
            }
        }

        public static void GetSelectedFilePathFromUser(DocumentFileType fileType, string titleDescription, IDialogService dialogService, Action<string> onCompleted)
            => GetSelectedFilePathFromUser(fileType, titleDescription, null, dialogService, onCompleted);

        public static void GetSelectedFilePathFromUser(DocumentFileType fileType, IDialogService dialogService, Action<string> onCompleted)
            => GetSelectedFilePathFromUser(fileType, null, null, dialogService, onCompleted);

        /// <summary>
        /// Routes through the single-select worker and reduces its list to the first path, or to
        /// null when the dialog was not confirmed.
        /// </summary>
        public static void GetSelectedFilePathFromUser(DocumentFileType fileType, string titleDescription, string filePath, IDialogService dialogService, Action<string> onCompleted)
        {
            GetSelectedFilePathFromUserInternal(new List<DocumentFileType> { fileType }, titleDescription, filePath, dialogService,
                (files) =>
                {
                    onCompleted?.Invoke(files?.FirstOrDefault());
                });
        }

        /// <summary>
        /// Differs from GetSelectedFilesPathFromUserInternal only by passing false for
        /// multiSelectMode.
        /// </summary>
        private static void GetSelectedFilePathFromUserInternal(List<DocumentFileType> fileTypes,
            string titleDescription, string filePath, IDialogService dialogService, Action<List<string>> onCompleted)
            => GetFilesPathFromUserInternal(fileTypes, titleDescription, filePath, false, dialogService, onCompleted);


        public static void GetSelectedFilesPathFromUser(DocumentFileType fileType, string titleDescription, IDialogService dialogService, Action<List<string>> onCompleted)
            => GetSelectedFilesPathFromUser(new List<DocumentFileType> { fileType }, titleDescription, null, dialogService, onCompleted);

        public static void GetSelectedFilesPathFromUser(string filePath, List<DocumentFileType> fileTypes,
            IDialogService dialogService, Action<List<string>> onCompleted)
            => GetSelectedFilesPathFromUser(fileTypes, null, filePath, dialogService, onCompleted);

        public static void GetSelectedFilesPathFromUser(List<DocumentFileType> fileTypes, string titleDescription,
            IDialogService dialogService, Action<List<string>> onCompleted)
            => GetSelectedFilesPathFromUser(fileTypes, titleDescription, null, dialogService, onCompleted);

        public static void GetSelectedFilesPathFromUser(List<DocumentFileType> fileTypes, string titleDescription, string filePath,
            IDialogService dialogService, Action<List<string>> onCompleted)
        {
            GetSelectedFilesPathFromUserInternal(fileTypes, titleDescription, filePath, dialogService, onCompleted);
        }

        private static void GetSelectedFilesPathFromUserInternal(List<DocumentFileType> fileTypes,
            string titleDescription, string filePath, IDialogService dialogService, Action<List<string>> onCompleted)
            => GetFilesPathFromUserInternal(fileTypes, titleDescription, filePath, true, dialogService, onCompleted);

        private static void GetFilesPathFromUserInternal(List<DocumentFileType> fileTypes, string titleDescription, string filePath, bool multiSelectMode,
            IDialogService dialogService, Action<List<string>> onCompleted)
        {
            if (dialogService != null)
            {
                var filter = string.Join("|", fileTypes.Select(type => FileSaveAsFilter(type)).ToList());

                // Without a titleDescription the title becomes "Select File", or "Select Files" in
                // multi-select mode. The directory and suggested name come from filePath exactly
                // as in the save dialog.
                var openDialogParamters = new FileDialogParameters(true)
                {
                    Title = titleDescription ?? ("Select File"
                    + (multiSelectMode ? "s" : string.Empty)),
                    InitialDirectory = !string.IsNullOrWhiteSpace(filePath) ? System.IO.Path.GetDirectoryName(filePath)
                    : EvraTo.Framework.Common.Services.Default.Directories.GetWindowsDefaultDownloadsDirectory(),
                    FileName = !string.IsNullOrWhiteSpace(filePath) ? System.IO.Path.GetFileNameWithoutExtension(filePath) : null,
                    Multiselect = multiSelectMode,
                    Filter = filter,
                    FilterIndex = 0
                };

                dialogService.OpenFileDialog(openDialogParamters, (isSucessful, result) =>
                    {
                        // On confirmation the selected paths are put into a new list even when
                        // only one could be chosen; otherwise the callback receives null.
                        onCompleted?.Invoke(isSucessful == true ? result.FileNames.ToList() : null);
                    });
            }
        }

        /// <summary>
        /// Maps a type to one "description|pattern" filter pair. Doc, Docx and any type without its
        /// own case fall through to the all-files pattern.
        /// </summary>
        public static string FileSaveAsFilter(DocumentFileType fileType)
        {
            switch (fileType)
            {
                case DocumentFileType.Pdf: return "Pdf File (*.pdf)|*.pdf";
                case DocumentFileType.Bmp: return "Bitmap File (*.bmp)|*.bmp";
                case DocumentFileType.Jpeg: return "Jpeg File (*.jpeg)|*.jpeg";
                case DocumentFileType.Jpg: return "Jpg File (*.jpg)|*.jpg";
                case DocumentFileType.Png: return "Png File (*.png)|*.png";
                case DocumentFileType.Text: return "Text File (*.txt)|*.txt";
                case DocumentFileType.Zip: return "Zip File (*.zip)|*.zip";
                case DocumentFileType.Docx:
                case DocumentFileType.Doc:
                default: return "All File (*.*)|*.*";
            }
        }

        /// <summary>
        /// Starts explorer.exe from the Windows system folder with folderPath as its argument. Any
        /// exception from starting the process is swallowed, so a failure gives the caller no sign.
        /// </summary>
        public static void OpenWindowsFileExplorer(string folderPath)
        {
            try
            {
                System.Diagnostics.Process.Start(System.IO.Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.Windows), "explorer.exe"), folderPath);
            }
            catch { }
        }

        /// <summary>
        /// Replaces every character other than ASCII letters, digits, spaces and commas with an
        /// underscore, then cuts the result to fileNameLength characters, where 0 means 50. For
        /// example, "Crew/List:A" becomes "Crew_List_A", and a 60-character name with length 0
        /// keeps its first 50 characters. Null or whitespace-only input returns null.
        /// </summary>
        public static string GetExportToExcelFileName(string fileName, int fileNameLength)
        {
            var exportFileName = !string.IsNullOrWhiteSpace(fileName) ? Regex.Replace(fileName, "[^0-9A-Za-z ,]", "_") : null;
            exportFileName = string.IsNullOrWhiteSpace(exportFileName) || exportFileName.Length <= (fileNameLength == 0 ? 50 : fileNameLength)
                ? exportFileName : exportFileName.Substring(0, (fileNameLength == 0 ? 50 : fileNameLength));

            return exportFileName;
        }
    }
}

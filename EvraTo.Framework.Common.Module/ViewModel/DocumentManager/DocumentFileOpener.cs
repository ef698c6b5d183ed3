/*
 * Routes one document manager file by its lower-cased extension. A PDF, Word, text or image file
 * goes to the matching viewer page, with a parameter built from the file details. Any other type
 * is handed to CloudDocumentFileOpener, which fetches the file. The file details and the
 * controlled-folder flag are fixed at construction. OpenDocumentViewer is the single entry point,
 * and GetFileName supplies the name that both paths use.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// Opens one document manager file in the document manager's viewer for its type (PDF, Word,
    /// text, image); a file of any other type is downloaded and opened with the program the system
    /// gives its type.
    /// </summary>
    public class DocumentFileOpener : BaseViewModel
    {
        /// <summary>
        /// Each list holds lower-case extensions with the dot, and they are matched exactly against
        /// the lowered file type, so ".DOCX" matches but "docx" without the dot does not.
        /// </summary>
        private static readonly string[] WordFileTypes = { ".doc", ".docx" };
        private static readonly string[] TextFileTypes = { ".txt" };
        private static readonly string[] ImageFileTypes = { ".png", ".jpg", ".jpeg", ".bmp", ".gif" };

        private readonly DocumentManagerFileCommentRequest _fileDetails;
        private readonly bool _isControlledFolder;

        public DocumentFileOpener(INavigationContext navigationContext, DocumentManagerFileCommentRequest fileDetails, bool isControlledFolder)
            : base(navigationContext)
        {
            _fileDetails = fileDetails;
            _isControlledFolder = isControlledFolder;
        }

        public async Task OpenDocumentViewer()
        {
            // Without a cloud id there is nothing to fetch, so the call returns without doing
            // anything.
            if (_fileDetails == null || string.IsNullOrWhiteSpace(_fileDetails.EttId))
            {
                return;
            }

            // Lowering the type once lets ".PDF" and ".pdf" take the same route; a null type
            // becomes empty, matches no list and falls to the last branch.
            string fileType = (_fileDetails.FileType ?? string.Empty).ToLower();
            var parameter = new DocumentManagerParameter
            {
                EttId = _fileDetails.EttId,
                DmcId = _fileDetails.DmcId,
                DMCId = _fileDetails.DmcId,
                DMFId = _fileDetails.DmfId,
                FileName = GetFileName(fileType),
                FileType = _fileDetails.FileType,
                FileVersionNumber = _fileDetails.VersionNumber,
                IsControlledFolder = _isControlledFolder
            };

            var navigation = VMService.ModuleNavigationService.DocumentManager;
            if (fileType == ".pdf")
            {
                navigation.NavigateToPdfDocumentProcessingView(NavigationContext, parameter);
            }
            else if (WordFileTypes.Contains(fileType))
            {
                navigation.NavigateToWordDocumentViewerView(NavigationContext, parameter);
            }
            else if (TextFileTypes.Contains(fileType))
            {
                navigation.NavigateToTextDocumentViewerView(NavigationContext, parameter);
            }
            else if (ImageFileTypes.Contains(fileType))
            {
                navigation.NavigateToImageDocumentProcessingView(NavigationContext, parameter);
            }
            else
            {
                // A type outside the lists goes through the cloud opener, under the same file name
                // the viewer pages would have been given.
                var opener = new CloudDocumentFileOpener(NavigationContext, _fileDetails.EttId, _fileDetails.DmcId, _isControlledFolder)
                {
                    SelectedFileType = _fileDetails.FileType
                };
                opener.SetCustomFileName(parameter.FileName);
                await opener.ViewDocumentManagerFileAsync(true);
            }
        }

        /// <summary>
        /// The file's name with its type: callers pass the name with or without the extension.
        /// </summary>
        private string GetFileName(string fileType)
        {
            string fileName = _fileDetails.FolderFileName;
            // For example, name "Report" with type ".pdf" gives "Report.pdf"; "Report.PDF" with
            // ".pdf" comes back unchanged because the ending check ignores case; an empty name or
            // type also returns the name as it is.
            if (string.IsNullOrWhiteSpace(fileName) || string.IsNullOrWhiteSpace(fileType)
                || fileName.EndsWith(fileType, StringComparison.OrdinalIgnoreCase))
            {
                return fileName;
            }

            // The type is appended as stored, not in the lowered form used for the check.
            return fileName + _fileDetails.FileType;
        }
    }
}

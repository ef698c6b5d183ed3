/*
 * Loads a spreadsheet document for preview and can write it out again as a temporary file.
 * ShowDocumentPreview only fetches the cloud file data into the inherited _cloudFileDetial field.
 * GetTempFileCreated then reads that field, copies its byte stream into memory and, for CSV or one
 * of the Excel extensions, imports it and exports it again through the matching spreadsheet format
 * provider. The file goes into the system temp folder under the document's own file name. A
 * separate download command, enabled by a module security key, passes the document to a file
 * opener instead, with an optional custom file name.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.TextBased.Csv;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.DocumentManager.Data;
using Spreadsheet = Telerik.Windows.Documents.Spreadsheet;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    public class ExcelDocumentPreviewerViewModel : DocumentPreviewer
    {
        #region Properties

        /// <summary>
        /// Custom name passed to the file opener on download; when it is null or whitespace,
        /// SetCustomFileName is not called.
        /// </summary>
        private string _folderFilename;

        #endregion

        #region CTor

        public ExcelDocumentPreviewerViewModel(INavigationContext navigationContext, string ettId, string dmcId, string folderFileName) : base(navigationContext, ettId, dmcId)
        {
            _folderFilename = folderFileName;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only fetches the data; no spreadsheet is parsed until a temp file is requested.
        /// </summary>
        public override async Task ShowDocumentPreview(CancellationToken token)
        {
            await GetCloudDocumentData(token);
        }

        /// <summary>
        /// Returns null when no byte stream has been loaded, so callers must check for null before
        /// opening the path; otherwise it waits on the async export by reading Result.
        /// </summary>
        public override string GetTempFileCreated()
        {
            if (_cloudFileDetial?.DocumentByteStream is not null)
            {
                var task = GetTempFileCreatedAsync();

                return task.Result;
            }
            else
                return null;
        }

        private async Task<string> GetTempFileCreatedAsync()
        {
            // Lowercasing makes ".XLSX" and ".xlsx" compare alike in the checks below.
            string fileExtension = Path.GetExtension(_cloudFileDetial.FileName).ToLower();
            // Only the file name part is kept, so a name such as "a\b\report.csv" becomes
            // report.csv directly in the temp folder.
            string tempFilePath = Path.Combine(Path.GetTempPath(), Path.GetFileName(_cloudFileDetial.FileName));
            using (var memoryStream = new MemoryStream())
            {
                var workbook = new Workbook();
                workbook.Worksheets.Add();

                // Copying into memory gives a seekable stream that can be rewound to 0 for the
                // importer, whatever the source stream's position was.
                await _cloudFileDetial.DocumentByteStream.CopyToAsync(memoryStream).ConfigureAwait(false);
                memoryStream.Position = 0;
                if (fileExtension == EnumsHelper.GetKeyValue(DocumentFileType.Csv))
                {
#pragma warning disable CA1859
                    var formatProvider = new CsvFormatProvider();
#pragma warning restore CA1859
                    // The imported workbook replaces the one created above.
                    workbook = formatProvider.Import(memoryStream);
                    // Create truncates an older temp file, so no old bytes remain after the export.
                    using (var output = new FileStream(tempFilePath, FileMode.Create))
                    {
                        formatProvider.Export(workbook, output);
                    }
                }
                else if (fileExtension == EnumsHelper.GetKeyValue(DocumentFileType.Excel97)
                    || fileExtension == EnumsHelper.GetKeyValue(DocumentFileType.Excel)
                    || fileExtension == EnumsHelper.GetKeyValue(DocumentFileType.Excel_Macro))
                {
#pragma warning disable CA1859
                    // The Excel97, Excel and macro-enabled extensions all share the xlsx provider.
                    var formatProvider = new XlsxFormatProvider();
#pragma warning restore CA1859
                    workbook = formatProvider.Import(memoryStream);
                    using (var output = new FileStream(tempFilePath, FileMode.Create))
                    {
                        formatProvider.Export(workbook, output);
                    }
                }
            }

            // The path is returned for every extension, but a file is written here only in the CSV
            // and Excel branches.
            return tempFilePath;
        }


        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _downloadItemsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand DownloadItemsCommand
        {
            // Built on first access and then reused; Cleanup clears it, so a later access would
            // build a new command.
            get { return _downloadItemsCommand ?? (_downloadItemsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DownloadItems, CanDownloadItems)); }
        }

        #endregion

        #region Commands Support

        private bool CanDownloadItems()
        {
            // The command can run only while this security key grants permission.
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        private void DownloadItems()
        {
            // The task is discarded so that the command handler returns at once.
            _ = DownloadItemsAsync();
        }

        private async Task DownloadItemsAsync()
        {

            var fileOpener = new CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId);
            if (!string.IsNullOrWhiteSpace(_folderFilename))
            {
                fileOpener.SetCustomFileName(_folderFilename);
            }

            // The busy indicator is raised while the opener fetches and opens the file.
            base.AddIsBusy();
            await fileOpener.ViewDocumentManagerFileAsync(false);
            base.RemoveIsBusy();

        }


        #endregion

        #region IDispose

        public override void Cleanup()
        {
            // The cached command is dropped before the base cleanup runs.
            _downloadItemsCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}

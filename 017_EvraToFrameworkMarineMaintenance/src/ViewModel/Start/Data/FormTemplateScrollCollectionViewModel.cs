/*
 * Pages form templates from the vessel PMS service into a scrolling collection and exports those
 * whose stored XAML fails to parse to an Excel file in the downloads folder. Paging starts manual.
 * An export turns on ShowScannedReports and AutoPage, refreshes, and writes a file only if every
 * page loaded. It then parses each template's XAML and writes only the failing rows. IsBusy gates
 * the export command, and _isValidated limits validation to one pass per refresh.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class FormTemplateScrollCollectionViewModel : BaseScrollCollection<FormTemplateOverviewViewModel>
    {
        /// <summary>
        /// Subfolder under the local directory, used when the Windows downloads folder does not
        /// exist.
        /// </summary>
        public const string DocumentSubDirectory = "Documents";

        private bool _isValidated;
        private bool _showScannedReports;

        public bool ShowScannedReports
        {
            get
            {
                return _showScannedReports;
            }
            set
            {
                Set(() => ShowScannedReports, ref _showScannedReports, value);
            }
        }

        /// <summary>
        /// AutoPage is turned off so pages load only on demand until an export turns it on.
        /// </summary>
        public FormTemplateScrollCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
            AutoPage = false;
        }

        /// <summary>
        /// Maps one page of DTOs into view models and keeps the server's paging totals. A
        /// cancelled, null or empty response yields EmptyResult.
        /// </summary>
        protected override async Task<ScrollResult<List<FormTemplateOverviewViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            AddIsBusy();
            PagedResponse<List<FormTemplateOverview>> response = null;
            try
            {
                response = await VMService.DataService.VesselPMSService.GetFormTemplatesPaged(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result != null && response.Result.Any())
            {
                var viewModel = response.Result.Select(c => new FormTemplateOverviewViewModel(c, NavigationContext)).ToList();
                return new ScrollResult<List<FormTemplateOverviewViewModel>>(viewModel, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }

            return ScrollResult<List<FormTemplateOverviewViewModel>>.EmptyResult();
        }

        private RelayCommand _exportExcelCommand;
        public RelayCommand ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand(ExportExcel, CanExportExcel));
            }
        }

        /// <summary>
        /// Refreshes only the export command's enabled state and is called on both sides of an
        /// export's busy window.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_exportExcelCommand != null)
            {
                _exportExcelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Disabled while busy, which also blocks a second export while one is running.
        /// </summary>
        private bool CanExportExcel()
        {
            return Items != null && Items.Any() && !IsBusy;
        }

        /// <summary>
        /// The task is not awaited; ExportExcelAsync catches its own errors and shows them in an
        /// alert.
        /// </summary>
        private void ExportExcel()
        {
            var exportTask = ExportExcelAsync();
        }

        private async Task ExportExcelAsync()
        {
            AddIsBusy();
            // AddIsBusy runs first so that CanExportExcel sees IsBusy as true when the command
            // re-queries.
            RaiseCommandChanges();

            try
            {
                await CreateExcel();
            }
            catch(OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
                RaiseCommandChanges();
            }
        }

        private async Task CreateExcel()
        {
            var formatProvider = new XlsxFormatProvider();
            var downloadPath = GetDownloadsPath();

            // The short date is split on characters that file names cannot contain and rejoined
            // with dashes. Hour, minute and second follow without padding, so at 9:05:07 the
            // suffix is 9-5-7.
            var timestamp = string.Format("{0} {1}-{2}-{3}", string.Join("-", DateTime.Now.ToShortDateString().Split(Path.GetInvalidFileNameChars())), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            var extension = ".xlsx";
            var fileName = "Scanned Report_" + @timestamp + extension;
            var filePath = System.IO.Path.Combine(@downloadPath, fileName);

            // The workbook is built from Items, so every page must be loaded first. AutoPage stays
            // on after the export.
            ShowScannedReports = true;
            AutoPage = true;
            await RefreshAsync();
            // Cleared after the refresh so ValidateReport parses the freshly loaded items again.
            _isValidated = false;

            // If not every page loaded, no file is written and nothing is reported or opened.
            if (IsAllPagesLoaded)
            {
                ValidateReport();
                // FileMode.Create overwrites an existing file, which can happen when two exports
                // fall within the same second.
                using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    var workbook = CreateWorkbook();
                    formatProvider.Export(workbook, stream);
                }
                VMService.DialogService.AlertOnUI(MessageType.Done, "Data exported succesfully");
                // Opens the written file with the shell's default handler for .xlsx.
                Process.Start(filePath);
            }
        }

        /// <summary>
        /// Falls back to a Documents folder under the local directory when the downloads folder is
        /// missing, then tries to create that folder.
        /// </summary>
        private string GetDownloadsPath()
        {
            var directory = Directories.GetWindowsDefaultDownloadsDirectory();
            if(!Directory.Exists(directory))
            {
                directory = Path.Combine(Directories.GetLocalDirectory(), "Shipsure", DocumentSubDirectory);
            }
            EnsureDirectoryExists(directory);
            return directory;
        }

        /// <summary>
        /// Returns true when the directory exists or was created. On failure it shows an alert with
        /// the path and the message and returns false.
        /// </summary>
        private bool EnsureDirectoryExists(string directory)
        {
            bool result = Directory.Exists(directory);

            if (!result)
            {
                try
                {
                    Directory.CreateDirectory(directory);
                    result = true;
                }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Error creating local directory: {0}." + Environment.NewLine + "{1}", directory, ex.Message));
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Row 0 holds four headers. Data rows start at 1 and only items with HasError are written,
        /// so a report with no errors contains just the header row.
        /// </summary>
        private Workbook CreateWorkbook()
        {
            Workbook workbook = new Workbook();

            Worksheet worksheet = workbook.Worksheets.Add();
            // History is disabled so the cell writes are not recorded for undo.
            workbook.History.IsEnabled = false;
            worksheet.Cells[0, 0].SetValue("Template Id");
            worksheet.Cells[0, 1].SetValue("Template Name");
            worksheet.Cells[0, 2].SetValue("Has Error");
            worksheet.Cells[0, 3].SetValue("Error String");
            if (Items != null && Items.Any(x=>x.HasError))
            {
                int i = 1;
                foreach (var item in Items.Where(x=>x.HasError))
                {
                    worksheet.Cells[i, 0].SetValue(item.FormTemplateId);
                    worksheet.Cells[i, 1].SetValue(item.Name);
                    worksheet.Cells[i, 2].SetValue(item.HasError ? "True" : "False");
                    worksheet.Cells[i, 3].SetValue(item.ErrorString);
                    i++;
                }
            }
            return workbook;
        }

        /// <summary>
        /// Validation runs once per load; the flag is cleared after each refresh in CreateExcel.
        /// </summary>
        private void ValidateReport()
        {
            if(Items != null && Items.Any() && !_isValidated)
            {
                // Each item is reset before parsing, so an item that parses now loses any stale
                // error.
                Items.ForEach(reportField =>
                {
                    try
                    {
                        reportField.HasError = false;
                        reportField.ErrorString = null;
                        // Only whether parsing succeeds matters; the parsed object is discarded.
                        // Any exception marks the item and keeps its message.
                        System.Windows.Markup.XamlReader.Parse(reportField.TemplateXaml);
                    }
                    catch (Exception ex)
                    {
                        reportField.HasError = true;
                        reportField.ErrorString = ex.Message.ToString();
                    }
                });

                _isValidated = true;
            }
        }

        public override void Cleanup()
        {
            _exportExcelCommand = null;
            base.Cleanup();
        }
    }
}

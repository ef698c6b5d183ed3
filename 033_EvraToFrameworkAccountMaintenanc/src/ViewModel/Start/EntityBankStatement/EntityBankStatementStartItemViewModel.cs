/*
 * Drives the bank statement detail screen for one account company: it builds a detail tab and a
 * logs tab, and offers upload, batch processing, and an Import menu for reconcile templates.
 * Exporting writes a three-column Excel template with header styles and data validation. Importing
 * reads such a file back, checks the headers and every row, and either writes an error workbook
 * beside the source file or sends the valid rows to the accounts service, which returns a request
 * id. That id is broadcast through the messenger, and the queue notification handler matches
 * responses against it, or against an id received over the logs messenger token, to show results
 * and ask the screen to refresh.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using ComparisonOperator = Telerik.Windows.Documents.Spreadsheet.Model.DataValidation.ComparisonOperator;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Model.DataValidation;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Helpers;
using IWorkbookFormatProvider = Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider;
using MessageType = EvraTo.Framework.Common.Model.MessageType;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    /// <summary>
    /// Detail view model for the entity bank statement start item; its NavParameter supplies the
    /// AccCmpId passed to the upload and batch processing dialogs.
    /// </summary>
    public class EntityBankStatementStartItemViewModel : DetailViewModel<EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance.EntAccCompResponseViewModel>
    {
        /// <summary>
        /// Id returned by the last reconcile import call; ReportCreated compares incoming queue
        /// responses against it.
        /// </summary>
        private string _importRequestId;
        /// <summary>
        /// Id received over the "EntBankStatementRefreshLogsToken" message; a queue response with
        /// this id only triggers a refresh.
        /// </summary>
        private string _mt940RequestId;
        /// <summary>
        /// Tab view models are kept in fields so Cleanup can dispose them.
        /// </summary>
        private EntityBankStatementLogsTabViewModel _logsTabViewModel;
        private EntityBankStatementDetailTabViewModel _detailTabViewModel;
        /// <summary>
        /// Backing field for HasUploadRight, recomputed on every Refresh.
        /// </summary>
        private bool _hasUploadRight;
        /// <summary>
        /// Built on first access of ImportActions, so the permission check inside GetImportActions
        /// runs once per instance.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _importActions;
        private RelayCommand _uploadDocumentCommand;
        private RelayCommand _batchProcessingCommand;
        /// <summary>
        /// Raises property change through Set so bound controls update when Refresh changes the
        /// permission.
        /// </summary>
        public bool HasUploadRight
        {
            get => _hasUploadRight;
            set => Set(() => HasUploadRight, ref _hasUploadRight, value);
        }

        /// <summary>
        /// Lazily creates the Import menu the first time it is read; later permission changes do
        /// not rebuild it.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ImportActions
        {
            get { return _importActions ?? (_importActions = new SpecialisedObservableCollection<MenuItem>(GetImportActions())); }
        }

        /// <summary>
        /// Created once and reused; Cleanup drops the cached command.
        /// </summary>
        public RelayCommand UploadDocumentCommand
        {
            get { return _uploadDocumentCommand ?? (_uploadDocumentCommand = new RelayCommand(UploadDocument)); }
        }

        public RelayCommand BatchProcessingCommand
        {
            get { return _batchProcessingCommand ?? (_batchProcessingCommand = new RelayCommand(OnBatchProcessing)); }
        }

        /// <summary>
        /// Subscribes to queue responses and to request ids published for the logs tab, both undone
        /// in Cleanup.
        /// </summary>
        public EntityBankStatementStartItemViewModel(EvraTo.Framework.Common.Services.INavigationContext context) : base(context)
        {
            // Removing before adding keeps this instance's handler from being attached twice to
            // the notification service.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            // Any string sent with this token becomes the id that ReportCreated treats as a
            // refresh-only response.
            Messenger.Default.Register<string>(this, "EntBankStatementRefreshLogsToken", GetWebWorkerRequest);
        }

        /// <summary>
        /// Builds the two tabs in display order, with the detail tab selected first; the fields
        /// keep references for Cleanup.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            _detailTabViewModel = new EntityBankStatementDetailTabViewModel(NavigationContext) { IsSelected = true };
            _logsTabViewModel = new EntityBankStatementLogsTabViewModel(NavigationContext);
            return new TabCollectionViewModel
            (
                NavigationContext,
                _detailTabViewModel,
                _logsTabViewModel
            );
        }

        /// <summary>
        /// Re-reads the upload permission before the base refresh, so the value is current each
        /// time the screen reloads.
        /// </summary>
        public override void Refresh(object parameter)
        {
            HasUploadRight = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A942CE46-B73B-4B97-87C2-D01B38F9D9B1").Permission;
            base.Refresh(parameter);
        }

        /// <summary>
        /// Stores the id without further checks; a later message overwrites the earlier one.
        /// </summary>
        private void GetWebWorkerRequest(string requestId)
        {
            _mt940RequestId = requestId;
        }

        /// <summary>
        /// Opens the batch processing dialog for the current account company.
        /// </summary>
        private void OnBatchProcessing()
        {
            VMService.ModuleNavigationService.AccountMaintenance.ShowBankBatchProcessingDialogView(NavigationContext, NavParameter.AccCmpId);
        }

        /// <summary>
        /// Opens the upload document dialog for the current account company.
        /// </summary>
        private void UploadDocument()
        {
            VMService.ModuleNavigationService.AccountMaintenance.UploadDocumentDaiogView(NavigationContext, NavParameter.AccCmpId);
        }

        /// <summary>
        /// Returns either an empty list or one large "Import" drop-down holding the import and
        /// export template commands.
        /// </summary>
        private IEnumerable<MenuItem> GetImportActions()
        {
            var menuItemCollection = new List<MenuItem>();
            var importMenu = new List<MenuItem>();
            // Both template commands depend on this single security key; without it the list stays
            // empty and no Import button appears.
            var permission = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "953C954D-0F6E-4680-83B6-9E5C25CAD583").Permission;
            if (permission)
            {
                importMenu.Add(new MenuItem { Command = new RelayCommand(ImportReconcileTemplate, CanImport), Label = "Import Reconcile Template" });
                importMenu.Add(new MenuItem { Command = new RelayCommand(ExportReconcileTemplate, CanExport), Label = "Export Reconcile Template" });
            }
            // The drop-down is added only when it has children, so users without permission see no
            // empty button.
            if (importMenu.Any())
                menuItemCollection.Add(new MenuItemDropDownButton("Import", "ImportExcelGeometry", importMenu.ToArray())
                {
                    DisplaySize = DisplaySize.Large
                });
            return menuItemCollection;
        }
        /// <summary>
        /// Import is enabled only when there is a navigation context with no unsaved changes.
        /// </summary>
        private bool CanImport()
        {
            return NavigationContext != null && !NavigationContext.IsDirty;
        }
        /// <summary>
        /// Async void wrapper so the RelayCommand can start the import; exceptions are handled
        /// inside the awaited task.
        /// </summary>
        private async void ImportReconcileTemplate()
        {
            await ImportReconcileTemplateAsync();
        }

        /// <summary>
        /// Validates and submits a reconcile template. A missing first sheet, wrong headers or a
        /// header-only sheet stop with an alert; any row error produces an error workbook and
        /// stops; otherwise valid rows are sent to the service and the returned id is broadcast.
        /// </summary>
        private async Task ImportReconcileTemplateAsync()
        {
            // An empty or blank path means the dialog was cancelled, so nothing runs and the busy
            // state is never set.
            var filePath = Common.Module.Model.SharedFunctions.ValidateOpenFileDialog();
            if (string.IsNullOrWhiteSpace(filePath))
                return;

            // Paired with RemoveIsBusy in the finally block, so every return path below clears the
            // busy indicator.
            AddIsBusy();
            try
            {
                Workbook workbook;

                // Step 1 — Open the Excel file and import it into a Workbook object
                using (var stream = File.OpenRead(filePath))
                {
                    var importer = new XlsxFormatProvider();
                    workbook = importer.Import(stream);
                }

                // Only the first sheet is read; other sheets are ignored.
                var worksheet = workbook.Worksheets[0];
                if (worksheet == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        "Import reconciliation failed due to an invalid file template.");
                    return;
                }

                // Expect headers in row 0
                string[] requiredHeaders = { "Reference Number", "Coy Id", "Supplier Invoice" };

                // Validate headers
                for (int col = 0; col < requiredHeaders.Length; col++)
                {
                    // Checks only the first three header cells, trimmed and case-insensitive;
                    // extra columns to the right are allowed.
                    var cell = worksheet.Cells[0, col].GetValue();
                    string cellValue = cell?.Value?.RawValue?.ToString()?.Trim();

                    if (!string.Equals(cellValue, requiredHeaders[col], StringComparison.OrdinalIgnoreCase))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error,
                            "Import reconciliation failed due to an invalid file template.");
                        return;
                    }
                }

                // A count below 2 means the used range has at most the header row, so there is
                // nothing to import.
                if (worksheet.UsedCellRange.RowCount < 2)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        "The selected Excel file does not contain valid rows to import.");
                    return;
                }

                var request = new List<ImportBSReconcileFileRequest>();
                bool hasErrors = false;

                // The error column goes just past the used columns; with the three template
                // columns it is index 3, the fourth column.
                int errorColumnIndex = worksheet.UsedCellRange.ColumnCount;
                worksheet.Cells[0, errorColumnIndex].SetValue("Error");
                worksheet.Cells[0, errorColumnIndex].SetStyleName("GridHeaderRowStyle");
                worksheet.Columns[errorColumnIndex].SetWidth(new ColumnWidth(600, false));
                // Loop through rows from row 1 (data starts after header)
                for (int row = 1; row < worksheet.UsedCellRange.RowCount; row++)
                {
                    // Column positions match requiredHeaders: 0 reference, 1 company id, 2
                    // invoice.
                    string reference = worksheet.Cells[row, 0].GetValue().Value?.RawValue?.ToString()?.Trim();
                    string coyId = worksheet.Cells[row, 1].GetValue().Value?.RawValue?.ToString()?.Trim();
                    string invoice = worksheet.Cells[row, 2].GetValue().Value?.RawValue?.ToString()?.Trim();

                    // Rows where all three values are blank are skipped without an error, so
                    // trailing empty rows do not count.
                    if (string.IsNullOrWhiteSpace(reference) &&
                        string.IsNullOrWhiteSpace(coyId) &&
                        string.IsNullOrWhiteSpace(invoice)) continue;

                    // A row with any error is marked in the sheet and left out of the request;
                    // only error-free rows are collected.
                    var errors = ValidateRows(reference, coyId, invoice);
                    if (errors.Count > 0)
                    {
                        hasErrors = true;
                        var errorText = string.Join("; ", errors);
                        // All messages for the row go in one red, wrapped cell, for example "Coy
                        // Id cannot exceed 4 characters.; Coy Id must be alphanumeric." for
                        // "AB-12".
                        var errorCell = worksheet.Cells[row, errorColumnIndex];
                        errorCell.SetValue(errorText);
                        errorCell.SetForeColor(new ThemableColor(
                            System.Windows.Media.Color.FromArgb(255, 255, 0, 0)));
                        errorCell.SetIsWrapped(true);
                    }
                    else
                    {
                        request.Add(new ImportBSReconcileFileRequest
                        {
                            ReferenceNo = reference,
                            CoyId = coyId,
                            InvoiceNo = invoice
                        });
                    }
                }

                // Widths are set on the imported workbook so the error file is readable when
                // opened.
                worksheet.Columns[0].SetWidth(new ColumnWidth(180, false));
                worksheet.Columns[1].SetWidth(new ColumnWidth(220, false));
                worksheet.Columns[2].SetWidth(new ColumnWidth(150, false));
                worksheet.Columns[errorColumnIndex].SetWidth(new ColumnWidth(600, false));

                // One invalid row cancels the whole import; nothing is sent to the service.
                if (hasErrors)
                {
                    // The error file is written next to the source file, with a name made from a
                    // fixed prefix and a timestamp to the second.
                    var errorFilePath = Path.Combine(
                        Path.GetDirectoryName(filePath),
                        "BankReconcile_Import_Errors_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx");

                    using (var stream = new FileStream(errorFilePath, FileMode.Create))
                    {
                        var exporter = new XlsxFormatProvider();
                        exporter.Export(workbook, stream);
                    }

                    // Opens the saved error workbook with the application the system associates
                    // with .xlsx files.
                    System.Diagnostics.Process.Start(errorFilePath);

                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        "Validation errors were found. An error file has been generated. Please review and re-upload.");
                    return;
                }

                // Reached when there are no errors but every data row was blank.
                if (!request.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        "The selected Excel file does not contain valid rows to import.");
                    return;
                }

                // Cleared first, so a failed call cannot leave an earlier id for ReportCreated to
                // match.
                _importRequestId = string.Empty;
                try
                {
                    // Service errors are alerted here and the method continues; the id stays
                    // empty, so the failure message in the else branch below is shown as well.
                    _importRequestId = await VMService.DataService.AccountsServiceCoreAPI.ImportBSReconcileFile(request, CreateCurrentCancelationToken());
                }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to import data. " + ex.Message);
                }

                // A non-empty id means the work was queued; the result arrives later through
                // ReportCreated.
                if (!string.IsNullOrEmpty(_importRequestId) && _importRequestId.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Import Reconcile from File has been queued for processing.");
                    SendRequestMessenger(_importRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                }
            }
            catch (Exception e)
            {
                // Errors with this HResult get the file-in-use message; all others show their own
                // message text.
                if (e.HResult == -2147024864)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot import the file, because it is currently being used by another process.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, e.Message);
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the try block.
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Returns every rule broken by one row; an empty list means the row can be sent.
        /// </summary>
        private List<string> ValidateRows(string reference, string coyId, string invoice)
        {
            var errors = new List<string>();

            if (string.IsNullOrWhiteSpace(reference))
                errors.Add("Reference Number is required.");

            if (string.IsNullOrWhiteSpace(coyId))
                errors.Add("Coy Id is required.");
            else
            {
                // A company id must be at most 4 characters and only ASCII letters or digits; both
                // checks run, so one value can produce two messages.
                if (coyId.Length > 4)
                    errors.Add("Coy Id cannot exceed 4 characters.");
                // The anchors and + require the whole value to match and to be non-empty; for
                // example "AB-12" fails because of the hyphen.
                if (!Regex.IsMatch(coyId, "^[a-zA-Z0-9]+$"))
                    errors.Add("Coy Id must be alphanumeric.");
            }

            if (string.IsNullOrWhiteSpace(invoice))
                errors.Add("Supplier Invoice is required.");
            else if (invoice.Length > 50)
                errors.Add("Supplier Invoice cannot exceed 50 characters.");

            return errors;
        }

        /// <summary>
        /// Publishes the queued request with the current navigation context id, with flags asking
        /// for the downloaded file to be opened and a message shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var queueRequest = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                HideDownloadedDocumentOnUI = false,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Bank Reconcile import template has been exported successfully."
            };
            // Sent as an Added change, so message recipients learn about this new queue request.
            Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<CustomQueueRequest>(queueRequest, Common.Messaging.ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// Handles every queue response from the notification service; only responses whose id
        /// matches one of the two stored ids are acted on.
        /// </summary>
        private async void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Matches the stored import id; ordinal string comparison, and a null response is
            // ignored.
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _importRequestId))
            {
                // A successful response that comes with an existing file means some records
                // failed, and that file holds the details.
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);

                    VMService.DialogService.AlertOnUI(
                        MessageType.Information,
                        "Bank Reconcile import completed with validation errors for some records. " +
                        "Review the downloaded error file."
                    );
                }

                // Success with no file on disk means every record was imported.
                if (reportGenerationMessage.IsSuccess && !File.Exists(reportGenerationMessage.FilePath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Bank Reconcile import file has been imported successfully.");
                }

                // A failed response shows an error; in all three cases the refresh message below
                // is sent.
                if (!reportGenerationMessage.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(
                        MessageType.Error,
                        "Imported file reconciliation failed. Please check error file for details."
                    );
                }
                // Asks listeners on the refresh token to reload the statement data.
                Messenger.Default.Send(true, "EntBankStatementRefreshToken");
            }

            // Responses for the stored logs request id only trigger the same refresh, with no
            // alert.
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _mt940RequestId))
            {
                Messenger.Default.Send(true, "EntBankStatementRefreshToken");
            }
        }

        /// <summary>
        /// Same rule as CanImport: needs a navigation context with no unsaved changes.
        /// </summary>
        private bool CanExport()
        {
            return NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Saves an empty reconcile template built by AddHeaderRow to a location the user picks,
        /// then opens it.
        /// </summary>
        private void ExportReconcileTemplate()
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The filter is built from the provider's first supported extension, which for the
            // xlsx provider gives a filter such as "Excel Files (*.xlsx)|*.xlsx".
            var saveDialog = new SaveFileDialog { FileName = "Import Bank Reconcile Template", Filter = $"Excel Files (*{formatProvider.SupportedExtensions.First()})|*{formatProvider.SupportedExtensions.First()}" };

            // Any result other than Cancel goes on to write the file.
            if (saveDialog.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    using (var stream = saveDialog.OpenFile())
                    {
                        // History is turned off because the workbook is only built and exported,
                        // never edited with undo.
                        var workbook = new Workbook { History = { IsEnabled = false } };
                        var worksheet = workbook.Worksheets.Add();
                        AddHeaderRow(workbook, worksheet);
                        formatProvider.Export(workbook, stream);
                    }
                    // The file is opened only after the stream is closed, so the spreadsheet
                    // application can open it.
                    if (!string.IsNullOrEmpty(saveDialog.FileName))
                    {
                        System.Diagnostics.Process.Start(saveDialog.FileName);
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Bank Reconcile import template has been exported successfully.");
                    }
                }
                catch (Exception e)
                {
                    // Errors with this HResult get the file-in-use alert; other errors are only
                    // logged, with no message to the user.
                    if (e.HResult == -2147024864)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot export the template, because it is currently being used by another process.");
                    }
                    else
                    {
                        // The exception text and object are passed to the logger.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error(
                            "Error occurred while exporting the Excel template.", e.Message,
                            e);
                        return;
                    }
                }

            }
            else
            {
                // Cancelling clears the dialog's file name.
                saveDialog.FileName = string.Empty;
            }
        }

        /// <summary>
        /// Writes the three header cells matching the import check, a named header style, column
        /// formats, and validation for data rows 1 to 10000.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet)
        {
            var columnHeaders = new List<string> {
                "Reference Number",
                "Coy Id",
                "Supplier Invoice"
            };

            // Heights and widths are given in points and converted, for example 28 points becomes
            // 28 / 0.75, about 37.3 pixels.
            worksheet.Rows[0].SetHeight(new RowHeight(PointToPixelConverter(28), true));

            // Registers the style under the name that the header cells below and the import error
            // column both set by name.
            CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);
            // Applies the shared font, wrap, lock and a default width to the three columns before
            // the specific widths below replace that width.
            SetFormatForColumns(worksheet, 3);
            //cell format for column
            worksheet.Columns[0].SetWidth(new ColumnWidth(PointToPixelConverter(140), false));
            worksheet.Columns[1].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
            worksheet.Columns[2].SetWidth(new ColumnWidth(PointToPixelConverter(220), false));

            for (int nCount = 0; nCount < columnHeaders.Count; nCount++)
            {
                worksheet.Cells[0, nCount].SetValue(columnHeaders[nCount]);
                worksheet.Cells[0, nCount].SetStyleName("GridHeaderRowStyle");
            }

            // Reference rule anchored at row 1, column 0, with stop-style alerts and an input
            // prompt for the column.
            var RefNumRule = new NumberDataValidationRuleContext(worksheet, new CellIndex(1, 0))
            {
                ErrorStyle = Telerik.Windows.Documents.Spreadsheet.Model.DataValidation.ErrorStyle.Stop,
                ErrorAlertTitle = "Invalid Reference No.",
                ErrorAlertContent = "Reference No. is mandatory.",
                InputMessageTitle = "Reference No.",
                InputMessageContent = "Enter Reference No."
            };
            var refNumRuleContextBase = new TextLengthDataValidationRule(RefNumRule);
            // Validation covers rows 1 to 10000 of each column; rows beyond that range have no
            // rule.
            worksheet.Cells[1, 0, 10000, 0].SetDataValidationRule(refNumRuleContextBase);
            // The "@" format stores entries as text, so values such as numeric-looking ids keep
            // their exact characters.
            worksheet.Cells[1, 0, 10000, 0].SetFormat(new CellValueFormat("@"));

            // Company id length must be 4 or less, matching the limit in ValidateRows.
            var coyNumRule = new NumberDataValidationRuleContext(worksheet, new CellIndex(1, 1))
            {
                ErrorStyle = Telerik.Windows.Documents.Spreadsheet.Model.DataValidation.ErrorStyle.Stop,
                ErrorAlertTitle = "Invalid Coy Id",
                ErrorAlertContent = "Coy Id is mandatory and cannot exceed 4 characters.",
                InputMessageTitle = "Coy Id",
                InputMessageContent = "Enter Coy Id (max 4 characters).",
                ComparisonOperator = ComparisonOperator.LessThanOrEqualsTo,
                Argument1 = "4"
            };
            var cuyidTextRule = new TextLengthDataValidationRule(coyNumRule);
            worksheet.Cells[1, 1, 10000, 1].SetDataValidationRule(cuyidTextRule);
            worksheet.Cells[1, 1, 10000, 1].SetFormat(new CellValueFormat("@"));

            // Invoice length must be 50 or less, matching the limit in ValidateRows.
            var supInvRule = new NumberDataValidationRuleContext(worksheet, new CellIndex(1, 2))
            {
                ErrorStyle = Telerik.Windows.Documents.Spreadsheet.Model.DataValidation.ErrorStyle.Stop,
                ErrorAlertTitle = "Invalid Supplier Invoice",
                ErrorAlertContent = "Supplier Invoice is mandatory and cannot exceed 50 characters.",
                InputMessageTitle = "Supplier Invoice",
                InputMessageContent = "Enter Supplier Invoice (max 50 characters).",
                ComparisonOperator = ComparisonOperator.LessThanOrEqualsTo,
                Argument1 = "50"
            };
            var supinvTextRule = new TextLengthDataValidationRule(supInvRule);
            worksheet.Cells[1, 2, 10000, 2].SetDataValidationRule(supinvTextRule);
            worksheet.Cells[1, 2, 10000, 2].SetFormat(new CellValueFormat("@"));
        }
        /// <summary>
        /// Sets Arial at 8 points (about 10.7 pixels), wrapping, locking and a 60-point width on
        /// the first columnCount columns.
        /// </summary>
        private void SetFormatForColumns(Worksheet worksheet, int columnCount)
        {
            var font = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int i = 0; i < columnCount; i++)
            {
                worksheet.Columns[i].SetFontFamily(font);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetIsLocked(true);
                worksheet.Columns[i].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
            }
        }
        /// <summary>
        /// Converts points to pixels at 0.75 points per pixel, the ratio at 96 pixels per inch.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        /// <summary>
        /// Undoes the constructor subscriptions, cleans up both tabs and the import menu, and only
        /// then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Detaching from the notification service stops it from keeping this instance alive
            // and calling ReportCreated after the screen closes.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            Messenger.Default.Unregister<string>(this, "EntBankStatementRefreshLogsToken", GetWebWorkerRequest);
            _uploadDocumentCommand = null;
            _batchProcessingCommand = null;

            if (_detailTabViewModel != null)
            {
                _detailTabViewModel.Cleanup();
                _detailTabViewModel = null;
            }

            if (_logsTabViewModel != null)
            {
                _logsTabViewModel.Cleanup();
                _logsTabViewModel = null;
            }

            // Reading ImportActions here builds the menu if it was never read, so the check is
            // always true.
            if (ImportActions != null)
            {
                ImportActions.Cleanup();
                ImportActions.Clear();
            }

            // Base cleanup runs last, after this class has released its own tabs and
            // subscriptions.
            base.Cleanup();
        }
    }
}

/*
 * Lets the user pick a vessel, a budget year, a start date and one Excel file, then imports the
 * file's budget rows for that vessel's accounting company. The property setters mark the screen
 * dirty and refresh the save command, which can run only while the navigation context is dirty.
 * Saving reads and checks the first worksheet, asks the accounts service to validate the rows, and
 * then either shows blocking errors, opens a validation view, or saves the budget and closes. A
 * reentry flag and the busy indicator keep saves from overlapping.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using Spire.Xls;
using Spire.Xls.Core.Spreadsheet;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    public class ImportBudgetViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Vessel picker whose selection callback sets AccountingCompanyId; it is created in
        /// Initialise and disposed in Cleanup.
        /// </summary>
        private VesselLookupControlViewModel _vesselDetailLookup;
        private DateTime? _budgetYear;
        private DateTime? _startDate;
        private string _importBudgetFileName;
        private string _accountingCompanyId;
        /// <summary>
        /// Set only while Save is awaiting SaveAsync, so a second Save call during that time
        /// returns at once.
        /// </summary>
        private bool _isExcecuting;
        private RelayCommand _openFileCommand;
        private RelayCommand _saveCommand;
        private RelayCommand<DragEventArgs> _dropFileCommand;

        public VesselLookupControlViewModel VesselDetailLookup
        {
            get => _vesselDetailLookup;
            set => Set(() => VesselDetailLookup, ref _vesselDetailLookup, value);
        }

        public DateTime? BudgetYear
        {
            get => _budgetYear;
            set
            {
                if (Set(() => BudgetYear, ref _budgetYear, value))
                {
                    if (!IsDirty)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }
        public DateTime? StartDate
        {
            get => _startDate;
            set
            {
                if (Set(() => StartDate, ref _startDate, value))
                {
                    if (!IsDirty)
                    {
                        AddIsDirty();
                    }

                    RaisePropertyChanged(() => EndDate);
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Covers exactly one year ending the day before the anniversary: a start of 1 April gives
        /// 31 March of the next year. It is raised from the StartDate setter because it has no
        /// setter of its own.
        /// </summary>
        public DateTime? EndDate => StartDate == null ? null : StartDate.Value.AddYears(1).AddDays(-1);

        public string ImportBudgetFileName
        {
            get => _importBudgetFileName;
            set
            {
                if (Set(() => ImportBudgetFileName, ref _importBudgetFileName, value))
                {
                    if (!IsDirty)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set
            {
                if (Set(() => AccountingCompanyId, ref _accountingCompanyId, value))
                {
                    if (!IsDirty)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        public RelayCommand OpenFileCommand
        {
            get
            {
                return _openFileCommand ?? (_openFileCommand = new RelayCommand(OpenFile));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }

        public RelayCommand<DragEventArgs> DropFileCommand
        {
            get
            {
                return _dropFileCommand ?? (_dropFileCommand = new RelayCommand<DragEventArgs>(DropFile));
            }
        }

        public ImportBudgetViewModel()
            : base("Import Budget", "Import Budget")
        { }

        protected override void Initialise()
        {
            // The vessel lookup needs NavigationContext, so it is built here rather than in the
            // constructor.
            VesselDetailLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, false, false, false, true);
            AddValidationRules();
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> vesselDetails)
        {
            // The id is cleared first, so a deselected vessel or one without a company id leaves
            // it null, which fails the "Vessel is missing." rule.
            AccountingCompanyId = null;
            if (vesselDetails != null && vesselDetails.Entity != null && !String.IsNullOrWhiteSpace(vesselDetails.Entity.AccountingCompanyId))
            {
                AccountingCompanyId = vesselDetails.Entity.AccountingCompanyId;
            }
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => ImportBudgetFileName, () =>
            {
                return String.IsNullOrWhiteSpace(ImportBudgetFileName) ? "Document is missing." : string.Empty;
            });

            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return String.IsNullOrEmpty(AccountingCompanyId) ? "Vessel is missing." : string.Empty;
            });

            // StartDate and BudgetYear each check that their years match, so a mismatch is
            // reported on both fields; the year check runs only when both values are set.
            AddPropertyValidation(() => StartDate, () =>
            {
                if (StartDate == null)
                {
                    return "Start Date is missing.";
                }
                else if (StartDate.HasValue && BudgetYear.HasValue && StartDate.Value.Date.Year != BudgetYear.Value.Date.Year)
                {
                    return "Start date year should be same as Budget Year.";
                }
                return string.Empty;
            });

            AddPropertyValidation(() => BudgetYear, () =>
            {
                if (BudgetYear == null)
                {
                    return "Budget Year is missing.";
                }
                else if (StartDate.HasValue && BudgetYear.HasValue && StartDate.Value.Date.Year != BudgetYear.Value.Date.Year)
                {
                    return "Budget Year should be same as Start date year.";
                }
                return string.Empty;
            });
        }

        private void DropFile(DragEventArgs dragEvent)
        {
            // The drop is marked handled before any checks, so even a rejected drop is not passed
            // on.
            dragEvent.Handled = true;
            if (dragEvent.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] droppedFiles = (string[])dragEvent.Data.GetData(DataFormats.FileDrop);
                if (droppedFiles.Count() > 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot add more than one file.");
                }
                else
                {
                    // The extension check ignores case, so ".XLSX" is accepted too.
                    if ((string.Compare(Path.GetExtension(droppedFiles[0]), ".xls", true) == 0 || string.Compare(Path.GetExtension(droppedFiles[0]), ".xlsx", true) == 0) && droppedFiles.Length == 1)
                    {
                        // Clearing the name first makes the setter see a change even when the same
                        // file is dropped again, so the dirty flag and command refresh still
                        // happen.
                        ImportBudgetFileName = null;
                        dragEvent.Effects = DragDropEffects.Move;
                        ImportBudgetFileName = droppedFiles[0];
                    }
                    else
                    {
                        VMService.DialogService.Alert("Cannot select file. Extension not valid.");
                    }
                }
            }
        }

        private void OpenFile()
        {
            FileDialogParameters fileDialogParameters = new FileDialogParameters(true)
            {
                Filter = "Excel Files (.xlsx)|*.xlsx|Excel Files (.xls)|*.xls |All Files|*.xlsx;*.xls;",
                Title = "Open",
                Multiselect = false
            };
            VMService.DialogService.OpenFileDialog(fileDialogParameters, OnFileSelection);
        }

        private void OnFileSelection(bool? confirm, FileDialogParameters parameters)
        {
            if (confirm == true)
            {
                if (parameters.ValidateSelectedFileForExtension())
                {
                    ImportBudgetFileName = parameters.FileName;
                }
                else
                {
                    VMService.DialogService.Alert("Cannot select file. Extension not valid.");
                }
            }
        }

        private async Task Save()
        {
            // Guards against a second click while a save is still being awaited.
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            try
            {
                _isExcecuting = true;
                await SaveAsync();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        private async Task SaveAsync()
        {
            if (Validate())
            {
                try
                {
                    var excelData=GetDataFromExcel();
                    // Each save drops the previous cancellation token and starts a new one, which
                    // is used for both service calls.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // A null result means ValidateExcel rejected the template, and an empty list
                    // means the file was missing or could not be loaded. In both cases the user
                    // has already been alerted, so nothing is sent.
                    if (excelData != null && excelData.Any())
                    {
                        ImportBudgetDetails request = new ImportBudgetDetails();
                        request.CoyId = AccountingCompanyId;
                        request.BudgetYear = BudgetYear.Value.Year;
                        request.BudgetStartDate = StartDate.Value.Date;
                        request.BudgetEndDate = EndDate.Value.Date;
                        request.BudgetDetails = excelData;

                        // The service returns one entry per problem. An empty list means the data
                        // passed, and the budget is saved directly.
                        var validations = await ValidateImportBudgetData(request, token);
                        if (validations != null && validations.Any())
                        {
                            // Entries without account ids cannot be shown per account, so they are
                            // joined into one error message and the import stops. Otherwise the
                            // validation view receives the details and the number of rows read,
                            // for display against the total.
                            if (validations.Any(x => x.AccountIds == null || !x.AccountIds.Any()))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, string.Join("\n", validations.Where(x => x.AccountIds == null || !x.AccountIds.Any()).Select(x => x.ValidationMessage)));
                            }
                            else
                            {
                                Dictionary<string, object> parameters = new Dictionary<string, object>();
                                parameters.Add("ImportBudgetValidationDetails", validations);
                                parameters.Add("TotalCount", excelData.Count);
                                VMService.ModuleNavigationService.Budget.ImportBudgetValidationView(NavigationContext, parameters);
                            }
                        }
                        else
                        {
                            await SaveImportBudget(request, token);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        async Task SaveImportBudget(ImportBudgetDetails request, CancellationToken token)
        {
            // Stays 0 when the call is cancelled, so a cancelled save is reported as a failure.
            int saveSuccess = 0;
            try
            {
                saveSuccess = await VMService.DataService.AccountsServiceCoreAPI.SaveImportedBudgetDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Any positive return counts as success: the screen is marked clean, the busy
                // indicator is released, and it closes.
                if (saveSuccess > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("Budget imported successfully for coy '{0}' and year {1}.", request.CoyId, request.BudgetYear));
                    ClearIsDirty();
                    RemoveIsBusy();
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Budget imported failed.");
                }
            }
        }

        private async Task<List<ImportBudgetValidationDetails>> ValidateImportBudgetData(ImportBudgetDetails request, CancellationToken token)
        {
            List<ImportBudgetValidationDetails> validations = null;
            try
            {
                validations = await VMService.DataService.AccountsServiceCoreAPI.BudgetImportValidations(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            return validations;
        }

        private List<Lookup> GetDataFromExcel()
        {
            // The sheet is read in the finally block, so rows are parsed only when loading set the
            // sheet.
            Worksheet sheet = null;
            List<Lookup> accountItems = new List<Lookup>();
            try
            {
                if (File.Exists(ImportBudgetFileName))
                {
                    Workbook workbook = new Workbook();
                    workbook.LoadFromFile(ImportBudgetFileName);
                    sheet = workbook.Worksheets[0];
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, Path.GetFileName(ImportBudgetFileName) + " not found.");
                }
            }
            catch (Exception ex)
            {
                // One specific HResult gets the "used by another process" message; every other
                // load error gets the generic one.
                if (ex != null && ex.HResult == -2147024864)
                {
                    VMService.DialogService.Alert("Cannot import file because it is being used by another process.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Import failed");
                }
            }
            finally
            {
                if (sheet != null)
                {
                    accountItems = ValidateExcel(sheet);
                }
            }
            return accountItems;
        }

        private List<Lookup> ValidateExcel(Worksheet sheet)
        {
            List<Lookup> accountItems = new List<Lookup>();
            bool isValdTemplate = true;

            // Row 1 must hold these five headers in columns 1 to 5, in this order; cell indexes
            // are 1-based.
            if (sheet[1, 1].Value != "VesselName" ||
                sheet[1, 2].Value != "COY_ID" ||
                sheet[1, 3].Value != "ACC_ID" ||
                sheet[1, 4].Value != "ACC_DESC" ||
                sheet[1, 5].Value != "Budget")
            {
                isValdTemplate = false;
            }

            if (isValdTemplate)
            {
                // Data starts on row 2. A row is skipped when both the account column (3) and the
                // budget column (5) are blank.
                for (int i = 2; i <= sheet.Rows.Count(); i++)
                {
                    if (!String.IsNullOrWhiteSpace(sheet[i, 3].Value)
                        || !String.IsNullOrWhiteSpace(sheet[i, 5].Value))
                    {
                        var amount = sheet.GetCellType(i, 5, false);
                        var isStringAccountId = sheet.GetCellType(i, 3, false);

                        // A row fails when the budget is not numeric, the account cell is blank,
                        // boolean, error or formula, any of columns 2, 3 or 5 is blank, or the
                        // company id in column 2 differs from the selected vessel's. The first
                        // failing row stops the scan and rejects the whole sheet.
                        if (!(amount == Spire.Xls.Core.Spreadsheet.XlsWorksheet.TRangeValueType.Number && isStringAccountId != Spire.Xls.Core.Spreadsheet.XlsWorksheet.TRangeValueType.Blank &&
                            isStringAccountId != Spire.Xls.Core.Spreadsheet.XlsWorksheet.TRangeValueType.Boolean && isStringAccountId != Spire.Xls.Core.Spreadsheet.XlsWorksheet.TRangeValueType.Error &&
                            isStringAccountId != Spire.Xls.Core.Spreadsheet.XlsWorksheet.TRangeValueType.Formula && !String.IsNullOrWhiteSpace(sheet[i, 3].Value) &&
                            !String.IsNullOrWhiteSpace(sheet[i, 5].Value) && !String.IsNullOrWhiteSpace(sheet[i, 2].Value)) || sheet[i, 2].Value != AccountingCompanyId)
                        {
                            isValdTemplate = false;
                            break;
                        }
                        // Identifier holds the account id and Description holds the budget amount
                        // as the cell's text.
                        accountItems.Add(new Lookup() { Identifier = sheet[i, 3].Value, Description = sheet[i, 5].Value });
                    }
                }
            }

            // A sheet that passes the checks but has no data rows is also reported as an invalid
            // template.
            if (!isValdTemplate || !accountItems.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid Template.");
            }
            else if (accountItems.Any() && accountItems.GroupBy(ci => ci.Identifier).Any(g => g.Count() > 1))
            {
                isValdTemplate = false;
                VMService.DialogService.AlertOnUI(MessageType.Error, "Duplicate accounts found.");
            }
            // The caller gets null for any rejection, never a partial list.
            return isValdTemplate ? accountItems : null;
        }

        private bool CanSave()
        {
            // Enabled only after a setter has called AddIsDirty. It is re-evaluated through
            // RaiseCommandChanges, since RelayCommand does not poll it.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily on first access, so it may not exist yet when a setter
            // fires.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // The screen cannot be closed while an import is running.
            return !IsBusy;
        }

        public override void Cleanup()
        {
            if (_vesselDetailLookup != null)
            {
                _vesselDetailLookup.Cleanup();
                _vesselDetailLookup = null;
            }
            _saveCommand = null;
            _openFileCommand = null;
            _dropFileCommand = null;
            _startDate = null;
            _budgetYear = null;
            _importBudgetFileName = null;
            _accountingCompanyId = null;
            base.Cleanup();
        }
    }
}

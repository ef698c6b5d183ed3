/*
 * Runs a medical history search screen. RefreshAsync loads two status lookup lists. The user ticks
 * statuses and may set an occurrence date range. Search copies those filters onto the request held
 * by MedicalHistoryDetails and asks that collection to refresh. ExportExcel writes the loaded rows
 * to an xlsx file built by CreateWorkbook and AddDataRows. Whether export is enabled depends on
 * MedicalHistoryDetails holding rows, so RaiseCommandChanges is called after a refresh completes,
 * after clearing and after date changes. Initialise creates the lists that the status load appends
 * to, and Cleanup releases them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls.ChartView;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Documents.Fixed.Model.Print;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;
using System.IO;
using EvraTo.DataServices.Shared.Contracts.Common;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class MedicalHistoryViewModel : BaseNavigationViewModel
    {


        #region Properties

        #region FilterDetails

        /// <summary>
        /// Built again on every read from local time. The yyMMddHHmmss pattern gives twelve digits,
        /// two each for year, month, day, hour, minute and second, so two exports started within
        /// the same second get the same suggested name.
        /// </summary>
        public string ExportFileName
        {
            get { return "MedicalHistory_" + DateTime.Now.ToString("yyMMddHHmmss"); }
        }

        /// <summary>
        /// Filled in GetAllFilterStatusList from the attributes whose TableName matches the
        /// HRCrewMedicalPAndIStatus key. Entries with BitValue 0 start ticked.
        /// </summary>
        private SpecialisedObservableCollection<LookUpWrapper> _claimStatusList;

        /// <summary>
        /// Gets or Sets the claim status list of type 'LookUpWrapper'
        /// </summary>
        public SpecialisedObservableCollection<LookUpWrapper> ClaimStatusList
        {
            get { return _claimStatusList; }
            set { Set(() => ClaimStatusList, ref _claimStatusList, value); }
        }

        /// <summary>
        /// Filled in GetAllFilterStatusList from the attributes whose TableName matches the
        /// HRCrewMedicalClaimStatus key. No entry starts ticked.
        /// </summary>
        private SpecialisedObservableCollection<LookUpWrapper> _pAndIStatusList;

        /// <summary>
        /// Gets or Sets the P and I status list of type 'LookUpWrapper'
        /// </summary>
        public SpecialisedObservableCollection<LookUpWrapper> PAndIStatusList
        {
            get { return _pAndIStatusList; }
            set { Set(() => PAndIStatusList, ref _pAndIStatusList, value); }
        }


        private int _pAndIStatusSelectedIndex;

        public int PAndIStatusSelectedIndex
        {
            get { return _pAndIStatusSelectedIndex; }
            set { Set(() => PAndIStatusSelectedIndex, ref _pAndIStatusSelectedIndex, value); }
        }

        private int _claimStatusSelectedIndex;

        public int ClaimStatusSelectedIndex
        {
            get { return _claimStatusSelectedIndex; }
            set { Set(() => ClaimStatusSelectedIndex, ref _claimStatusSelectedIndex, value); }
        }

        /// <summary>
        /// Rebuilt by SetSelectedPAndIStatus from the IsSelected flags. Search sends it as
        /// PAndIStatusIds only when it has at least one entry, and sends null otherwise.
        /// </summary>
        private List<string> _selectedPAndIStatus;

        /// <summary>
        /// Gets or Sets the identifiers of the selected P and I statuses
        /// </summary>
        public List<string> SelectedPAndIStatus
        {
            get { return _selectedPAndIStatus; }
            set { Set(() => SelectedPAndIStatus, ref _selectedPAndIStatus, value); }
        }

        /// <summary>
        /// Rebuilt by SetSelectedClaimStatus from the IsSelected flags. Search sends it as
        /// ClaimStatusIds only when it is non-empty.
        /// </summary>
        private List<string> _selectedClaimStatus;

        /// <summary>
        /// Gets or Sets the identifiers of the selected claim statuses
        /// </summary>
        public List<string> SelectedClaimStatus
        {
            get { return _selectedClaimStatus; }
            set { Set(() => SelectedClaimStatus, ref _selectedClaimStatus, value); }
        }

        #endregion

        /// <summary>
        /// Created in Initialise with an empty MedicalHistoryRequest. Search writes the filters
        /// into that request before calling Refresh, and whether it holds any rows decides if
        /// export is enabled.
        /// </summary>
        private MedicalHistoryDetailsPageCollectionViewModel _medicalHistoryDetails;

        /// <summary>
        /// Gets or sets the medical history details.
        /// </summary>
        /// <value>The medical history details.</value>
        public MedicalHistoryDetailsPageCollectionViewModel MedicalHistoryDetails
        {
            get { return _medicalHistoryDetails; }
            set { Set(() => MedicalHistoryDetails, ref _medicalHistoryDetails, value); }
        }



        private DateTime? _occurrenceFromDate;

        /// <summary>
        /// Gets or sets the binding date.
        /// </summary>
        /// <value>The from date.</value>
        public DateTime? OccurrenceFromDate
        {
            get { return _occurrenceFromDate; }
            // A from-date later than the current to-date is still stored, but the to-date is then
            // cleared and a warning is shown. For example, with the to-date on the 10th, setting
            // the from-date to the 12th leaves from = 12th and to = null. Equal dates are accepted
            // because the test is strictly greater. Only the clash branch calls
            // RaiseCommandChanges here; clearing the to-date runs its own setter, which raises it
            // again.
            set
            {
                if (value.HasValue && _occurrenceToDate.HasValue)
                {
                    if (value.Value > _occurrenceToDate.Value)
                    {
                        Set(() => OccurrenceFromDate, ref _occurrenceFromDate, value);
                        // Assigning null to OccurrenceToDate takes that setter's plain branch, so
                        // it cannot loop back into this setter.
                        OccurrenceToDate = null;
                        RaiseCommandChanges();

                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Occurrence To date should be greater than Occurrence From date.");
                    }
                    else
                    {
                        Set(() => OccurrenceFromDate, ref _occurrenceFromDate, value);
                    }
                }
                else
                {
                    Set(() => OccurrenceFromDate, ref _occurrenceFromDate, value);
                }
            }
        }

        private DateTime? _occurrenceToDate;

        /// <summary>
        /// Gets or sets the binding date.
        /// </summary>
        /// <value>The to date.</value>
        public DateTime? OccurrenceToDate
        {
            get { return _occurrenceToDate; }
            // Mirrors the from-date rule. A to-date earlier than the from-date is stored and the
            // from-date is cleared with a warning. Unlike the from-date setter, every branch here
            // calls RaiseCommandChanges.
            set
            {
                if (value.HasValue && _occurrenceFromDate.HasValue)
                {
                    if (value.Value < _occurrenceFromDate.Value)
                    {
                        Set(() => OccurrenceToDate, ref _occurrenceToDate, value);
                        // Assigning null takes the from-date setter's final branch, so no second
                        // warning or recursion follows.
                        OccurrenceFromDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Occurrence From date should be less than Occurrence To date.");
                    }
                    else
                    {



                        Set(() => OccurrenceToDate, ref _occurrenceToDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    Set(() => OccurrenceToDate, ref _occurrenceToDate, value);
                    RaiseCommandChanges();
                }
            }
        }





        private MenuItem _manageReportActions;

        /// <summary>
        /// Gets the Report action menu items
        /// </summary>
        public MenuItem ManageReportActions
        {
            get
            {
                // Built once on first read. Building it also creates ExportCommand through that
                // property's getter.
                return _manageReportActions ?? (_manageReportActions = CreateManageReportActions());
            }
        }

        private RelayCommand _searchCommand;

        /// <summary>
        /// Gets the Search command.
        /// </summary>
        public RelayCommand SearchCommand
        {
            // Search, Clear and the two selection commands are created lazily. Cleanup nulls their
            // backing fields, so a later read builds a new instance.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        private RelayCommand _clearCommand;

        /// <summary>
        /// Gets the clear filter command.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch)); }
        }

        private RelayCommand _claimStatusSelectionCommand;
        /// <summary>
        /// Gets the Claim Status selected command.
        /// </summary>
        public RelayCommand ClaimStatusSelectionCommand
        {
            // Bound to the claim status picker so the derived id list and the selected count
            // follow each tick change.
            get { return _claimStatusSelectionCommand ?? (_claimStatusSelectionCommand = new RelayCommand(SetSelectedClaimStatus)); }
        }

        private RelayCommand _pAndIStatusSelectionCommand;

        /// <summary>
        /// Gets the P and I Status selected command.
        /// </summary>
        public RelayCommand PAndIStatusSelectionCommand
        {
            get { return _pAndIStatusSelectionCommand ?? (_pAndIStatusSelectionCommand = new RelayCommand(SetSelectedPAndIStatus)); }
        }

        private RelayCommand _exportCommand;

        /// <summary>
        /// Gets the Export To excel command
        /// </summary>
        public RelayCommand ExportCommand
        {
            // Enabled only while CanExportExcel is true. The UI learns of a change only when
            // RaiseCommandChanges calls RaiseCanExecuteChanged.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportExcel, CanExportExcel)); }
        }





        #endregion

        #region Constructor

        /// <summary>
        /// Passes the display texts and the MedicalGeometry icon resource key to the navigation
        /// base.
        /// </summary>
        public MedicalHistoryViewModel()
            : base("Medical History", "Medical History", new ResourceIcon("MedicalGeometry"))
        {

        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Holds a single large "Export To Excel" item bound to ExportCommand.
        /// </summary>
        private MenuItem CreateManageReportActions()
        {
            var Actions = new MenuItem();

            Actions.Items.Add(new MenuItem("Export To Excel", "Export To Excel", icon: "ExcelExportGeometry", command: ExportCommand) { DisplaySize = DisplaySize.Large });

            return Actions;
        }

        /// <summary>
        /// Method to get all FilterStatus
        /// </summary>
        /// <returns></returns>
        private async Task GetAllFilterStatusList(System.Threading.CancellationToken token)
        {
            // Stays null if the request is cancelled. The lists are then left unchanged, but the
            // selections below are still recomputed.
            List<TableAttribute> allFilterStatus = null;
            // Requests both status tables in one service call. The result is split below by
            // comparing each attribute's TableName with the same enum keys.
            List<string> tableName = new List<string>
            {
                EnumsHelper.GetKeyValue(CrewMasterDataTables.HRCrewMedicalClaimStatus),
                 EnumsHelper.GetKeyValue(CrewMasterDataTables.HRCrewMedicalPAndIStatus)
            };

            // The busy marker is removed in finally, so the busy state is undone on success, on
            // cancellation and on any other exception. Exceptions other than
            // OperationCanceledException still propagate after finally runs.
            AddIsBusy();
            try
            {
                allFilterStatus = await VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(tableName, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Entries are appended to the lists Initialise created, and nothing here clears them
            // first. Identifier is the decimal text of BitValue, so a BitValue of 4 becomes "4",
            // which Search later sends as a status id.
            if (allFilterStatus != null && allFilterStatus.Any())
            {
                foreach (TableAttribute item in allFilterStatus.Where(x => x.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.HRCrewMedicalPAndIStatus)).ToList())
                {
                    Lookup status = new Lookup();
                    status.Identifier = Convert.ToString(item.BitValue);
                    status.Description = item.AttributeDescription;
                    ClaimStatusList.Add(new LookUpWrapper { LookUp = status, IsSelected = item.BitValue == 0 });
                }
                foreach (TableAttribute item in allFilterStatus.Where(x => x.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.HRCrewMedicalClaimStatus)).ToList())
                {
                    Lookup status = new Lookup();
                    status.Identifier = Convert.ToString(item.BitValue);
                    status.Description = item.AttributeDescription;
                    PAndIStatusList.Add(new LookUpWrapper { LookUp = status });
                }
            }
            // Recomputes the selection state from the loaded flags so that the default-ticked
            // claim entries reach SelectedClaimStatus without a user click.
            SetSelectedClaimStatus();
            SetSelectedPAndIStatus();
        }

        /// <summary>
        /// The count is reset to 0 and then set to the real number of ticked entries. With three
        /// entries and two ticked, SelectedClaimStatus gets two identifiers and SelectedItemCount
        /// becomes 2. The change notice is raised under the method's name rather than a property
        /// name.
        /// </summary>
        private void SetSelectedClaimStatus()
        {
            ClaimStatusList.SelectedItemCount = 0;
            SelectedClaimStatus = ClaimStatusList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList();
            ClaimStatusList.SelectedItemCount = ClaimStatusList.Where(x => x.IsSelected).Count();
            RaisePropertyChanged("SetSelectedClaimStatus");
        }

        private void SetSelectedPAndIStatus()
        {
            PAndIStatusList.SelectedItemCount = 0;
            SelectedPAndIStatus = PAndIStatusList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList();
            PAndIStatusList.SelectedItemCount = PAndIStatusList.Where(x => x.IsSelected).Count();
            RaisePropertyChanged("SetSelectedPAndIStatus");
        }

        /// <summary>
        /// Searches this instance.
        /// </summary>
        private void Search()
        {
            // Proceeds only when the details collection and its request exist and at least one
            // filter is set: a non-empty status list on either side, or either date. For example,
            // with no statuses ticked and only a to-date set, the search runs with
            // OccurrenceFromDate null.
            if (MedicalHistoryDetails != null && MedicalHistoryDetails.MedicalHistorySearchRequest != null && ((SelectedClaimStatus != null && SelectedClaimStatus.Any())
                   || (OccurrenceFromDate != null || OccurrenceToDate != null) || (SelectedPAndIStatus != null && SelectedPAndIStatus.Any())))
            {
                // Empty lists are sent as null so that the request carries no status restriction
                // for them. Both dates are copied as they are, including null.
                MedicalHistoryDetails.MedicalHistorySearchRequest.ClaimStatusIds = SelectedClaimStatus != null && SelectedClaimStatus.Any() ? SelectedClaimStatus : null;
                MedicalHistoryDetails.MedicalHistorySearchRequest.PAndIStatusIds = SelectedPAndIStatus != null && SelectedPAndIStatus.Any() ? SelectedPAndIStatus : null;
                MedicalHistoryDetails.MedicalHistorySearchRequest.OccurrenceFromDate = OccurrenceFromDate;
                MedicalHistoryDetails.MedicalHistorySearchRequest.OccurrenceToDate = OccurrenceToDate;
                // Refresh runs the query. When it finishes, OnRefreshComplete calls back into this
                // view model so that export can become enabled.
                MedicalHistoryDetails.Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select atleast one filter to proceed.");
            }
        }

        /// <summary>
        /// clear this instance.
        /// </summary>
        private void ClearSearch()
        {
            // ToList takes a snapshot before the flags are reset. The selection method is then
            // rerun so the derived id lists and the counts read empty.
            if (ClaimStatusList != null)
            {
                ClaimStatusList.ToList().ForEach(x => x.IsSelected = false);
                SetSelectedClaimStatus();
            }

            if (PAndIStatusList != null)
            {
                PAndIStatusList.ToList().ForEach(x => x.IsSelected = false);
                SetSelectedPAndIStatus();
            }


            // The from-date is cleared first. With both dates null, neither setter can find a
            // clash, so no warning is shown.
            OccurrenceFromDate = null;
            OccurrenceToDate = null;

            // The request keeps the filters of the last search. The next Search overwrites them
            // before refreshing.
            if (MedicalHistoryDetails != null && MedicalHistoryDetails.Any())
            {
                MedicalHistoryDetails.Clear();
            }

            // Needed because emptying the rows must disable ExportCommand.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Set as MedicalHistoryDetails.OnRefreshComplete in Initialise.
        /// </summary>
        private void OnMedicalHistoryDetailsListRefereshComplete()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// True only when the collection exists and has at least one row.
        /// </summary>
        private bool CanExportExcel()
        {
            return MedicalHistoryDetails != null && MedicalHistoryDetails.Any();
        }

        /// <summary>
        /// Export Excel
        /// </summary>
        private void ExportExcel()
        {
            // The provider supplies both the file extension for the dialog filter and the xlsx
            // writer used below.
            var workbookFormatProvider = new XlsxFormatProvider();
            var customFilePath = string.Empty;
            var fileDialogParam = new FileDialogParameters(false)
            {
                FileName = ExportFileName,
                Filter = $@"{null} Excel Files|*{workbookFormatProvider.SupportedExtensions.First()}"
            };
            // customFilePath is set only inside the callback when the dialog reports true. The
            // emptiness check after this call therefore sees a path only if the callback ran
            // before SaveFileDialog returned.
            VMService.DialogService.SaveFileDialog(fileDialogParam,
                (res, param) =>
                {
                    if (res.HasValue && res.Value)
                    {
                        customFilePath = param.FileName;
                    }
                });
            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create overwrites any existing file at the chosen path. The workbook is
                    // built from the current rows only after the stream is open.
                    using (var stream = File.Create(customFilePath))
                    {
                        var workbook = CreateWorkbook(MedicalHistoryDetails);
                        workbookFormatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    // On an IOException the error is logged through the service locator and the
                    // method returns, so no success message is shown and the file is not opened.
                    // Other exception types are not caught here.
                    var _logger = ServiceLocator.Current.GetInstance<ILoggerService>();
                    _logger.Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false, string.Empty);
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }
            // Reached with a path only after a successful write. The path is then passed to
            // Process.Start.
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully");
                System.Diagnostics.Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// When the collection is empty or null, the workbook returned has one blank sheet.
        /// Otherwise row 0 holds 23 headers in columns 0 to 22. Each header pre-increments columns,
        /// so header N and its width and format line up with the N-th value written per row in
        /// AddDataRows.
        /// </summary>
        private Workbook CreateWorkbook(MedicalHistoryDetailsPageCollectionViewModel medicalHistoryDetails)
        {
            Workbook workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            int columns = 0;
            if (medicalHistoryDetails != null && medicalHistoryDetails.Any())
            {
                worksheet.Cells[0, columns].SetValue("PCN");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                // Widths are given in points and converted, so 100 points becomes about 133.3
                // pixels. The false argument is passed to ColumnWidth as given.
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++columns].SetValue("CREW NAME");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(130), false));

                worksheet.Cells[0, ++columns].SetValue("RANK");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(115), false));

                worksheet.Cells[0, ++columns].SetValue("NAT");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));

                worksheet.Cells[0, ++columns].SetValue("CLIENT");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

                worksheet.Cells[0, ++columns].SetValue("VESSEL");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++columns].SetValue("OCCURRENCE DATE");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
                // Columns 6, 9 and 22 (occurrence date, estimated fitness and updated on) get the
                // application date format. AddDataRows writes the date part of a DateTime into
                // them.
                worksheet.Columns[columns].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columns].SetValue("PLACE");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));

                worksheet.Cells[0, ++columns].SetValue("COUNTRY");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));

                worksheet.Cells[0, ++columns].SetValue("EST FITNESS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columns].SetValue("COMMENTS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

                worksheet.Cells[0, ++columns].SetValue("EVENT");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(130), false));

                worksheet.Cells[0, ++columns].SetValue("CLASSIFICATION");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

                worksheet.Cells[0, ++columns].SetValue("STATUS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(115), false));

                worksheet.Cells[0, ++columns].SetValue("DISABILITY");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

                worksheet.Cells[0, ++columns].SetValue("P & I CASE NO.");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

                worksheet.Cells[0, ++columns].SetValue("REFERENCE  STATUS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

                worksheet.Cells[0, ++columns].SetValue("CLAIM DESCRIPTION");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(200), false));

                worksheet.Cells[0, ++columns].SetValue("CLAIM ASSESSMENT");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

                worksheet.Cells[0, ++columns].SetValue("CLAIM STATUS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++columns].SetValue("EVENT TYPE");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

                worksheet.Cells[0, ++columns].SetValue("UPDATED BY");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

                worksheet.Cells[0, ++columns].SetValue("UPDATED ON");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                // Data starts at row 1, directly under the header, and at column 0.
                AddDataRows(workbook, worksheet, 1, 0, medicalHistoryDetails);
            }

            return workbook;
        }

        /// <summary>
        /// Applies to columns 0 through columns inclusive, so columns = 2 formats three columns.
        /// Each column gets the text format "@", wrapping, a font size of 8 points (about 10.67
        /// pixels), left alignment and locking. Row 0 is bolded again on every pass.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int i = 0; i <= columns; i++)
            {
                worksheet.Rows[0].SetIsBold(true);
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                worksheet.Columns[i].SetIsLocked(true);
            }
        }
        /// <summary>
        /// Creates the data rows.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="items">The items source.</param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex,
            int startColumnIndex, MedicalHistoryDetailsPageCollectionViewModel items)
        {
            if (items != null)
            {
                // Adds a custom cell style named GridDataRowStyle to this workbook and keeps the
                // style that SetGridDataRowStyle returns.
                CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, isCustom: true);
                dataRowStyle = dataRowStyle.SetGridDataRowStyle();
                // Item i goes to row r = startRowIndex + i, so with a start row of 1 the first
                // item lands in row 1. The row height of 20 points is about 26.7 pixels.
                for (int i = 0; i < items.Count; i++)
                {
                    var j = 0;
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    var currentItem = items[i];
                    int r = startRowIndex + i;
                    // An item with a null Entity leaves its row blank. Null text fields are
                    // written as empty strings so that every column receives a value.
                    if (currentItem.Entity != null)
                    {
                        worksheet.Cells[r, j].SetValue(currentItem.Entity.CrewPCN != null ? currentItem.Entity.CrewPCN : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(GetCrewName(currentItem.Entity.CrewFirstName, currentItem.Entity.CrewMiddleName, currentItem.Entity.CrewLastName));
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.RankShortCode != null ? currentItem.Entity.RankShortCode : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.NationalityId != null ? currentItem.Entity.NationalityId : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.ClientName != null ? currentItem.Entity.ClientName : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.VesselName != null ? currentItem.Entity.VesselName : string.Empty);
                        // A missing date still advances j, so the following values stay under
                        // their headers. This also holds at columns 9 and 22.
                        if (currentItem.MedicalHistoryDate.HasValue)
                        {
                            worksheet.Cells[r, ++j].SetValue(currentItem.MedicalHistoryDate.Value.Date);
                            worksheet.Cells[r, j].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else { j++; }
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.Place != null ? currentItem.Entity.Place : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.Country != null ? currentItem.Entity.Country : string.Empty);
                        if (currentItem.MedicalHistoryExpiryDate.HasValue)
                        {
                            worksheet.Cells[r, ++j].SetValue(currentItem.MedicalHistoryExpiryDate.Value.Date);
                            worksheet.Cells[r, j].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                        }
                        else { j++; }
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalComment != null ? currentItem.Entity.MedicalComment : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalEventTypeDesc != null ? currentItem.Entity.MedicalEventTypeDesc : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalClassificationDesc != null ? currentItem.Entity.MedicalClassificationDesc : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalStatusDesc != null ? currentItem.Entity.MedicalStatusDesc : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalDisabilityDesc != null ? currentItem.Entity.MedicalDisabilityDesc : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalCaseReference != null ? currentItem.Entity.MedicalCaseReference : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.ReferenceCaseStatus != null ? currentItem.Entity.ReferenceCaseStatus : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalClaimMadeDesc != null ? currentItem.Entity.MedicalClaimMadeDesc : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalClaimAssessment != null ? currentItem.Entity.MedicalClaimAssessment : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalClaimStatus != null ? currentItem.Entity.MedicalClaimStatus : string.Empty);
                        // Column 20 under "EVENT TYPE" takes MedicalEventTypeDesc, the same field
                        // written at column 11.
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalEventTypeDesc != null ? currentItem.Entity.MedicalEventTypeDesc : string.Empty);
                        worksheet.Cells[r, ++j].SetValue(currentItem.Entity.MedicalDetailsUpdatedBy != null ? currentItem.Entity.MedicalDetailsUpdatedBy : string.Empty);
                        if (currentItem.MedicalUpdatedOn.HasValue)
                        {
                            worksheet.Cells[r, ++j].SetValue(currentItem.MedicalUpdatedOn.Value.Date);
                            worksheet.Cells[r, j].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else { j++; }

                    }
                }
            }

        }



        /// <summary>
        /// Converts the Point to Pixel value equivalent to Point
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private static double PointToPixelConverter(double point)
        {
            // At 96 pixels per inch and 72 points per inch, one point is 0.75 pixel-units
            // inverted: pixels = points / 0.75. For example, 120 points becomes 160 pixels.
            return (point / 0.75);
        }

        /// <summary>
        /// Produces "Last, First Middle" and skips blank parts. For last "L", first "F" and middle
        /// "M" the result is "L, F M". With only a first name "F", the trailing space is trimmed to
        /// give "F". With only last "L" and middle "M", the result is "LM" because the separator
        /// needs both the last and the first name.
        /// </summary>
        private string GetCrewName(string crewFirstName, string crewMiddleName, string crewLastName)
        {
            string result = "";
            if (!string.IsNullOrWhiteSpace(crewLastName))
            {
                result += crewLastName;
            }

            if (!string.IsNullOrWhiteSpace(crewLastName) && !string.IsNullOrWhiteSpace(crewFirstName))
            {
                result += ", ";
            }

            if (!string.IsNullOrWhiteSpace(crewFirstName))
            {
                result += crewFirstName + " ";
            }

            if (!string.IsNullOrWhiteSpace(crewMiddleName))
            {
                result += crewMiddleName;
            }
            return result.Trim();
        }


        #endregion

        #region Overrides

        /// <summary>
        /// Creates the two status lists, the results collection and its empty request, and wires
        /// the refresh-complete callback. GetAllFilterStatusList adds to these lists and Search
        /// writes to this request, so they must exist before a refresh or search.
        /// </summary>
        protected override void Initialise()
        {
            ClaimStatusList = new SpecialisedObservableCollection<LookUpWrapper>();

            PAndIStatusList = new SpecialisedObservableCollection<LookUpWrapper>();

            CompanyLookupParameters claimantLookUpParams = new CompanyLookupParameters
            {
                CompanyType = CompanyTypeEnum.Claimant,
                CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Claimant },
                ShowCurrency = true
            };


            MedicalHistoryDetails = new MedicalHistoryDetailsPageCollectionViewModel(NavigationContext);

            MedicalHistoryDetails.MedicalHistorySearchRequest = new Contracts.Custom.Crew.MedicalHistoryRequest();
            MedicalHistoryDetails.OnRefreshComplete = OnMedicalHistoryDetailsListRefereshComplete;
        }

        /// <summary>
        /// Releases the current cancellation token and takes a new one before loading the status
        /// lists. Command states are refreshed after the load, so the Clear and Export buttons
        /// reflect the loaded state.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            await GetAllFilterStatusList(token);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reading ExportCommand creates the command if needed, so this also works after Cleanup
        /// has nulled the backing field.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each list is cleaned up and then nulled. The command and menu backing fields are nulled
        /// so their getters would rebuild them. The base cleanup runs last, after this view model's
        /// own state is released.
        /// </summary>
        public override void Cleanup()
        {
            if (ClaimStatusList != null)
            {
                ClaimStatusList.Cleanup();
                ClaimStatusList = null;
            }

            if (PAndIStatusList != null)
            {
                PAndIStatusList.Cleanup();
                PAndIStatusList = null;
            }


            if (SelectedClaimStatus != null)
            {
                SelectedClaimStatus.Clear();
                SelectedClaimStatus = null;
            }

            if (SelectedPAndIStatus != null)
            {
                SelectedPAndIStatus.Clear();
                SelectedPAndIStatus = null;
            }


            if (MedicalHistoryDetails != null)
            {
                MedicalHistoryDetails.Cleanup();
                MedicalHistoryDetails = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            _exportCommand = null;
            _claimStatusSelectionCommand = null;
            _pAndIStatusSelectionCommand = null;
            _manageReportActions = null;
            base.Cleanup();
        }



        #endregion

    }


}

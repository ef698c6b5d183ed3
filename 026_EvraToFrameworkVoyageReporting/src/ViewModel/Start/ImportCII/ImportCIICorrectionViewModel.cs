/*
 * Imports CII fuel-correction rows from a spreadsheet, has the marine service match them to voyage
 * activities, shows the matched rows with a status, and saves the rows that received a position
 * id. Refresh reads the navigation parameter, then loads the vessel header, the last sync date and
 * the lookup lists in parallel before creating an empty activity list. Import, after a
 * confirmation when manual rows exist, parses rows newer than LastImportedDate and passes them to
 * GetImportActivityList, which replaces the list. MapActivity sends manually created rows through
 * the same service call and merges the results back by record identifier. Save sends rows that
 * have a PosId, then clears the list and reloads the last sync date. RaiseCommandChanges
 * recomputes row statuses and command availability after every change.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.ImportCII;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.ImportCII;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.ImportCII
{
    /// <summary>
    /// View model for ImportCIICorrectionViewModel
    /// </summary>
    public class ImportCIICorrectionViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set from the navigation parameter in Refresh; it feeds the header, the last-sync lookup,
        /// each imported row's VesId and vessel navigation.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Either decoded from a string parameter or taken as passed; it is also written back into
        /// the page URL.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// Rebuilt on every file import and holds only rows that pass the date filter in
        /// ImportData.
        /// </summary>
        private List<PosEventFuelCorrectionImportDetail> _importList;

        #region Observable Properties

        /// <summary>
        /// Created once in GetVesselHeaderDetail and reused on later refreshes with the current
        /// vessel id.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        /// <summary>
        /// Replaced by an empty collection at the end of Refresh; GetImportActivityList later swaps
        /// its whole List or merges mapped results into it.
        /// </summary>
        private PosEventFuelCorrectionImportCollectionViewModel _activityList;
        public PosEventFuelCorrectionImportCollectionViewModel ActivityList
        {
            get
            {
                return _activityList;
            }
            set
            {
                Set(() => ActivityList, ref _activityList, value);
            }
        }

        private string _noteDescription;
        public string NoteDescription
        {
            get
            {
                return _noteDescription;
            }
            set
            {
                Set(() => NoteDescription, ref _noteDescription, value);
            }
        }

        /// <summary>
        /// Last sync date read from the vessel attribute; ImportData skips spreadsheet rows whose
        /// start date is not strictly later than this value. Null means no date filter.
        /// </summary>
        private DateTime? _lastImportedDate;
        public DateTime? LastImportedDate
        {
            get
            {
                return _lastImportedDate;
            }
            set
            {
                Set(() => LastImportedDate, ref _lastImportedDate, value);
            }
        }

        /// <summary>
        /// Holds only leaf lookup entries, built in GetPosAttributeLookupAsync.
        /// </summary>
        private List<PosAttributeLookupDetail> _fuelCorrectionTypes;
        public List<PosAttributeLookupDetail> FuelCorrectionTypes
        {
            get
            {
                return _fuelCorrectionTypes;
            }
            set
            {
                Set(() => FuelCorrectionTypes, ref _fuelCorrectionTypes, value);
            }
        }

        private List<PosAttributeLookupDetail> _importStatusTypes;
        public List<PosAttributeLookupDetail> ImportStatusTypes
        {
            get
            {
                return _importStatusTypes;
            }
            set
            {
                Set(() => ImportStatusTypes, ref _importStatusTypes, value);
            }
        }

        private List<PosAttributeLookupDetail> _unitTypes;
        public List<PosAttributeLookupDetail> UnitTypes
        {
            get
            {
                return _unitTypes;
            }
            set
            {
                Set(() => UnitTypes, ref _unitTypes, value);
            }
        }


        #endregion

        #region Commands

        /// <summary>
        /// Commands are created lazily on first read and then reused.
        /// </summary>
        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return this._navigateVesselCommand
                    ?? (this._navigateVesselCommand = new RelayCommand(this.NavigateVessel));
            }
        }

        private RelayCommand _importCommand;
        public RelayCommand ImportCommand
        {
            get
            {
                // CanImport returns true, so import is always enabled.
                return this._importCommand
                    ?? (this._importCommand = new RelayCommand(this.Import, this.CanImport));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Enabled only while at least one row has a PosId.
                return this._saveCommand
                    ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }

        private RelayCommand _mapVoyageActivityCommand;
        public RelayCommand MapVoyageActivityCommand
        {
            get
            {
                // Enabled only while at least one row is flagged IsCreated.
                return this._mapVoyageActivityCommand
                    ?? (this._mapVoyageActivityCommand = new RelayCommand(this.MapActivity, this.CanMap));
            }
        }

        #endregion

        #region Constructor

        public ImportCIICorrectionViewModel()
         : base("Import CII with Correction", "Import CII with Correction")
        {
        }

        #endregion

        /// <summary>
        /// Runs as async void, so failures are not observed by the caller. A string parameter is
        /// decoded into a VoyageListParameter; a VoyageListParameter is used directly.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null && parameter is string)
            {
                this._parameter = ContextDataHelper
                            .GetAllSourceParameters(new VoyageListParameter(), parameter as string) as VoyageListParameter;
            }
            else if (parameter is VoyageListParameter)
            {
                this._parameter = parameter as VoyageListParameter;
            }

            // A null parameter keeps the previous vessel id and parameter.
            if (parameter != null)
            {
                this._vesselId = this._parameter.VesselId;
            }

            // Records page tags and the view name with the parameter so the page can be opened
            // again with the same context.
            SetURL(new PageSourceParameters
            {
                PageTags = ContextDataHelper.GenerateSourceTags(this._parameter),
                NavigationDetails = new PageSourceNavigationDetails()
                {
                    ModuleName = "VoyageReporting",
                    ViewName = "ImportCIICorrectionView",
                    Param = this._parameter
                }
            });

            // One token is shared by the two loads that accept it; the header load takes none.
            var token = this.GetCurrentCancellationToken();
            AddIsBusy();

            // The three loads run concurrently; the header and last-sync loads both read
            // _vesselId, so it must be set before this point.
            await Task.WhenAll(
                GetVesselHeaderDetail(),
                GetVesselSpecificAttributes(token),
                GetPosAttributeLookupAsync(token));

            RemoveIsBusy();

            // The list is created only after the loads complete and replaces any earlier list;
            // OnDeleteChange makes deletions re-run status and command updates.
            ActivityList = new PosEventFuelCorrectionImportCollectionViewModel(NavigationContext);
            ActivityList.VesselId = this._vesselId;
            ActivityList.OnDeleteChange = RaiseCommandChanges;
        }

        /// <summary>
        /// Sends one request for five lookup codes, then splits the combined result by LookupCode
        /// into the three bound lists.
        /// </summary>
        private async Task GetPosAttributeLookupAsync(CancellationToken token)
        {
            List<PosAttributeLookupDetail> result = null;
            List<string> lookupCodes = new List<string> { EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_TYPE_FUELS), EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_TYPE_ATTRIBUTES), EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_TYPE_ATTRIBUTE_TYPES), EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_TYPE_ATTRIBUTE_TYPE_UNIT), EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_IMPORT_ACTIVITY_STATUS) };
            // Cancellation is swallowed and leaves result null, which takes the else branch and
            // clears all three lists.
            try
            {
                result = await this.VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (result != null && result.Any())
            {
                List<PosAttributeLookupDetail> fuelCorrectionTypes = result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_TYPE_FUELS) || x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_TYPE_ATTRIBUTES) || x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_TYPE_ATTRIBUTE_TYPES)).ToList();
                // Collects every ParentId among the fuel-correction entries; an entry whose PlkId
                // appears here has children.
                List<string> parentIds = fuelCorrectionTypes != null && fuelCorrectionTypes.Any() ? fuelCorrectionTypes.Select(x => x.ParentId).ToList() : new List<string>();
                // Keeps only entries that are no entry's parent, and drops children of two fixed
                // parent ids. Example: A (PlkId A) and B (ParentId A) give parentIds {A's
                // ParentId, A}; A is removed and B kept unless its ParentId is one of the two
                // literals.
                this.FuelCorrectionTypes = fuelCorrectionTypes != null && fuelCorrectionTypes.Any() ? fuelCorrectionTypes.Where(x => !parentIds.Any(y => y == x.PlkId) && x.ParentId != "GLAS00000350" && x.ParentId != "GLAS00000320").ToList() : new List<PosAttributeLookupDetail>();
                this.UnitTypes = result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_TYPE_ATTRIBUTE_TYPE_UNIT)).ToList();
                this.ImportStatusTypes = result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.POS_FC_IMPORT_ACTIVITY_STATUS)).ToList();
            }
            else
            {
                this.FuelCorrectionTypes = null;
                this.UnitTypes = null;
                this.ImportStatusTypes = null;
            }
        }

        private void MapActivity()
        {
            // Only manually added rows (IsCreated) are validated and sent for mapping.
            if (this.ActivityList != null && this.ActivityList.Any(x => x.IsCreated))
            {
                var isValid = true;
                // Validate runs before the && so every created row is validated and shows its
                // errors instead of stopping at the first failure.
                this.ActivityList.Where(x => x.IsCreated).ForEach(y => { isValid = y.Validate() && isValid; });

                if (isValid)
                {
                    var token = this.GetCurrentCancellationToken();
                    List<PosEventFuelCorrectionImportDetail> mapList = this.ActivityList.Where(x => x.IsCreated).Select(y => y.Entity).ToList();
                    // The task is discarded; passing true makes GetImportActivityList merge
                    // results into the existing rows rather than replace the list.
                    _ = this.GetImportActivityList(mapList, token, true);
                }
            }
        }

        private bool CanMap()
        {
            return this.ActivityList != null && this.ActivityList.Any(x => x.IsCreated);
        }

        /// <summary>
        /// Called from row PropertyChanged, list deletions and the end of each load, so statuses
        /// are refreshed before the commands re-query their enablement.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            UpdateStatus();

            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            if (this.MapVoyageActivityCommand != null)
            {
                this.MapVoyageActivityCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Only rows with a PosId are re-rated; a row gets the mandatory message when no attribute
        /// has NumericValue above zero. Example: attribute values 0 and null give the message; one
        /// value of 5.2 gives Ready To Import. Rows without a PosId keep whatever status they have.
        /// </summary>
        private void UpdateStatus()
        {
            if (this.ActivityList != null && this.ActivityList.Any())
            {
                foreach (PosEventFuelCorrectionImportDetailViewModel detail in this.ActivityList)
                {
                    if (!string.IsNullOrWhiteSpace(detail.PosId))
                    {
                        // A row whose Entity is null falls to the else branch and is marked ready.
                        if (detail.Entity != null && (detail.Entity.AttributeDetails == null || !detail.Entity.AttributeDetails.Any(x => x.NumericValue.GetValueOrDefault() > 0)))
                        {
                            detail.ActivityStatus = "Any one fuel consumption is mandatory for import.";
                        }
                        else
                        {
                            detail.ActivityStatus = "Ready To Import";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reuses the existing header view model, only updating its vessel id before refreshing it.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (this.VesselHeaderDetail == null)
            {
                this.VesselHeaderDetail = new VesselHeaderDetailViewModel(base.NavigationContext, ID);
            }
            this.VesselHeaderDetail.VesselId = this._vesselId;

            // Busy calls are paired around the await so the indicator covers this load alongside
            // the one Refresh adds.
            AddIsBusy();
            await this.VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private void NavigateVessel()
        {
            // Navigation is skipped when no vessel id has been received.
            if (!string.IsNullOrWhiteSpace(this._vesselId))
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(this._vesselId);
            }
        }

        private bool CanImport()
        {
            return true;
        }

        /// <summary>
        /// Asks for confirmation only when manual rows exist, because ImportData clears the whole
        /// list before reading the file.
        /// </summary>
        private void Import()
        {
            if (this.ActivityList != null && this.ActivityList.Any(x => x.IsCreated))
            {
                var dlg = new DialogParameters
                {
                    Content = "There are some manually added records in Activity list, which will get cleared on import.\n Are you sure you want to import?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // Only a true dialog result proceeds; No or closing the dialog leaves the
                        // list untouched.
                        if (value == true)
                        {
                            ImportData();
                        }
                    }
                };
                this.VMService.DialogService.Confirm(dlg);
            }
            else
            {
                ImportData();
            }
        }

        /// <summary>
        /// Runs as async void. The list is cleared first, so it is empty even when the file
        /// selection then fails or yields no rows.
        /// </summary>
        private async void ImportData()
        {
            if (this.ActivityList != null)
            {
                this.ActivityList.Clear();
            }

            string errMsg = null;
            // Returns the workbook and reports any failure through errMsg.
            var importList = SharedFunctions.ImportExcelFile(out errMsg);

            // On an error message nothing else runs; busy has not been added yet, so nothing needs
            // undoing.
            if (!string.IsNullOrEmpty(errMsg))
            {
                this.VMService.DialogService.Alert(errMsg);
                return;
            }

            // Without a workbook or active worksheet no rows are parsed, but command state is
            // still refreshed at the end.
            if (importList != null && importList.ActiveWorksheet != null)
            {
                AddIsBusy();

                this._importList = new List<PosEventFuelCorrectionImportDetail>();
                // Uses the used range's row count, falling back to 1000 rows when no used range is
                // reported; row 0 is included.
                int rowCount = importList.ActiveWorksheet.UsedCellRange != null && importList.ActiveWorksheet.UsedCellRange.RowCount >= 0 ? importList.ActiveWorksheet.UsedCellRange.RowCount : 1000;
                for (int i = 0; i < rowCount; i++)
                {
                    // Column 4 holds the start date; rows with a blank date cell are skipped.
                    string importDate = importList.ActiveWorksheet.Cells[i, 4].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
                    if (!string.IsNullOrWhiteSpace(importDate))
                    {
                        // The cell text is read as an OLE Automation date serial. Example: 45000
                        // becomes 15 March 2023. Unparsable text such as a header yields 0, whose
                        // date is 30 December 1899, so the temp != 0 check rejects it.
                        double.TryParse(importList.ActiveWorksheet.Cells[i, 4].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out double temp);
                        DateTime date = DateTime.FromOADate(temp);
                        if (date != DateTime.MinValue && temp != 0 && (!this.LastImportedDate.HasValue || (date > this.LastImportedDate)))
                        {
                            // Columns map as 0 status, 1 from port, 2 to port, 3 activity name, 4
                            // start, 5 end, 6 and 7 readings, 8 to 14 fuel totals, 15 unit flag,
                            // 17 distance, 18 remark.
                            var detail = new PosEventFuelCorrectionImportDetail();
                            detail.VesId = this._vesselId;
                            // A fresh Guid per row lets mapping results be matched back to their
                            // row in GetImportActivityList.
                            detail.RecordIdenifier = Guid.NewGuid();
                            detail.RecordStatus = importList.ActiveWorksheet.Cells[i, 0].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
                            detail.FromPort = importList.ActiveWorksheet.Cells[i, 1].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
                            detail.ToPort = importList.ActiveWorksheet.Cells[i, 2].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
                            detail.CorrectionActivityName = importList.ActiveWorksheet.Cells[i, 3].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
                            double.TryParse(importList.ActiveWorksheet.Cells[i, 4].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out double startDate);
                            // Unlike the start date, an unparsable end date is not rejected and
                            // becomes the zero date.
                            detail.StartDate = DateTime.FromOADate(startDate);
                            double.TryParse(importList.ActiveWorksheet.Cells[i, 5].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out double endDate);
                            detail.EndDate = DateTime.FromOADate(endDate);
                            // Each numeric cell is stored only when positive; zero, negative or
                            // unparsable text leaves the property at its default.
                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 6].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp1);
                            if (temp1 > 0)
                            {
                                detail.FcdStartReading = temp1;
                            }

                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 7].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp2);
                            if (temp2 > 0)
                            {
                                detail.FcdEndReading = temp2;
                            }

                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 8].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp3);
                            if (temp3 > 0)
                            {
                                detail.TotalFo = temp3;
                            }

                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 9].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp4);
                            if (temp4 > 0)
                            {
                                detail.TotalLsfo = temp4;
                            }

                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 10].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp5);
                            // Column 10 fills both TotalDo and TotalGo with the same value.
                            if (temp5 > 0)
                            {
                                detail.TotalDo = temp5;
                                detail.TotalGo = temp5;
                            }

                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 11].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp6);
                            if (temp6 > 0)
                            {
                                detail.TotalLpgPropane = temp6;
                            }

                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 12].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp7);
                            if (temp7 > 0)
                            {
                                detail.TotalLpgButane = temp7;
                            }

                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 13].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp8);
                            if (temp8 > 0)
                            {
                                detail.TotalLng = temp8;
                            }

                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 14].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp9);
                            if (temp9 > 0)
                            {
                                detail.TotalLngCargo = temp9;
                            }

                            decimal.TryParse(importList.ActiveWorksheet.Cells[i, 17].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out decimal temp11);
                            if (temp11 > 0)
                            {
                                detail.FcdDistance = temp11;
                            }

                            detail.Remark = importList.ActiveWorksheet.Cells[i, 18].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
                            // Starts empty; the service response supplies the attribute details.
                            detail.AttributeDetails = new List<PosFuelCorrectionAttributeImportDetail>();

                            // Column 15 is parsed as an integer: "1" gives KWH, while "0", blank
                            // or non-integer text such as "1.5" gives Flow Meter.
                            int.TryParse(importList.ActiveWorksheet.Cells[i, 15].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat), out int unitType);
                            if (unitType > 0)
                            {
                                detail.UnitName = "KWH";
                            }
                            else
                            {
                                detail.UnitName = "Flow Meter";
                            }

                            this._importList.Add(detail);

                            detail = null;
                        }
                    }
                }

                // Busy is released before the service call, which adds its own busy marker.
                RemoveIsBusy();

                // An empty list here means no row passed the blank, zero-date and last-import
                // checks, so a warning is shown instead of calling the service.
                if (this._importList != null && this._importList.Any())
                {
                    var token = this.GetCurrentCancellationToken();
                    await this.GetImportActivityList(this._importList, token);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "No data found for import.");
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Sends rows to the service and either merges the results into existing rows (isFromMap)
        /// or replaces the list, then sets each row's status.
        /// </summary>
        private async Task GetImportActivityList(List<PosEventFuelCorrectionImportDetail> importList, CancellationToken token, bool isFromMap = false)
        {
            List<PosEventFuelCorrectionImportDetail> response = null;
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and leaves response null, so the list stays as it was
                // while statuses and commands are still refreshed below.
                response = await this.VMService.DataService.SSMarineAPI.GetImportCIICorrectionActivityDetails(importList, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                if (isFromMap)
                {
                    // Results are matched by RecordIdenifier; matched rows stop counting as manual
                    // and undeleted, while rows missing from the response stay IsCreated.
                    response.ForEach((detail) =>
                    {
                        var viewModel = this.ActivityList.FirstOrDefault(x => x.RecordIdenifier == detail.RecordIdenifier);
                        if (viewModel != null && viewModel.Entity != null)
                        {
                            viewModel.IsDeleted = false;
                            viewModel.IsCreated = false;
                            viewModel.ActivityFromPort = detail.ActivityFromPort;
                            viewModel.ActivityToPort = detail.ActivityToPort;
                            viewModel.PlkIdFuelCorrectionType = detail.PlkIdFuelCorrectionType;
                            viewModel.PlkIdReason = detail.PlkIdReason;
                            viewModel.PlkIdUnit = detail.PlkIdUnit;
                            viewModel.PosActivityFromDate = detail.PosActivityFromDate;
                            viewModel.PosActivityFromStatus = detail.PosActivityFromStatus;
                            viewModel.PosActivityName = detail.PosActivityName;
                            viewModel.PosActivityToDate = detail.PosActivityToDate;
                            viewModel.PosActivityToStatus = detail.PosActivityToStatus;
                            viewModel.PosId = detail.PosId;
                            viewModel.SpaId = detail.SpaId;
                            viewModel.Entity.AttributeDetails = detail.AttributeDetails;
                        }
                    });
                }
                else
                {
                    // Recreated with the same wiring as in Refresh when the list has not been
                    // created yet or was released by Cleanup.
                    if (this.ActivityList == null)
                    {
                        this.ActivityList = new PosEventFuelCorrectionImportCollectionViewModel(NavigationContext);
                        this.ActivityList.OnDeleteChange = RaiseCommandChanges;
                        this.ActivityList.VesselId = this._vesselId;
                    }

                    // The list is replaced wholesale, and each new row's PropertyChanged re-runs
                    // status and command updates on any edit.
                    this.ActivityList.List = response.Select(x => new PosEventFuelCorrectionImportDetailViewModel(x, NavigationContext)).ToList();
                    this.ActivityList.ForEach(x => x.PropertyChanged += RaiseCommandChange);
                    this.ActivityList.Refresh();
                }
            }
            // Same rating as UpdateStatus, except rows without a PosId show the returned
            // PosActivityName as their status and have the name cleared.
            if (this.ActivityList != null && this.ActivityList.Any())
            {
                foreach (PosEventFuelCorrectionImportDetailViewModel detail in this.ActivityList)
                {
                    if (!string.IsNullOrWhiteSpace(detail.PosId))
                    {
                        if (detail.Entity != null && (detail.Entity.AttributeDetails == null || !detail.Entity.AttributeDetails.Any(x => x.NumericValue.GetValueOrDefault() > 0)))
                        {
                            detail.ActivityStatus = "Any one fuel consumption is mandatory for import.";
                        }
                        else
                        {
                            detail.ActivityStatus = "Ready To Import";
                        }
                    }
                    else
                    {
                        detail.ActivityStatus = detail.PosActivityName;
                        detail.PosActivityName = null;
                    }
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Adapts row PropertyChanged events to RaiseCommandChanges.
        /// </summary>
        private void RaiseCommandChange(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Requests only the last-sync attribute; with no vessel id no request is sent, leaving
        /// LastImportedDate null and the fallback note.
        /// </summary>
        private async Task GetVesselSpecificAttributes(CancellationToken token)
        {
            AddIsBusy();
            List<VesselSpecificAttributeType> attributeList = new List<VesselSpecificAttributeType> { VesselSpecificAttributeType.CII_MRV_CORR_LAST_SYNC_DTTM };
            List<VesselSpecificAttribute> response = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(this._vesselId))
                {
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest { VesselId = this._vesselId, AttributeType = attributeList }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Takes ValueDate from the first attribute with the last-sync lookup code, or null
            // when none is returned.
            this.LastImportedDate = (response != null && response.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.CII_MRV_CORR_LAST_SYNC_DTTM))) ? response.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.CII_MRV_CORR_LAST_SYNC_DTTM)).ValueDate : null;
            if (this.LastImportedDate.HasValue)
            {
                // ToLongDateString formats with the current culture.
                this.NoteDescription = $"CII Correction factors imported till last event date {this.LastImportedDate.Value.ToLongDateString()}.";
            }
            else
            {
                this.NoteDescription = "CII Correction factors import started from 2023";
            }
        }

        private bool CanSave()
        {
            return this.ActivityList != null && this.ActivityList.Any(x => !string.IsNullOrWhiteSpace(x.PosId));
        }

        /// <summary>
        /// True when any of the eight fuel totals is above zero.
        /// </summary>
        private bool HasConsumption(PosEventFuelCorrectionImportDetailViewModel detail)
        {
            return detail.TotalDo > 0 || detail.TotalFo > 0 || detail.TotalGo > 0 || detail.TotalLng > 0 || detail.TotalLngCargo > 0 || detail.TotalLsfo > 0 || detail.TotalLpgButane > 0 || detail.TotalLpgPropane > 0;
        }

        /// <summary>
        /// Runs as async void. When any manual row exists, its attribute details are rebuilt from
        /// its totals and every row in the list is validated; otherwise validation is skipped.
        /// </summary>
        private async void Save()
        {
            var token = this.GetCurrentCancellationToken();

            if (this.ActivityList != null && this.ActivityList.Any())
            {
                var isValid = true;
                if (this.ActivityList != null && this.ActivityList.Any(x => x.IsCreated))
                {
                    this.ActivityList.ForEach(y =>
                    {
                        if (y.IsCreated)
                        {
                            y.Entity.AttributeDetails = SetAttributeDetails(y.Entity);
                        }
                        isValid = y.Validate() && isValid;
                    });
                }

                if (isValid)
                {
                    List<PosEventFuelCorrectionImportDetail> request = new List<PosEventFuelCorrectionImportDetail>();

                    // Only rows with a PosId are sent; unmatched rows are left out of the save.
                    request = this.ActivityList != null ? this.ActivityList.Where(x => !string.IsNullOrWhiteSpace(x.PosId)).Select(x => x.Entity).ToList() : null;

                    UpdateResponse<DateTime?> response = null;

                    AddIsBusy();
                    try
                    {
                        // Cancellation leaves response null, so no message is shown and the list
                        // is kept.
                        response = await this.VMService.DataService.SSMarineAPI.SaveImportCIICorrectionDetails(request, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // On success the message shows the returned date, the list is cleared and the
                    // last sync date is reloaded, so the next import's date filter moves forward.
                    if (response != null)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, $"CII Correction factors imported till last event date {response.Result} successfully.");

                        this.ActivityList.Clear();
                        await this.GetVesselSpecificAttributes(token);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one attribute entry per fuel total above zero, each with the same correction
        /// attribute id and the row's start and end readings. Example: TotalFo 10 and TotalLng 0
        /// give a single HFO entry with NumericValue 10.
        /// </summary>
        private List<PosFuelCorrectionAttributeImportDetail> SetAttributeDetails(PosEventFuelCorrectionImportDetail record)
        {
            List<PosFuelCorrectionAttributeImportDetail> details = new List<PosFuelCorrectionAttributeImportDetail>();
            if (record.TotalFo.GetValueOrDefault() > 0)
            {
                details.Add(new PosFuelCorrectionAttributeImportDetail { NumericValue = record.TotalFo, PlkIdFuelCorrectionTypeAttribute = "GLAS00000314", PlkIdFuelType = EnumsHelper.GetKeyValue(FuelType.HFO), FcaStartReading = record.FcdStartReading, FcaEndReading = record.FcdEndReading });
            }

            if (record.TotalLsfo.GetValueOrDefault() > 0)
            {
                details.Add(new PosFuelCorrectionAttributeImportDetail { NumericValue = record.TotalLsfo, PlkIdFuelCorrectionTypeAttribute = "GLAS00000314", PlkIdFuelType = EnumsHelper.GetKeyValue(FuelType.LSFO), FcaStartReading = record.FcdStartReading, FcaEndReading = record.FcdEndReading });
            }

            if (record.TotalDo.GetValueOrDefault() > 0)
            {
                details.Add(new PosFuelCorrectionAttributeImportDetail { NumericValue = record.TotalDo, PlkIdFuelCorrectionTypeAttribute = "GLAS00000314", PlkIdFuelType = EnumsHelper.GetKeyValue(FuelType.Diesel), FcaStartReading = record.FcdStartReading, FcaEndReading = record.FcdEndReading });
            }

            if (record.TotalGo.GetValueOrDefault() > 0)
            {
                details.Add(new PosFuelCorrectionAttributeImportDetail { NumericValue = record.TotalGo, PlkIdFuelCorrectionTypeAttribute = "GLAS00000314", PlkIdFuelType = EnumsHelper.GetKeyValue(FuelType.Gasoil), FcaStartReading = record.FcdStartReading, FcaEndReading = record.FcdEndReading });
            }

            if (record.TotalLng.GetValueOrDefault() > 0)
            {
                details.Add(new PosFuelCorrectionAttributeImportDetail { NumericValue = record.TotalLng, PlkIdFuelCorrectionTypeAttribute = "GLAS00000314", PlkIdFuelType = EnumsHelper.GetKeyValue(FuelType.LNG), FcaStartReading = record.FcdStartReading, FcaEndReading = record.FcdEndReading });
            }

            if (record.TotalLngCargo.GetValueOrDefault() > 0)
            {
                details.Add(new PosFuelCorrectionAttributeImportDetail { NumericValue = record.TotalLngCargo, PlkIdFuelCorrectionTypeAttribute = "GLAS00000314", PlkIdFuelType = EnumsHelper.GetKeyValue(FuelType.LNGCargo), FcaStartReading = record.FcdStartReading, FcaEndReading = record.FcdEndReading });
            }

            if (record.TotalLpgPropane.GetValueOrDefault() > 0)
            {
                details.Add(new PosFuelCorrectionAttributeImportDetail { NumericValue = record.TotalLpgPropane, PlkIdFuelCorrectionTypeAttribute = "GLAS00000314", PlkIdFuelType = EnumsHelper.GetKeyValue(FuelType.Propane), FcaStartReading = record.FcdStartReading, FcaEndReading = record.FcdEndReading });
            }

            if (record.TotalLpgButane.GetValueOrDefault() > 0)
            {
                details.Add(new PosFuelCorrectionAttributeImportDetail { NumericValue = record.TotalLpgButane, PlkIdFuelCorrectionTypeAttribute = "GLAS00000314", PlkIdFuelType = EnumsHelper.GetKeyValue(FuelType.Butane), FcaStartReading = record.FcdStartReading, FcaEndReading = record.FcdEndReading });
            }

            return details;
        }

        /// <summary>
        /// Releases the child view models, drops the cached navigate and import commands, then runs
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this._vesselHeaderDetail != null)
            {
                this._vesselHeaderDetail.Cleanup();
                this._vesselHeaderDetail = null;
            }

            if (this._activityList != null)
            {
                this._activityList.Cleanup();
                this._activityList = null;
            }

            if (this._navigateVesselCommand != null)
            {
                this._navigateVesselCommand = null;
            }

            if (this._importCommand != null)
            {
                this._importCommand = null;
            }

            base.Cleanup();
        }
    }
}

/*
 * Decides whether the selected port event may be data-corrected or its correction audit log
 * opened, and navigates to those views. It also loads the per-vessel settings and the latest
 * reporting date that gate correction, refreshes the ice-operation state of the voyage activity,
 * and exports the bound grid to an xlsx workbook. The async loaders only write fields such as
 * _isDigitalVerificationApplicable, _digitalVerificationStartDate,
 * _enableDataCorrectionBasedOnNoOfDays and _latestEventDateOfVoyageReportingEvent, and
 * CanDataCorrected reads them later, so correction stays blocked until the loaders have run.
 * Export reads _dataGrid, switches the thread culture around building the workbook, and lays grid
 * column 4 over four sheet columns, which shifts every later column right by three.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    using Common.DataServiceContracts.Custom.VoyageReporting;
    using Common.ModuleNavigation.VoyageReporting;
    using Common.ViewModel;
    using Common.Module.Patterns.Tabs;
    using System.Collections.Generic;
    using Common.Module.ViewModelBase;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents;
    using Common.Helpers;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Media;
    using System;
    using System.Linq;
    using Common.Module.ViewModel.Marine;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using System.Windows.Forms;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Documents.Spreadsheet.Model.Styles;
    using Telerik.Windows.Controls;
    using System.Threading.Tasks;
    using System.Threading;
    using Framework.Resource.Controls;
    using Common.Model.VesselDetails;
    using DataServices.Shared.Enumerations.VoyageReporting;
    using DataServices.Shared.Enumerations.Vessel;
    using Framework.Resource.Helpers;
    using Contracts.Custom.Common;
    using DataServices.Shared.Enumerations;
    using Framework.Resource;
    using Contracts.Custom.VoyageReporting;

    public partial class StatementOfFactsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region private method
        /// <summary>
        /// Fetches the ice event count for the current position and vessel, narrowed by the
        /// activity's PlaId, and derives IsInIceOperation and the specifics-section flag from it. A
        /// cancelled call is swallowed and leaves response null, so cancellation takes the same
        /// path as an empty result. When either id is blank nothing is fetched or changed, but the
        /// property-changed event is still raised.
        /// </summary>
        private async Task GetPosActivityIceOperationIconAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                List<Common.Model.Marine.VoyageReporting.PosSpecificEventListResponse> response = null;
                AddIsBusy();
                try
                 {
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetIceEventListCountForActivity(new Common.Model.Marine.VoyageReporting.PosListSpecificRequest
                    {
                        PosId = _posId,
                        VesId = _vesselId,
                        FetchCount = true,
                        PlaId = VoyageActivity?.PlaId
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Only the first entry whose PosId matches _posId counts. A match shows the
                // section even when its TotalCount is zero, and a non-empty response without a
                // match leaves the visibility flag as it was.
                if (response != null && response.Any())
                {
                    var sortedResponse = response.Where(r => r.PosId == _posId).FirstOrDefault();
                    if (sortedResponse != null)
                    {
                        if (VoyageActivity != null)
                        {
                            VoyageActivity.IsInIceOperation = sortedResponse.TotalCount > 0;
                        }
                        _isSpecificsSectionVisible = true;
                    }
                    if (VoyageActivity != null)
                    {
                        // Cleared whenever any response arrives, whether or not a matching entry
                        // was found.
                        VoyageActivity.IceOperationDetails = null;
                    }
                }
                else
                {
                    if (VoyageActivity != null)
                    {
                        VoyageActivity.IsInIceOperation = false;
                    }
                    // Without ice data the section stays visible only if the activity has a delay,
                    // off-hire, missing bunkering/ROB/LCV or missing cargo-document flag; a null
                    // activity hides it.
                    _isSpecificsSectionVisible = VoyageActivity != null && (VoyageActivity.IsDelay || VoyageActivity.IsOffHire || VoyageActivity.IsBunkeringOrRobMissing || VoyageActivity.IsROBMissingWithReason || VoyageActivity.CargoDocsMissing || VoyageActivity.IsBunkeringLCVMissing);
                }
            }
            RaisePropertyChanged(() => IsSpecificsSectionVisible);
        }

        private bool CanDataCorrected()
        {
            // The && chain short-circuits, so SelectedItem is dereferenced only after it has been
            // checked for null; a false canEdit here also keeps the digital-verification block
            // from touching SelectedItem.
            bool canEdit = VMService.ModuleService.GetSecurityKey("VoyageReporting", "517A9678-4A0A-40DB-A303-CBBC8C45B351").Permission &&
                 SelectedItem != null && SelectedItem.RequiredForDataCorrection && GetEnableDataCorrectionBasedOnNoOfDays();

            if (_isDigitalVerificationApplicable)
            {
                // When digital verification applies, both dates must exist and the event must
                // start strictly after the verification start date. Its status must also be
                // non-blank and neither NotVerifiable nor LastVerified, so a missing start date
                // blocks correction entirely.
                canEdit = (canEdit
                            && (SelectedItem.FromDate.HasValue && _digitalVerificationStartDate.HasValue)
                            && (SelectedItem.FromDate.Value > _digitalVerificationStartDate.Value
                            && !string.IsNullOrWhiteSpace(SelectedItem.PlkIdEventVerificationStatus)
                            && SelectedItem.PlkIdEventVerificationStatus != EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.NotVerifiable)
                            && SelectedItem.PlkIdEventVerificationStatus != EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.LastVerified)));
            }

            return canEdit;
        }

        /// <summary>
        /// A null window denies correction, a window of 0 allows it at any age, and a window of N
        /// allows it when the event lies at most N whole days before the latest reporting event.
        /// The field stays null only until GetVesselSpecificAttributesAsync has run.
        /// </summary>
        private bool GetEnableDataCorrectionBasedOnNoOfDays()
        {
            if (_enableDataCorrectionBasedOnNoOfDays.HasValue && _enableDataCorrectionBasedOnNoOfDays.Value == 0)
            {
                return true;
            }
            else if (_enableDataCorrectionBasedOnNoOfDays.HasValue && _enableDataCorrectionBasedOnNoOfDays.Value != 0)
            {
                // TimeSpan.Days truncates: a gap of 7 days 12 hours gives 7, which passes when N
                // is 7. An event later than the latest date gives a negative count and always
                // passes, and a missing date on either side fails.
                return (_latestEventDateOfVoyageReportingEvent.HasValue && SelectedItem.FromDate.HasValue
                             && (_latestEventDateOfVoyageReportingEvent.Value - SelectedItem.FromDate.Value).Days <= _enableDataCorrectionBasedOnNoOfDays.Value);
            }
            return false;
        }

        private void NavigateCorrectionView()
        {
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ViewName))
            {
                // Carries the tab's context plus the selected event into the correction view,
                // marked editable and flagged as the data-correction view. The previous, last and
                // ROB event dates come from the helper methods called here.
                var prm = new VoyageListParameter
                {
                    PosId = Parameter?.PosId,
                    VesselId = Parameter?.VesselId,
                    PsfId = SelectedItem?.EventId,
                    PpfId = SelectedItem?.PpfId,
                    EventName = SelectedItem?.EventName,
                    PortDetails = PortDetails?.Entity,
                    VesselDetail = Parameter?.VesselDetail,
                    VoyageActivity = Parameter?.VoyageActivity,
                    HeaderDates = Parameter?.HeaderDates,
                    FaopValidationMessage = Parameter?.FaopValidationMessage,
                    CanEditView = true,
                    IsInboundOutboundEvent = SelectedItem.IsInboundOutbound,
                    PortEventConditionResponse = Parameter?.PortEventConditionResponse,
                    EntryEventId = _entryEventId,
                    EventEntryDate = _eventEntryDate,
                    EventExitDate = _eventExitDate,
                    PreviousNoonDate = GetLastEventDateForNoonReports(SelectedItem?.EventId),
                    PreviousRobEventDate = GetPreviousRobEventDateForEditViewNoonReports(),
                    PreviousEventDate = GetPreviousEventDate(),
                    IsLastEvent = _lastRobEvent,
                    LastEventDate = GetLastRobEventDateForNoonReports(),
                    ISDataCorrectionView = true,
                };
                // Must run after the parameter is built because it overwrites EntryEventId and
                // EventEntryDate set above.
                SetEntryEventDetails(prm, SelectedItem.FromDate);
                VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, SelectedItem.ViewName, prm);
            }
        }

        private void SetEntryEventDetails(VoyageListParameter parameters, DateTime? fromDate)
        {
            // Only cargo-operation events get a different entry event. It is the most recent
            // anchorage event that started before fromDate; with a null fromDate the lifted
            // comparison is false and nothing changes.
            if (SelectedItem != null && SelectedItem.PpfId == EnumsHelper.GetKeyValue(PortEventType.CargoOperations) && parameters != null)
            {
                if (_eventList != null && _eventList.Any(a => a.FromDate < fromDate && a.PpfId == EnumsHelper.GetKeyValue(PortEventType.Anchorage)))
                {
                    var currentEvent = _eventList.Where(x => x.FromDate < fromDate).OrderByDescending(a => a.FromDate).FirstOrDefault(a => a.PpfId == EnumsHelper.GetKeyValue(PortEventType.Anchorage));
                    if (currentEvent != null)
                    {
                        parameters.EntryEventId = currentEvent.EventId;
                        parameters.EventEntryDate = currentEvent.FromDate;
                    }
                }
            }
        }

        private bool CanNavigateDataCorrectionAuditLog()
        {
            // Uses its own security key, separate from the correction permission, and applies only
            // to events already marked as data-corrected.
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "ECC2D472-DF15-4ADC-A698-B90DC42ADEFE").Permission &&
                 SelectedItem != null && SelectedItem.IsDataCorrected;
        }

        private void NavigateDataCorrectionAuditLog()
        {
            if (SelectedItem != null)
            {
                // The audit history is looked up by event id, vessel id and the description of the
                // vessel-report port-times log table.
                GetDataCorrectionHistoryRequest request = new GetDataCorrectionHistoryRequest
                {
                    RecId = SelectedItem.EventId,
                    VesId = SelectedItem.vesselId,
                    PDASource = EnumsHelper.GetDescription(PosLogTableName.VesselReportPortTimes)
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionAuditLogDialog(NavigationContext, request);
            }
        }

        private async Task GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            // Both attributes are requested in one call, and each is then looked up in the result
            // by its lookup code.
            List<VesselSpecificAttributeType> permissionList = new List<VesselSpecificAttributeType> { VesselSpecificAttributeType.EnableDigitalNoonVerificationFunctionality, VesselSpecificAttributeType.EnableDataCorrectionBasedOnNoOfDays };
            List<VesselSpecificAttribute> attributeList = null;
            try
            {
                // A blank vessel id skips the call, so attributeList stays null and the global
                // window setting is used.
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest()
                    {
                        VesselId = vesselId,
                        AttributeType = permissionList
                    }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (attributeList != null && attributeList.Any())
            {
                var specificAttribute = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableDigitalNoonVerificationFunctionality));
                // Digital verification is switched on only when the attribute's bit is true. Its
                // start date comes from the same attribute and may be null, which then blocks
                // correction in CanDataCorrected.
                if (specificAttribute?.ValueBit == true)
                {
                    _isDigitalVerificationApplicable = true;
                    _digitalVerificationStartDate = specificAttribute.ValueDate;
                }

                var enableDataCorrectionBasedOnNoOfDays = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableDataCorrectionBasedOnNoOfDays));

                // A vessel-level day count overrides the global setting; without one the global
                // value is used, and 0 (no age limit) applies when GlobalSettings is null.
                if (enableDataCorrectionBasedOnNoOfDays != null && enableDataCorrectionBasedOnNoOfDays.ValueInt.HasValue)
                {
                    _enableDataCorrectionBasedOnNoOfDays = enableDataCorrectionBasedOnNoOfDays.ValueInt;
                }
                else
                {
                    _enableDataCorrectionBasedOnNoOfDays = VMService.ModuleService.GlobalSettings?.EnableDataCorrectionBasedOnNoOfDays ?? 0;
                }
            }
            else
            {
                // Reached when the call returned nothing, was cancelled or was skipped, so after
                // this method the window is never null.
                _enableDataCorrectionBasedOnNoOfDays = VMService.ModuleService.GlobalSettings?.EnableDataCorrectionBasedOnNoOfDays ?? 0;
            }
        }

        /// <summary>
        /// Stores the latest reporting event date used as the reference point for the day window. A
        /// blank id or a cancelled call leaves the previous value in place.
        /// </summary>
        private async Task GetLatestDateOfVoyageReportingEvent(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    _latestEventDateOfVoyageReportingEvent = await VMService.DataService.VesselServiceCoreAPI.GetLatestDateOfVoyageReportingEvent(vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private bool CanExportToExcel()
        {
            // Only checks EventList, while the export itself reads the rows of _dataGrid.
            return EventList != null && EventList.Any();
        }

        private void ExportToExcel()
        {
            // The culture is switched before the workbook is built, so anything formatted while
            // building follows the grid's language until RestoreCulture.
            SetCulture();
            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            // The default name combines a short-date stamp with hour-minute-second, and the filter
            // uses the first extension the xlsx provider reports.
            SaveFileDialog dialog = new SaveFileDialog
            {
                FileName = string.Format("{0} {1}-{2}-{3}", $"PortCallEventsDetails_{DateTime.Now.ToShortDateString()}", DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second),
                Filter = string.Format("{0} Excel Files|*{1}", LanguageUtilities.GetActiveResourceString(LanguageResourceKeys.COMMON_FILE_STRING), provider.SupportedExtensions.First())
            };

            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (var stream = dialog.OpenFile())
                {
                    Workbook workbook = CreateWorkbook(_dataGrid);
                    provider.Export(workbook, stream);
                }
            }
            else
            {
                // Clearing the name on cancel is what stops the success alert and the file launch
                // below.
                dialog.FileName = string.Empty;
            }

            RestoreCulture();

            if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Data exported succesfully");
                // Opens the saved workbook with the shell's default handler for its extension.
                System.Diagnostics.Process.Start(dialog.FileName);
            }
        }

        private void SetCulture()
        {
            // Acts only when the grid respects its localization language. The current culture is
            // saved only when it differs from the grid culture by name, ignoring case, so
            // RestoreCulture does nothing otherwise.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureInfo = null;

                cultureInfo = _dataGrid.Language.GetSpecificCulture();

                if (!System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals(cultureInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        private void RestoreCulture()
        {
            // Clearing the field afterwards means a second call cannot restore a stale culture.
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // History is disabled so that building the sheet records no undo steps.
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, in their on-screen display order, with invisible
            // ones removed, so column indexes below refer to this filtered list.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            columns.RemoveAll(x => !x.IsVisible);

            worksheet = SpreadsheetHelper.AddImageHeader(worksheet, columns.Count);
            worksheet = CustomSetWidthOfColumns(worksheet, 0, columns);
            worksheet = CustomSetFormatForColumn(worksheet, columns);

            // Row counter shared by reference with each header and data helper, which advance it,
            // so the blocks stack one under another below the image header.
            int numberOfIndentRows = 4;
            ushort mergeRange = 1;
            AddExtraHeaderDetail(worksheet, ref numberOfIndentRows, 0, mergeRange, 4, GetVesselHeaderDetail());
            AddExtraHeaderDetail(worksheet, ref numberOfIndentRows, 4, mergeRange, columns.Count, GetPortEventDateHeaderDetail());

            // Leaves one empty row between the extra header blocks and the grid headers.
            numberOfIndentRows++;

            // Group and column header rows are written only when the grid shows headers, while
            // data rows are always written.
            if (grid.ShowColumnHeaders)
            {
                AddGroupHeaderRow(workbook, worksheet, ref numberOfIndentRows, 0, GetGroupHeaderDetails(grid, columns));
                AddHeaderRow(workbook, worksheet, ref numberOfIndentRows, 0, columns);
            }
            AddDataRows(workbook, worksheet, ref numberOfIndentRows, 0, grid.Items, columns);
            return workbook;
        }

        public Worksheet CustomSetWidthOfColumns(Worksheet worksheet, int numberOfIndentColumns, IList<GridViewBoundColumnBase> columns)
        {
            // Grid column 4 sets the width of sheet columns 4–7 and pushes later columns right by
            // three. With six visible columns the sheet uses columns 0–3, 4–7 and 8.
            for (int i = 0; i < columns.Count; i++)
            {
                if (i == 4)
                {
                    worksheet.Columns[i, i + 3].SetWidth(new ColumnWidth(PointToPixelConverter(columns[i].ActualWidth), false));
                    numberOfIndentColumns = numberOfIndentColumns + 3;
                }
                else {
                    worksheet.Columns[numberOfIndentColumns + i].SetWidth(new ColumnWidth(PointToPixelConverter(columns[i].ActualWidth), false));
                }
            }
            return worksheet;
        }

        public Worksheet CustomSetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            int index = 0;

            // Follows the same column mapping as CustomSetWidthOfColumns, so the formats land on
            // the same sheet columns as the widths.
            for (int i = 0; i < columns.Count; i++)
            {
                if (i == 4)
                {
                    //Range of columns for portCallEvents
                    worksheet.Columns[i, i + 3].SetFontFamily(fontFamily);
                    // The "@" format stores cell values as text. Font size 8 goes through
                    // PointToPixelConverter, and alignments other than Left or Right fall back to
                    // Center.
                    worksheet.Columns[i, i + 3].SetFormat(new CellValueFormat("@"));
                    worksheet.Columns[i, i + 3].SetIsWrapped(true);
                    worksheet.Columns[i, i + 3].SetFontSize(PointToPixelConverter(8));
                    worksheet.Columns[i, i + 3].SetHidden(!columns[i].IsVisible);

                    TextAlignment textAlignment = columns[i].TextAlignment;

                    if (textAlignment == TextAlignment.Left)
                    {
                        worksheet.Columns[i, i + 3].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                    }
                    else if (textAlignment == TextAlignment.Right)
                    {
                        worksheet.Columns[i, i + 3].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    }
                    else
                    {
                        worksheet.Columns[i, i + 3].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    // Grid columns after 4 land at index + i, three to the right of their grid
                    // position.
                    index = index + 3;
                }
                else {
                    worksheet.Columns[index + i].SetFontFamily(fontFamily);
                    worksheet.Columns[index + i].SetFormat(new CellValueFormat("@"));
                    worksheet.Columns[index + i].SetIsWrapped(true);
                    worksheet.Columns[index + i].SetFontSize(PointToPixelConverter(8));
                    worksheet.Columns[index + i].SetHidden(!columns[i].IsVisible);

                    TextAlignment textAlignment = columns[i].TextAlignment;

                    if (textAlignment == TextAlignment.Left)
                    {
                        worksheet.Columns[index + i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                    }
                    else if (textAlignment == TextAlignment.Right)
                    {
                        worksheet.Columns[index + i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    }
                    else
                    {
                        worksheet.Columns[index + i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                }
            }
            return worksheet;
        }

        private Dictionary<string, string> GetVesselHeaderDetail()
        {
            Dictionary<string, string> vesselHeaderdetails = new Dictionary<string, string>();
            // Entries are null when header details or their vessel detail are missing, and the
            // keys serve as the labels in the vessel header block.
            vesselHeaderdetails["Vessel Name"] = (_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null) ? _vesselHeaderDetail.VesselDetail.Name : null;
            vesselHeaderdetails["Vessel Type"] = (_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null) ? _vesselHeaderDetail.VesselDetail.Type : null;
            vesselHeaderdetails["IMO"] = (_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null) ? _vesselHeaderDetail.VesselDetail.Imo : null;
            return vesselHeaderdetails;
        }

        private Dictionary<string, string> GetPortEventDateHeaderDetail()
        {
            Dictionary<string, string> portEventDetails = new Dictionary<string, string>();

            // Returns an empty dictionary, so the second header block receives no entries.
            return portEventDetails;
        }
        #endregion private method

    }
}

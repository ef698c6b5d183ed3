/*
 * Builds the header row for the service-history Excel export, releases the view model's state, and
 * holds helpers for culture switching, additional-column visibility, persisted column preferences
 * and the briefing dialog. AddHeaderRow writes fixed leading headers whose positions depend on
 * SelectedServiceStatusType, then one header per grid column shifted one cell right, and advances
 * the caller's row index. SetCulture and RestoreCulture share _cultureToRestore, so they work as a
 * pair. The two preference methods share _globalGanttViewUserPreferences and
 * _cachedPreferenceJsonPath, reading and rewriting Preferences.json. Cleanup disposes children,
 * drops commands and unregisters messenger handlers before calling the base.
 */
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.Linq;
using System.Collections.Generic;
using System;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using Telerik.Windows.Controls.GridView;
using System.Text;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using System.Threading;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Crew.Model.Enums;
using GalaSoft.MvvmLight.Command;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using System.Windows;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Telerik.Windows.Controls.Charting.Primitives;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public partial class ServiceCollectionViewModel : Framework.Common.ViewModel.BaseEntityCollection<CrewServiceHistoryWrapper>
    {
        /// <summary>
        /// startRowIndex is passed by ref and incremented once at the end, so the caller's next row
        /// lands below the header; headerColumnStartIndex is by value, so its increment below only
        /// changes where this method's loop starts.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int headerColumnStartIndex, IList<GridViewBoundColumnBase> columns)
        {
            // Fixes the header row height at 30.75 points, converted to pixels by the helper.
            worksheet.Rows[startRowIndex].SetHeight(new RowHeight(SpreadsheetHelper.PointToPixelConverter(30.75), true));
            CellStyle rowStyle;
            // The named style is created once per workbook and reused on later calls, so repeated
            // exports into the same workbook do not try to add a second style with the same name.
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                rowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                rowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }
            // The helper's formatting is applied whether the style was just created or reused;
            // afterwards cells refer to the style only by its name.
            rowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(rowStyle);

            //Add Row with attachments
            worksheet.Cells[startRowIndex, 0].SetValue("Attachment Count");
            worksheet.Cells[startRowIndex, 0].SetStyleName("GridHeaderRowStyle");
            // Column 0 gets an integer format with thousands separators, so a count of 1234 shows
            // as 1,234.
            worksheet.Columns[0].SetFormat(new CellValueFormat("#,##0"));
            
            // Contract and Company headers are written only outside ActiveAndPlanned, each only
            // when its visibility flag is set; when a flag is off its cell stays empty and later
            // headers do not shift.
            if (SelectedServiceStatusType != CrewServiceStatusFilter.ActiveAndPlanned)
            {
                if (IsOnboardPreviousExperienceVisible)
                {
                    worksheet.Cells[startRowIndex, 1].SetValue("Contract");
                    worksheet.Cells[startRowIndex, 1].SetStyleName("GridHeaderRowStyle");
                }
                if (IsOnboardVisible)
                {
                    worksheet.Cells[startRowIndex, 2].SetValue("Company");
                    worksheet.Cells[startRowIndex, 2].SetStyleName("GridHeaderRowStyle");
                }
            }

            // Briefing appears for every filter except ActiveAndPlanned and FutureActivities; the
            // loop below then starts one grid column later.
            if (SelectedServiceStatusType != CrewServiceStatusFilter.ActiveAndPlanned && 
                SelectedServiceStatusType != CrewServiceStatusFilter.FutureActivities)
            {
                worksheet.Cells[startRowIndex, 3].SetValue("Briefing");
                worksheet.Cells[startRowIndex, 3].SetStyleName("GridHeaderRowStyle");
                headerColumnStartIndex++;
            }
            // Under ActiveAndPlanned, Contract, Company and Briefing are never written, so
            // Debriefing moves to column 1 and Lock Records to column 2; for other filters they
            // sit at columns 4 and 5. Under FutureActivities column 3 gets no header.
            worksheet.Cells[startRowIndex, SelectedServiceStatusType == CrewServiceStatusFilter.ActiveAndPlanned ? 1 : 4].SetValue("Debriefing");
            worksheet.Cells[startRowIndex, SelectedServiceStatusType == CrewServiceStatusFilter.ActiveAndPlanned ? 1 : 4].SetStyleName("GridHeaderRowStyle");
            
            worksheet.Cells[startRowIndex, SelectedServiceStatusType == CrewServiceStatusFilter.ActiveAndPlanned ? 2 : 5].SetValue("Lock Records");
            worksheet.Cells[startRowIndex, SelectedServiceStatusType == CrewServiceStatusFilter.ActiveAndPlanned ? 2 : 5].SetStyleName("GridHeaderRowStyle");
            
            // Grid column i is written to worksheet column i + 1 because column 0 holds Attachment
            // Count; for example grid column 6 goes to worksheet column 7.
            for (int i = headerColumnStartIndex; i < columns.Count; i++)
            {
                string columnTitle;
                int columnIndex = i + 1;
                // The title is taken from the header TextBlock's tooltip when it is not blank,
                // otherwise from its Text.
                if (columns[i].Header is TextBlock)
                {
                    columnTitle = (string)(columns[i].Header as TextBlock).ToolTip;
                    if (!string.IsNullOrWhiteSpace(columnTitle))
                    {
                        worksheet.Cells[startRowIndex, columnIndex].SetValue(columnTitle);
                    }
                    else
                    {
                        worksheet.Cells[startRowIndex, columnIndex].SetValue((columns[i].Header as TextBlock).Text);
                    }
                }
                else if (columns[i].Header is FrameworkElement &&
                    (columns[i].Header as FrameworkElement).FindChildByType<TextBlock>() != null)
                {
                    // Other element headers use the first TextBlock found by FindChildByType, with
                    // the same tooltip-before-text rule; headers that are neither fall back to
                    // ToString.
                    columnTitle = (string)(columns[i].Header as FrameworkElement).FindChildByType<TextBlock>().ToolTip;
                    if (!string.IsNullOrWhiteSpace(columnTitle))
                    {
                        worksheet.Cells[startRowIndex, columnIndex].SetValue(columnTitle);
                    }
                    else
                    {
                        worksheet.Cells[startRowIndex, columnIndex].SetValue((columns[i].Header as FrameworkElement).FindChildByType<TextBlock>().Text);
                    }
                }
                else
                {
                    worksheet.Cells[startRowIndex, columnIndex].SetValue(columns[i].Header.ToString());
                }

                // The numeric check compares Header.ToString() exactly and case-sensitively, not
                // the title written to the cell; a match gets the helper's column formatting and
                // then the #,##0 integer format.
                if (columns[i].Header.ToString() == "DWT" || columns[i].Header.ToString() == "DAYS" || columns[i].Header.ToString() == "POWER (KW)")
                {
                    SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnIndex]);
                    worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));
                }

                // Every header cell written by the loop shares the same named style as the fixed
                // headers.
                worksheet.Cells[startRowIndex, columnIndex].SetStyleName("GridHeaderRowStyle");
            }
            // Moves the caller past the header row.
            startRowIndex++;
        }

        /// <summary>
        /// Children that own resources get their own Cleanup before the reference is dropped, and
        /// collections are cleared before being nulled. The messenger handlers are removed with the
        /// same delegates so this instance receives no further entity-changed messages;
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_experienceDetail != null)
            {
                // Each experience detail is cleaned up before the list itself is emptied and
                // released.
                _experienceDetail.ForEach(x => x.Cleanup());
                _experienceDetail.Clear();
                _experienceDetail = null;
            }
            if (_detailsView != null)
            {
                // The details view is cleaned up before its reference is released.
                _detailsView.Cleanup();
                _detailsView = null;
            }
                        
            if (_omExperienceDetail != null)
            {
                _omExperienceDetail = null;
            }
            if (_serviceHistoryListAction != null)
            {
                // The list-action helper is cleaned up before its reference is released.
                _serviceHistoryListAction.Cleanup();
                _serviceHistoryListAction = null;
            }

            if (_crewScreenColumn != null)
            {
                _crewScreenColumn.Clear();
                _crewScreenColumn = null;
            }
            if (_crewPersonalDetailEntity != null)
            {
                _crewPersonalDetailEntity = null;
            }

            if (GridView != null)
            {
                // The grid wrapper and the additional-columns wrapper are cleaned up through their
                // own Cleanup before being set to null.
                GridView.Cleanup();
                GridView = null;
            }

            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }

            if (_payPeriodDetailsCache != null)
            {
                // The pay-period cache is emptied before the reference is dropped.
                _payPeriodDetailsCache.Clear();
                _payPeriodDetailsCache = null;
            }
            _selectedItemChangedCommand = null;
            // The selected item is cleared through its property rather than its field, unlike the
            // surrounding command fields.
            this.SelectedServiceItem = null;
            _serviceStatusTypeChecked = null;
            _addCompanyExperienceCommand = null;
            _addPreviousExperienceCommand = null;
            _addOnshoreCommand = null;
            _excludeFromPayrollCommand = null;
            _selectedServiceStatusType = null;
            _addEditServiceDetailsExpander = null;
            _viewServiceCommand = null;
            _assignWagescaleCommand = null;
            _addDebriefingCommand = null;
            _editDebriefingCommand = null;
            _viewLinkedDetailsCommand = null;
            _exportToExcelCommand = null;
            _markServiceActiveCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _addEditBriefingCommand = null;
            if (GlobalGanttViewUserPreferences != null)
            {
                GlobalGanttViewUserPreferences = null;
            }
            // Each Unregister names the message type and the handler, so only these four
            // subscriptions of this instance are removed.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<Common.Messaging.EntityChangedMessage<Common.Module.ViewModelBase.CrewServiceDetailsEntityViewModel>>(this, UpdateCrewDetailsOnServiceDetailsChange);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<Common.Messaging.EntityChangedMessage<ViewModel.EntityWrapper.CrewPreviousExperienceServiceDetailsViewModel>>(this, UpdateCrewDetailsOnPreviousExperienceChange);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<Common.Messaging.EntityChangedMessage<EvraTo.Contracts.Custom.Crew.CrewContractDetails>>(this, RefreshServiceHistoryOnContractUpdate);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<Common.Messaging.EntityChangedMessage<EvraTo.Contracts.Custom.Crew.CrewPersonalHeaderDetaislResponse>>(this, CrewPersonalDetailUpdated);
            // Base cleanup runs after all of this class's own state has been released.
            base.Cleanup();
        }

        /// <summary>
        /// Wraps each service-history record together with the current navigation context.
        /// </summary>
        private CrewServiceHistoryWrapper CreateItem(EvraTo.DataServices.Shared.Contracts.Crew.CrewServiceHistory x)
                    => new CrewServiceHistoryWrapper(x, base.NavigationContext);

        /// <summary>
        /// First refreshes the item's edit permission from _crewScreenColumn, then converts BHP
        /// engine power to kilowatts in place: 1000 BHP × 0.745699872 = 745.699872, stored as an
        /// integer (746). Setting the unit to KW stops a second call from converting the value
        /// again.
        /// </summary>
        private void CheckVesselEnginePower(CrewServiceHistoryWrapper item)
                    {
                        if (item != null && item.Entity != null)
                        {
                            item.CanEditRecordDetailAllowed(_crewScreenColumn);

                            if (item.Entity.VesselEngineSpecifications?.EnginePower != null
                                && item.Entity.VesselEngineSpecifications.EnginePowerUnit == "BHP")
                            {
                                item.Entity.VesselEngineSpecifications.EnginePower = Convert.ToInt32(item.Entity.VesselEngineSpecifications.EnginePower * 0.745699872);
                                item.Entity.VesselEngineSpecifications.EnginePowerUnit = "KW";
                            }
                        }
                    }

        /// <summary>
        /// Matches the item whose CrewServiceId equals _selectedItemServiceId using an ordinal
        /// string comparison.
        /// </summary>
        private bool PredicateCrewServiceDetails(CrewServiceHistoryWrapper item)
            => string.Equals(item.Entity.CrewServiceId, _selectedItemServiceId);

        /// <summary>
        /// Builds "Surname, Forename". The comma is added only when a surname was appended, so a
        /// record with only a forename yields just the forename and one with only a surname ends in
        /// ", ". RANK and PCN may be null in the result.
        /// </summary>
        private Dictionary<string, string> GetCrewHeaderDetail()
        {
            StringBuilder _crewName = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(_crewPersonalDetailEntity.CrewSurname))
            {
                _crewName.Append(_crewPersonalDetailEntity.CrewSurname);
            }
            if (!string.IsNullOrWhiteSpace(_crewName.ToString()))
            {
                _crewName.Append(", ");
            }
            if (!string.IsNullOrWhiteSpace(_crewPersonalDetailEntity.CrewForeName))
            {
                _crewName.Append(_crewPersonalDetailEntity.CrewForeName);
            }
            Dictionary<string, string> _headerData = new Dictionary<string, string>();
            _headerData["Crew Name"] = _crewName.ToString();
            _headerData["RANK"] = _crewPersonalDetailEntity != null && _crewPersonalDetailEntity.PersonalRankDesc != null ? _crewPersonalDetailEntity.PersonalRankDesc : null;
            _headerData["PCN"] = _crewPersonalDetailEntity != null ? _crewPersonalDetailEntity.CrewPcn : null;
            return _headerData;
        }

        /// <summary>
        /// Acts only when the grid is a VGridView that respects its localization language. The
        /// thread culture is switched to the specific culture of the grid's language, and the
        /// previous culture is saved only when the names differ (ignoring case), so RestoreCulture
        /// does nothing if no switch happened.
        /// </summary>
        private void SetCulture()
        {
            VGridView _gridView = GridView != null ? GridView.CastInstanceAs<VGridView>() : null;
            if (_gridView != null && _gridView.IsLocalizationLanguageRespected)
            {
                CultureInfo _culture = null;
                _culture = _gridView.Language.GetSpecificCulture();

                if (string.Equals(Thread.CurrentThread.CurrentCulture.Name, _culture.Name, StringComparison.OrdinalIgnoreCase) == false)
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = _culture;
                }
            }
        }

        /// <summary>
        /// Clearing the saved culture makes a second call a no-op until SetCulture saves one again.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Called with the toggled additional-column entry. It recounts all selected entries, then
        /// copies the toggled entry's IsSelected onto the matching JobCode, CostCentre or RankDuty
        /// visibility flag; an entry that is not one of these enum values matches no branch.
        /// </summary>
        private void SetSelectedColumnsNumber(object item)
        {
            CrewListAdditionalColumnsWrapper crewListadditionalColumnsWrapper = null;
            if (item != null)
            {
                crewListadditionalColumnsWrapper = item as CrewListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && crewListadditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected == true);

                if (crewListadditionalColumnsWrapper.AdditionalColumn as CrewServiceDetailsAdditionalColumnEnum? == CrewServiceDetailsAdditionalColumnEnum.JobCode)
                {
                    IsJobCodeColumnVisible = crewListadditionalColumnsWrapper.IsSelected;
                }
                else if (crewListadditionalColumnsWrapper.AdditionalColumn as CrewServiceDetailsAdditionalColumnEnum? == CrewServiceDetailsAdditionalColumnEnum.CostCentre)
                {
                    IsCostCentreColumnVisible = crewListadditionalColumnsWrapper.IsSelected;
                }
                else if (crewListadditionalColumnsWrapper.AdditionalColumn as CrewServiceDetailsAdditionalColumnEnum? == CrewServiceDetailsAdditionalColumnEnum.RankDuty)
                {
                    IsRankDutyColumnVisible = crewListadditionalColumnsWrapper.IsSelected;
                }
            }
        }

        /// <summary>
        /// JobCode and CostCentre visibility come from the global preferences only when they exist
        /// and IsOnboardPreviousExperienceVisible is true; otherwise both become false. The backing
        /// fields are set directly and change notifications raised by hand.
        /// </summary>
        private void FetchAdditionalColumnSelection()
        {
            _isJobCodeColumnVisible = GlobalGanttViewUserPreferences != null && IsOnboardPreviousExperienceVisible ? GlobalGanttViewUserPreferences.IsJobCodeColumnVisible : false;
            RaisePropertyChanged(() => IsJobCodeColumnVisible);

            _isCostCentreColumnVisible = GlobalGanttViewUserPreferences != null && IsOnboardPreviousExperienceVisible ? GlobalGanttViewUserPreferences.IsCostCentreColumnVisible : false;
            RaisePropertyChanged(() => IsCostCentreColumnVisible);

            // Syncs each checkbox entry with the visibility flags. RankDuty is not loaded from
            // preferences here, so its entry takes the current IsRankDutyColumnVisible. The
            // selected count is recomputed afterwards.
            if(AdditionalColumnsWrapper != null)
            {
                foreach (var item in AdditionalColumnsWrapper)
                {
                    if (item.AdditionalColumn as CrewServiceDetailsAdditionalColumnEnum? == CrewServiceDetailsAdditionalColumnEnum.JobCode)
                    {
                        item.IsSelected = IsJobCodeColumnVisible;
                    }
                    else if (item.AdditionalColumn as CrewServiceDetailsAdditionalColumnEnum? == CrewServiceDetailsAdditionalColumnEnum.CostCentre)
                    {
                        item.IsSelected = IsCostCentreColumnVisible;
                    }
                    else if (item.AdditionalColumn as CrewServiceDetailsAdditionalColumnEnum? == CrewServiceDetailsAdditionalColumnEnum.RankDuty)
                    {
                        item.IsSelected = IsRankDutyColumnVisible;
                    }
                }
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected == true);
            }
            
        }

        /// <summary>
        /// Looks for the entry in Preferences.json under the crewing user-preferences folder whose
        /// VesselId is blank and treats it as the global preferences; other entries are left as
        /// they are. Any read or parse failure is swallowed and leaves the result null.
        /// </summary>
        private GanttViewUserPreferences FetchGlobalGanttViewUserPreferencesFromStorage()
        {
            _globalGanttViewUserPreferences = null;
            try
            {
                _cachedPreferenceJsonPath = Path.Combine(SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> cachedGanttViewUserPreferences = new List<GanttViewUserPreferences>();
                if (File.Exists(_cachedPreferenceJsonPath))
                {
                    string filedata = File.ReadAllText(_cachedPreferenceJsonPath);
                    cachedGanttViewUserPreferences = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(filedata);
                    _globalGanttViewUserPreferences = cachedGanttViewUserPreferences.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.VesselId));
                }
            }
            catch (Exception e)
            {
            }
            // When nothing was found, the update method may add a global entry to an existing
            // file; the return value can still be null if the file does not exist or the update
            // fails.
            if (_globalGanttViewUserPreferences == null)
            {
                UpdateGlobalGanttViewUserPreferencesFromStorage();
            }
            return _globalGanttViewUserPreferences;
        }

        /// <summary>
        /// Writes only when Preferences.json already exists. It adds a global entry (blank
        /// VesselId) if none is present, copies the current three column-visibility flags into it,
        /// and rewrites the whole list so entries for other vessels are kept. Failures are
        /// swallowed.
        /// </summary>
        private void UpdateGlobalGanttViewUserPreferencesFromStorage()
        {
            try
            {
                _cachedPreferenceJsonPath = Path.Combine(SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> cachedGanttViewUserPreferences = new List<GanttViewUserPreferences>();
                if (File.Exists(_cachedPreferenceJsonPath))
                {
                    string filedata = File.ReadAllText(_cachedPreferenceJsonPath);
                    cachedGanttViewUserPreferences = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(filedata);
                    _globalGanttViewUserPreferences = cachedGanttViewUserPreferences.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.VesselId));
                    if (_globalGanttViewUserPreferences == null)
                    {
                        _globalGanttViewUserPreferences = new GanttViewUserPreferences();
                        cachedGanttViewUserPreferences.Add(_globalGanttViewUserPreferences);
                    }
                    if (_globalGanttViewUserPreferences != null)
                    {
                        _globalGanttViewUserPreferences.IsCostCentreColumnVisible = this.IsCostCentreColumnVisible;
                        _globalGanttViewUserPreferences.IsJobCodeColumnVisible = this.IsJobCodeColumnVisible;
                        _globalGanttViewUserPreferences.IsRankDutyColumnVisible = this.IsRankDutyColumnVisible;

                        // Write final data to storage
                        string updateJson = JsonConvert.SerializeObject(cachedGanttViewUserPreferences);
                        File.WriteAllText(_cachedPreferenceJsonPath, updateJson);
                    }
                }
            }
            catch (Exception e)
            {
            }
        }
        #region Add Edit Briefing
        /// <summary>
        /// Requires a selected item whose record details are editable, the briefing security
        /// permission, a filter other than ActiveAndPlanned or FutureActivities (the same filters
        /// that show the Briefing header), an Onboard status compared case-insensitively via
        /// ToUpper, and a company record.
        /// </summary>
        private bool CanAddEditBriefing()
        {
            return SelectedServiceItem != null && SelectedServiceItem.Entity != null &&
                SelectedServiceItem.IsEditServiceRecordDetailAllowed &&
                base.VMService.ModuleService.GetSecurityKey("Crew", "F013F64F-2658-4106-8F14-B416874E67FA").Permission
                && (SelectedServiceStatusType != CrewServiceStatusFilter.ActiveAndPlanned && SelectedServiceStatusType != CrewServiceStatusFilter.FutureActivities)
                && SelectedServiceItem.Entity.StatusShortCode.ToUpper().Equals(CrewStatus.Onboard.ToString().ToUpper()) && SelectedServiceItem.Entity.IsCompanyRecord;
        }
        /// <summary>
        /// Checks the security permission again before opening the joining-briefing dialog. It
        /// assumes SelectedServiceItem and its Entity are set, as CanAddEditBriefing requires, and
        /// passes the selected service's ids, vessel, dates, rank and planning status with this
        /// view model's ID as the parent.
        /// </summary>
        private void AddEditBriefing()
        {
            if (base.VMService.ModuleService.GetSecurityKey("Crew", "F013F64F-2658-4106-8F14-B416874E67FA").Permission)
            {
                base.VMService.ModuleNavigationService.Crew.NavigateTAddEditJoiningBriefingDialog(base.NavigationContext,
                        new CrewOnboardCrewingStartParameter()
                        {
                            SetId = SelectedServiceItem.Entity.CrewServiceId,
                            CrewId = _crewId,
                            VesselId = SelectedServiceItem.Entity.VesselId,
                            VesselName = SelectedServiceItem.Entity.VesselName,
                            SasId = SelectedServiceItem.Entity.ServiceActiveStatusId,
                            SelectableStartDate = SelectedServiceItem.Entity.ServiceStartDate,
                            SelectableEndDate = SelectedServiceItem.Entity.ServiceEndDate,
                            ServiceRankShortCode = SelectedServiceItem.Entity.RankShortCode,
                            PlanningStatusId = SelectedServiceItem.Entity.PlanningStatusId,
                            IsMobisationActiveCheckList = false,
                            ParentId = base.ID
                        });
            }
        }
        #endregion
    }
}

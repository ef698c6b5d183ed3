/*
 * Refreshes the planning schedule tab for a selected vessel, restores the user's saved Gantt view
 * settings, plans a reliever into an empty slot, announces the selected appointment and exports
 * the chart to PDF. Initialise creates the display providers and the two selection lists, so it
 * runs before Refresh, which adds to those lists. Refresh then resets the view, loads or clears
 * the lookup lists and applies global settings and preferences. After choosing default filters it
 * loads the berth and crew data. The vessel fields, _parameter and _userPreferences that Refresh
 * stores are later read by reliever lookup, navigation and export.
 */
#region Using Directives

using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

#endregion Using Directives

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Planning schedule tab.
    /// </summary>
    public partial class PlanningScheduleTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Runs the checks in a fixed order: reliever planning access, then an expired berth, then
        /// vessel rights and the 'Reliever is Not Required' flag. Only when every check passes does
        /// it navigate to planning with the berth, slot date and the reliever found for that date.
        /// Any failed check shows a message and stops.
        /// </summary>
        private async void PlanPreviouslyOnboardForVirtualSlot(Slot slot)
        {
            // Only the first resource of the slot is used, and it may be a berth row or a crew row
            // depending on the active view.
            var resource = slot.Resources.First() as IResource;

            var bRes = resource as BerthResource;
            var cRes = resource as CrewResource;

            // The berth id is the BerthResource name or the CrewResource berth id; for any other
            // resource type it is null and both flags below are false.
            var svlId = bRes != null ? bRes.ResourceName : cRes != null ? cRes.BerthId : null;
            var hasVesselPermission = bRes != null ? bRes.IsUserHavePlanningCellAccess : cRes != null ? cRes.IsUserHavePlanningCellAccess : false;
            var isBerthExpired = bRes != null ? bRes.IsBerthExpired : cRes != null ? cRes.IsBerthExpired : false;

            if (!CheckUserHasPlanRelieverAccess(svlId))
            {
                VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                return;
            }

            if (isBerthExpired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for an expired berth.");
                return;
            }

            // TPA or client users skip the per-vessel planning cell check; everyone else needs
            // access on the resource itself.
            if (IsUserTPAOrClient || hasVesselPermission)
            {
                // This asynchronous lookup is made only after the local checks pass.
                bool relieverNotRequired = await CheckRelieverNotRequired(svlId);

                if (relieverNotRequired)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                    return;
                }

                string relieverId; string relieverServiceId;
                // The list searched matches the active view, so the reliever is taken from the
                // rows the user is looking at.
                SetRelieverDetailsForSlot(IsViewByCrewSelected ? ViewByCrewRecordList : ViewByBerthRecordList, svlId, slot.Start.Date, out relieverId, out relieverServiceId);

                // RankDesc comes from the crew resource in crew view and from the berth resource
                // otherwise, so it is null if the resource type does not match the view.
                VMService.ModuleNavigationService.Crew.CrewingNavigatePlanPreviouslyOnboardForVirtualSlot(NavigationContext, new Common.ModuleNavigation.Crew.CrewNavParam()
                {
                    BerthId = svlId,
                    SlotStartDate = slot.Start.Date,
                    RelieverId = relieverId,
                    RelieverServiceId = relieverServiceId,
                    RankDesc = IsViewByCrewSelected ? cRes?.DisplayName : bRes?.DisplayName
                });
            }
            else if (!hasVesselPermission)
            {
                // Reached only when the user is neither TPA nor client and has no planning cell
                // access on this resource.
                VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
            }
        }

        /// <summary>
        /// Finds the crew on berth svlId whose due-relief date is latest while still on or before
        /// the slot start. For example, with due reliefs on 1 March and 10 April, a slot starting
        /// 15 April yields the 10 April crew, and a slot starting 15 March yields the 1 March crew.
        /// In crew view, rows from other vessels are also ignored. Both outputs are null when the
        /// list is null or empty, the berth id is blank, or nothing matches.
        /// </summary>
        private void SetRelieverDetailsForSlot(SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel> plannedCrewList, string svlId, DateTime slotStartDate, out string relieverId, out string relieverServiceId)
        {
            CrewListPlanningScheduleDetailViewModel crewListPlanningScheduleDetailEntity = null;

            if (plannedCrewList != null && plannedCrewList.Any() && !string.IsNullOrWhiteSpace(svlId))
            {
                crewListPlanningScheduleDetailEntity =
                    plannedCrewList.Where(x => x.Entity != null && x.Entity.SvlId == svlId &&
                                               x.Entity.CrewDueRelief.HasValue && x.Entity.CrewDueRelief.Value <= slotStartDate && (IsViewByBerthSelected || x.Entity.VesselId == _vesselId))
                                   .OrderByDescending(x => x.Entity.CrewDueRelief.Value).FirstOrDefault();
            }

            // Null-conditional access leaves both outputs null when no row was found.
            relieverId = crewListPlanningScheduleDetailEntity?.Entity.CrewId;
            relieverServiceId = crewListPlanningScheduleDetailEntity?.Entity.CrewServiceId;
        }

        /// <summary>
        /// Method which sets the View model.
        /// </summary>
        private void SetViewModel()
        {
            // Does nothing until Refresh has stored a parameter. It records this tab's class name
            // in the parameter and passes it to the URL setter under the navigation context id.
            if (_parameter != null)
            {
                _parameter.SelectedTabViewModel = this.GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _parameter);
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it, and each await below runs in sequence.
        /// The view parameters are reset before the item is checked, so a null item or entity still
        /// clears the view without loading anything.
        /// </summary>
        public override async void Refresh(UserVesselHierarchyItem item)
        {
            IsShowOnlyDays = true;
            OnIsFowardPlanningApplicableChanged();
            InitialiseViewParameters();
            SetDefaultParameter();            
            this.IsShowFilter = true;

            if (item != null && item.Entity != null)
            {
                _parameter = item;
                SetViewModel();
                var vesselinfo = item.Entity;
                // Only a leaf node of the vessel hierarchy is treated as a vessel; a node with
                // children stops here after the parameter has been stored.
                if (vesselinfo != null && !vesselinfo.HasChildren)
                {
                    _vesselId = vesselinfo.Identifier;
                    _vesselType = vesselinfo.VesselGenType;
                    _vesselName = vesselinfo.DisplayText;

                    if (_parameter != null && _parameter.UserBerthAccessRightsList != null)
                    {
                        UserBerthAccessRightsList = _parameter.UserBerthAccessRightsList;
                    }
                    // _parameter is the non-null item assigned above, so no null check is needed
                    // here.
                    IsUserTPAOrClient = _parameter.IsUserTPAOrClient;


                    // Selections from the previous vessel are cleared so that the preference and
                    // default logic below starts from an empty set.
                    if (SelectedDepartmentList != null && SelectedDepartmentList.Any())
                        SelectedDepartmentList.Clear();

                    if (SelectedRankCategoryList != null && SelectedRankCategoryList.Any())
                        SelectedRankCategoryList.Clear();

                    // The previous token is released before a new one is created, and every load
                    // below shares the new token.
                    ReleaseCurrentCancelationToken();

                    var token = CreateCurrentCancelationToken();

                    // Each lookup list is fetched from the service only on the first refresh; on
                    // later refreshes the loaded items are just deselected.
                    if (!BerthTypeList.Any())
                    {
                        await SetBudgetTypeDetailsAsync(token);
                    }
                    else
                    {
                        BerthTypeList.ToList().ForEach(x => x.IsSelected = false);
                    }

                    if (!RankCategorysList.Any())
                    {
                        await GetRankCategorysDetails(token);
                    }
                    else
                    {
                        RankCategorysList.ToList().ForEach(x => x.IsSelected = false);
                    }

                    if (!DepartmentsList.Any())
                    {
                        await GetDepartmentsDetails(token);
                    }
                    else
                    {
                        DepartmentsList.ToList().ForEach(x => x.IsSelected = false);
                    }

                    await InitialiseGlobalSettings(token);

                    // The optional callback updates the item's preferences before they are read on
                    // the next line.
                    if (item.UpdateGanttViewUserPreferences != null)
                    {
                        item.UpdateGanttViewUserPreferences();
                    }

                    _userPreferences = item.GanttViewUserPreferences;
                    SetUserPreferences(_userPreferences);

                    // Default filters apply only to Managed vessels. Saved departments are
                    // reselected; if neither departments nor rank categories were ever saved (both
                    // null), Deck Navigation is chosen. A preference with only rank categories
                    // saved gets no department default.
                    if (vesselinfo.VesselGenType == EnumsHelper.GetDescription(VesselGenGroupType.Managed))
                    {
                        if (_userPreferences != null && _userPreferences.SelectedDepartment != null && _userPreferences.SelectedDepartment.Any())
                        {
                            DepartmentsList.Where(x => _userPreferences.SelectedDepartment.Contains(x.Identifier))
                                           .ToList<LookupViewModel>()
                                           .ForEach(x => { x.IsSelected = true; SelectedDepartmentList.Add(x.Identifier); });
                        }
                        else if (_userPreferences != null && _userPreferences.SelectedDepartment == null && _userPreferences.SelectedRankCategory == null)
                        {
                            DepartmentsList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(CrewExperienceMatrixDepartment.DeckNavigation))
                                           .ToList<LookupViewModel>()
                                           .ForEach(x => { x.IsSelected = true; SelectedDepartmentList.Add(x.Identifier); });
                        }
                    }

                    // The count shown on the department filter is kept in line with the selection
                    // list.
                    this.DepartmentsList.SelectedItemCount = SelectedDepartmentList != null ? SelectedDepartmentList.Count() : 0;

                    // Works the same way for rank categories: use the saved ones, otherwise
                    // default to Senior Officers when neither list was saved.
                    if (vesselinfo.VesselGenType == EnumsHelper.GetDescription(VesselGenGroupType.Managed))
                    {
                        if (_userPreferences != null && _userPreferences.SelectedRankCategory != null && _userPreferences.SelectedRankCategory.Any())
                        {
                            RankCategorysList.Where(x => _userPreferences.SelectedRankCategory.Contains(x.Identifier))
                                             .ToList<LookupViewModel>()
                                             .ForEach(x => { x.IsSelected = true; SelectedRankCategoryList.Add(x.Identifier); });
                        }
                        else if (_userPreferences != null && _userPreferences.SelectedDepartment == null && _userPreferences.SelectedRankCategory == null)
                        {
                            RankCategorysList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(RankCategoryType.SeniorOfficers))
                                             .ToList<LookupViewModel>()
                                             .ForEach(x => { x.IsSelected = true; SelectedRankCategoryList.Add(x.Identifier); });
                        }
                    }

                    this.RankCategorysList.SelectedItemCount = SelectedRankCategoryList != null ? SelectedRankCategoryList.Count() : 0;

                    // Berth and crew data load only after the filters and preferences are in
                    // place, and vessel configuration is read after that.
                    await this.SetViewByBerthAndCrew(vesselinfo.Identifier, token);
                    await GetGanttViewVesselConfigDetails();
                }
            }
        }

        /// <summary>
        /// Copies saved view settings onto the tab and then selects the matching View and Mode
        /// entries. With null preferences, only the last two selections run, using the current
        /// flags.
        /// </summary>
        private void SetUserPreferences(GanttViewUserPreferences userPreferences)
        {            
            if (userPreferences != null)
            {
                IsViewByBerthSelected = userPreferences.IsViewByBerth;
                IsFullViewSelected = userPreferences.IsFullView;
                SetScheduleViewMaxMinZoomValueInternally(userPreferences.ScheduleViewMaxZoomValue, userPreferences.ScheduleViewMinZoomValue);
                SetLargeSmallChangeValueInternally(userPreferences.LargeChangeZoomValue, userPreferences.SmallChangeZoomValue);
                SetScheduleViewZoomValueInternally(userPreferences.ScheduleViewZoomValue);
                ChangeIntervalType(userPreferences.TickInterval);               

                // The crew-view and minimal-view flags are always the inverse of the saved
                // berth-view and full-view flags.
                IsViewByCrewSelected = !IsViewByBerthSelected;

                IsMinimalViewSelected = !IsFullViewSelected;

                // A full view uses taller appointments (60) than a minimal view (25).
                MinAppointmentHeight = IsFullViewSelected ? 60 : 25;

                // Both month ranges are clamped into their allowed bounds. A saved value below the
                // lower bound becomes that bound, a value above the upper bound becomes the upper
                // bound, and anything in between is kept.
                RangeMonthsBefore = userPreferences.RangeMonthsBefore < RangeLowerLimitFrom ? RangeLowerLimitFrom :
                    userPreferences.RangeMonthsBefore > RangeLowerLimitTo ? RangeLowerLimitTo : userPreferences.RangeMonthsBefore;

                RangeMonthsAfter = userPreferences.RangeMonthsAfter < RangeHigherLimitFrom ? RangeHigherLimitFrom :
                    userPreferences.RangeMonthsAfter > RangeHigherLimitTo ? RangeHigherLimitTo : userPreferences.RangeMonthsAfter;

                DisplayViewByBerthDetails = IsViewByBerthSelected;

                // Historical and safe-manning filters apply only in berth view and the onshore
                // filter only in crew view; in the other view each is forced false.
                IsHistoricalFilterSelected = userPreferences.IsViewByBerth ? userPreferences.IsHistorical : false;


                IsSafeManningFilterSelected = userPreferences.IsViewByBerth ? userPreferences.IsSafeManning : false;

                
                IsOnshoreFilterSelected = !userPreferences.IsViewByBerth ? userPreferences.IsOnshore : false;

                // Saved berth types are added to the selection. Refresh has already cleared the
                // earlier selections, so only saved ones remain selected.
                if (BerthTypeList != null && userPreferences.BerthTypeId != null && userPreferences.BerthTypeId.Any())
                {
                    BerthTypeList.Where(x=> userPreferences.BerthTypeId.Contains(x.Identifier)).ToList().ForEach(x => x.IsSelected = true);
                    SetBerthSelection();
                }
            }

            //Logic to assign Filter View mode
            if(IsViewByBerthSelected)
            {
                // Berth view uses the first ViewList entry; crew view looks up the Crew key, and
                // the selection becomes null if no entry has that key.
                ViewList.SelectedItem = ViewList.FirstOrDefault();
            }
            else
            {
                ViewList.SelectedItem = ViewList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(GanttViewType.Crew)).FirstOrDefault();
            }

            if (IsFullViewSelected)
            {
                ModeList.SelectedItem = ModeList.FirstOrDefault();
            }
            else
            {
                // Minimal mode is found by key, while full mode assumes the first ModeList entry.
                ModeList.SelectedItem = ModeList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(GanttViewModeType.MinimalView)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Initialises the view model.
        /// </summary>
        public override void Initialise()
        {
            // Each display provider is replaced with a new instance, so export cannot use a
            // control until a view has supplied one.
            GanttViewGroupBox = ControlInstanceProvider.GetNewProvider();

            GanttViewGrid = ControlInstanceProvider.GetNewProvider();

            GanttViewViewByBerth = ControlInstanceProvider.GetNewProvider();

            GanttViewViewByCrew = ControlInstanceProvider.GetNewProvider();

            // Default zoom ranges from 1125 to 7500 and starts at 4360; saved preferences later
            // replace these values.
            SetScheduleViewMaxMinZoomValueInternally(7500, 1125);

            SetLargeSmallChangeValueInternally(600, 400);  

            SetScheduleViewZoomValueInternally(4360); 

            RangeMonthsBefore = 6;

            RangeMonthsAfter = 12;

            ScheduleViewVisibleDays = 365;

            // The visible range starts 90 days before _firstDayOfMonth and spans 365 days.
            ScheduleViewStartDate = _firstDayOfMonth.AddDays(-90);

            SelectedDepartmentList = new List<string>();

            SelectedRankCategoryList = new List<string>();  

            InitialiseViewParameters();            

            // The flag is set only after every default above is in place.
            _isInitialized = true;
        }

        protected override void OnSelected()
        {
            // Converts the selected appointment's crew details into a CrewListDetail view model.
            // Without a full selection the value is null, so listeners receive an empty selection.
            CrewListDetailViewModel selectedCrewDetails = SelectedItemAppointment != null && SelectedItemAppointment.Entity != null && SelectedItemAppointment.Entity.Entity != null ?
                new CrewListDetailViewModel(SelectedItemAppointment.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>(), NavigationContext, false) : null;

            // The message is scoped to this navigation context's id, or to an empty id when there
            // is no context.
            Messenger.Default.Send(new SelectionMessage<CrewListDetailViewModel>(selectedCrewDetails, NavigationContext != null ? NavigationContext.ID : string.Empty, null));

            base.OnSelected();
            // The tab name is stored again in the URL parameter each time the tab is selected.
            SetViewModel();
        }


        /// <summary>
        /// Export is enabled only when the active view has at least one row.
        /// </summary>
        private bool CanExportGanttView()
        {
            return (IsViewByBerthSelected && ViewByBerthRecordList != null && ViewByBerthRecordList.Any()) ||
                    (IsViewByCrewSelected && ViewByCrewRecordList != null && ViewByCrewRecordList.Any()) ? true : false;
        }

        /// <summary>
        /// Exports the Gantt group box to PDF only when both the group box and its grid are
        /// available. The first callback saves the current zoom, switches to 18570 for day ticks or
        /// 2000 otherwise, and sets grid row 1 and column 0 to Auto so the full chart is laid out.
        /// The second callback puts both back to star sizing and restores the saved zoom.
        /// </summary>
        private void ExportGanttView()
        {
            var groupBoxInstance = GanttViewGroupBox != null ? GanttViewGroupBox.CastInstanceAs<System.Windows.Controls.GroupBox>() : null;
            var gridInstance = GanttViewGrid != null ? GanttViewGrid.CastInstanceAs<System.Windows.Controls.Grid>() : null;
            if (groupBoxInstance != null && gridInstance != null)
            {
                var fileSaveName = _vesselName + "_";
                var control = groupBoxInstance as FrameworkElement;
                var titleParagraph = ExportUIToPdfFileHelper.GetTitleForPDF("Vessel Name : " + _vesselName);
                // Holds -1 until the first callback captures the real zoom value.
                var zoomValueBeforeExport = -1;
                var zoomValueChangeTo = _isDaysSelected ? 18570 : 2000;
                ExportUIToPdfFileHelper.Export(fileSaveName, titleParagraph, control, 20, () => 
                {
                    zoomValueBeforeExport = ScheduleViewZoomValue;
                    SetScheduleViewZoomValueInternally(zoomValueChangeTo);
                    if (gridInstance != null)
                    {
                        gridInstance.RowDefinitions[1].Height = GridLength.Auto;
                        gridInstance.ColumnDefinitions[0].Width = GridLength.Auto;
                        gridInstance.UpdateLayout();
                        gridInstance.UpdateLayout();
                    }
                }, () => 
                {                    
                    if (gridInstance != null)
                    {
                        // Restores the proportional sizing that the first callback replaced with
                        // Auto.
                        gridInstance.RowDefinitions[1].Height = new GridLength(1, GridUnitType.Star);
                        gridInstance.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);
                        gridInstance.UpdateLayout();
                    }
                    SetScheduleViewZoomValueInternally(zoomValueBeforeExport);
                });
            }            
        }
    }
}

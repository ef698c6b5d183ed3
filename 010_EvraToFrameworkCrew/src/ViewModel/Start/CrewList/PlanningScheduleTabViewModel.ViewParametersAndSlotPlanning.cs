using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using Newtonsoft.Json;
using System.IO;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// ViewModel associated with the CrewListPlanningScheduleTabView class.
    /// </summary>
    public partial class PlanningScheduleTabViewModel : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Public Method
        /// <summary>
        /// To determine whther the Record is locked or not before doing database operation
        /// </summary>
        /// <param name="recordId">records to be checked</param>
        /// <param name="recordType">Whether Berth/ Crew/ Service</param>
        /// <returns>List of locked Records</returns>
        private async Task<List<string>> CheckRecordsLockedForOptimiser(List<string> recordId, OptimiserLockObjectType recordType)
        {
            // The method returns null when no ids are given, and also when the call is cancelled.
            // Callers must treat null as "nothing known to be locked".
            List<string> lockedRecords = null;
            if (recordId != null && recordId.Any())
            {
                OptimisedRecordLockRequest lockRequest = new OptimisedRecordLockRequest();
                // Only one id list is filled in, chosen by record type. For any other type the
                // request goes out empty.
                if (recordType == OptimiserLockObjectType.Berth)
                {
                    lockRequest.BerthIds = recordId;
                }
                else if (recordType == OptimiserLockObjectType.Crew)
                {
                    lockRequest.CrewIds = recordId;
                }
                else if (recordType == OptimiserLockObjectType.Service)
                {
                    lockRequest.SlotIds = recordId;
                }

                // The busy counter is raised and lowered in pairs inside try/finally, so the
                // indicator is cleared even after a failure or cancellation.
                this.AddIsBusy();
                try
                {
                    lockedRecords = await this.VMService.DataService.CrewingWestDataserviceAPI.CheckOptimiserLockedRecords(lockRequest, this.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            return lockedRecords;
        }

        private async Task SetBudgetTypeDetailsAsync(CancellationToken token)
        {
            List<Lookup> tempBerthTypeList = new List<Lookup>();
            this.AddIsBusy();
            try
            {
                // On cancellation the list stays empty and nothing is added.
                tempBerthTypeList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewBerthTypes(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Berth types are appended, not replaced, so calling this twice without reinitialising
            // the list would duplicate entries.
            if (tempBerthTypeList != null && tempBerthTypeList.Any() && BerthTypeList != null)
            {
                BerthTypeList.AddRange(tempBerthTypeList.Select(x => new EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel(x, this.NavigationContext, false)));
            }
        }

        /// <summary>
        /// Persist settings so that if preferences changes they can be saved so when user returns, persisted settings can be applied.
        /// </summary>
        private void SaveToJSONOnSearch()
        {
            try
            {
                this._cachedPreferenceJsonPath = Path.Combine(EvraTo.Framework.Common.Model.SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> records = new List<GanttViewUserPreferences>();

                // Preferences are only updated in place. When the file or this vessel's entry does
                // not exist, nothing is written and the preferences are not reapplied.
                if (File.Exists(this._cachedPreferenceJsonPath))
                {
                    string jsonString = File.ReadAllText(this._cachedPreferenceJsonPath);
                    // The file holds a list with one entry per vessel, and the whole list is
                    // written back so that other vessels' entries are kept.
                    records = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(jsonString);
                    GanttViewUserPreferences updatedPreferences = records.Where(x => x.VesselId == this._vesselId).Select(y => y).FirstOrDefault();
                    if (updatedPreferences != null)
                    {
                        updatedPreferences.IsViewByBerth = this.IsViewByBerthSelected;
                        updatedPreferences.IsFullView = this.IsFullViewSelected;
                        updatedPreferences.ScheduleViewMaxZoomValue = this.ScheduleViewMaxZoomValue;
                        updatedPreferences.ScheduleViewMinZoomValue = this.ScheduleViewMinZoomValue;
                        updatedPreferences.LargeChangeZoomValue = this.LargeChangeZoomValue;
                        updatedPreferences.SmallChangeZoomValue = this.SmallChangeZoomValue;
                        updatedPreferences.ScheduleViewZoomValue = this.ScheduleViewZoomValue;
                        // The period is stored by its description rather than its identifier, so
                        // reading it back depends on the descriptions staying the same.
                        updatedPreferences.TickInterval = this.PeriodList != null && this.PeriodList.SelectedItem != null ? this.PeriodList.SelectedItem.Description : null;
                        updatedPreferences.RangeMonthsBefore = this.RangeMonthsBefore.GetValueOrDefault();
                        updatedPreferences.RangeMonthsAfter = this.RangeMonthsAfter.GetValueOrDefault();
                        // Historical and safe-manning filters only apply in berth view, and
                        // onshore only applies in crew view. The filter that does not fit the
                        // current view is stored as false.
                        updatedPreferences.IsHistorical = IsViewByBerthSelected ? IsHistoricalFilterSelected : false;
                        updatedPreferences.IsSafeManning = IsViewByBerthSelected ? this.IsSafeManningFilterSelected : false;
                        updatedPreferences.IsOnshore = !IsViewByBerthSelected ? IsOnshoreFilterSelected : false;
                        updatedPreferences.SelectedDepartment = SelectedDepartmentList != null ? SelectedDepartmentList : new List<string>();
                        updatedPreferences.SelectedRankCategory = SelectedRankCategoryList != null ? SelectedRankCategoryList : new List<string>();
                        // Berth types are stored only for berth view. In crew view they are stored
                        // as null, not as an empty list.
                        updatedPreferences.BerthTypeId = BerthTypeList != null && IsViewByBerthSelected ? BerthTypeList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList() : null;
                        // The record found above is the same object as the list entry, so this
                        // assignment writes back the same instance.
                        records[records.FindIndex(x => x.VesselId == this._vesselId)] = updatedPreferences;
                        string json = JsonConvert.SerializeObject(records);
                        File.WriteAllText(this._cachedPreferenceJsonPath, json);
                        // Preferences are applied again after saving so the view matches what was
                        // persisted.
                        this.SetUserPreferences(updatedPreferences);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event method to be called When user is changing the Mode View.
        /// </summary>
        /// <param name="mode">Changed Mode.</param>
        private void OnModeSelectionChanged(Lookup mode)
        {
            if (mode != null)
            {
                // Identifiers that match neither mode leave both flags unchanged.
                if (mode.Identifier.Equals(GanttViewModeType.FullView.GetKeyValue()))
                {
                    this.IsFullViewSelected = true;
                    this.IsMinimalViewSelected = false;
                }
                else if (mode.Identifier.Equals(GanttViewModeType.MinimalView.GetKeyValue()))
                {
                    this.IsFullViewSelected = false;
                    this.IsMinimalViewSelected = true;
                }
            }
        }

        /// <summary>
        /// Event method to be called When user is changing the View.
        /// </summary>
        /// <param name="view">Changed view.</param>
        private void OnViewSelectionChanged(Lookup view)
        {
            if (view != null)
            {
                if (view.Identifier.Equals(GanttViewType.Crew.GetKeyValue()))
                {
                    // IsViewFilterSetAsView tracks the berth view. Crew view turns it off.
                    this.IsViewFilterSetAsView = false;
                    this.IsViewByBerthSelected = false;
                    this.IsViewByCrewSelected = true;
                }
                else if (view.Identifier.Equals(GanttViewType.Berth.GetKeyValue()))
                {
                    this.IsViewFilterSetAsView = true;
                    this.IsViewByBerthSelected = true;
                    this.IsViewByCrewSelected = false;
                }
            }
        }

        /// <summary>
        /// Set Reliever Zoom Value Only Internally.
        /// </summary>
        /// <param name="value">Int Value (Double) to be set internally.</param>
        private void SetScheduleViewZoomValueInternally(int value)
        {
            // The backing field is written directly, so that any logic in the property setter is
            // bypassed while bindings are still notified.
            this._scheduleViewZoomValue = value;
            this.RaisePropertyChanged(() => this.ScheduleViewZoomValue);
        }

        /// <summary>
        /// Set Maximum and Minimum value for the Reliever Zoom Value.
        /// </summary>
        /// <param name="max">Maximum Value to be set.</param>
        /// <param name="min">Minimum Value to be set.</param>
        private void SetScheduleViewMaxMinZoomValueInternally(int max, int min)
        {
            this.ScheduleViewMaxZoomValue = max;
            this.ScheduleViewMinZoomValue = min;
        }

        /// <summary>
        /// Set Large and Small Changes in the Reliever Zoom Value.
        /// </summary>
        /// <param name="largeChange">Large Change Value to be set.</param>
        /// <param name="smallChange">Small Change Value to be set.</param>
        private void SetLargeSmallChangeValueInternally(int largeChange, int smallChange)
        {
            this.LargeChangeZoomValue = largeChange;
            this.SmallChangeZoomValue = smallChange;
        }

        /// <summary>
        /// Method to set the Default Parameters.
        /// </summary>
        private void SetDefaultParameter()
        {
            // Zoom settings are only set when no tick provider exists yet. Once a provider is set,
            // preferences applied earlier keep their zoom values. The defaults are a 1125 to 7500
            // range, a large step of 600, a small step of 400 and a start zoom of 4360.
            if (this.TickProvider == null)
            {
                this.TickProvider = new MonthTickProvider();
                this.SetScheduleViewMaxMinZoomValueInternally(7500, 1125);
                this.SetLargeSmallChangeValueInternally(600, 400);
                this.SetScheduleViewZoomValueInternally(4360);
            }

            // Empty selections fall back to Month, Berth view and Minimal mode. If the enum values
            // are missing from the lists, FirstOrDefault leaves the selection null.
            if (this.PeriodList.SelectedItem == null)
            {
                this.PeriodList.SelectedItem = this.PeriodList.FirstOrDefault(x => x.Identifier.Equals(GanttViewPeriodsType.Month.GetKeyValue()));
            }

            if (this.ViewList.SelectedItem == null)
            {
                this.ViewList.SelectedItem = this.ViewList.FirstOrDefault(x => x.Identifier == GanttViewType.Berth.GetKeyValue());
            }

            if (this.ModeList.SelectedItem == null)
            {
                this.ModeList.SelectedItem = this.ModeList.FirstOrDefault(x => x.Identifier == GanttViewModeType.MinimalView.GetKeyValue());
            }

            // A null range means no saved preference was applied, so the global-settings-based
            // defaults are used instead.
            if (this.RangeMonthsBefore == null)
            {
                this.RangeMonthsBefore = this.GetDefaultRangeLowerLimit();
            }

            if (this.RangeMonthsAfter == null)
            {
                this.RangeMonthsAfter = this.GetDefaultRangeHigherLimit();
            }

            // Each month is counted as 30 days, with one extra month for the current one. With the
            // defaults of 3 before and 9 after, this gives (3 + 9 + 1) * 30 = 390 visible days,
            // and the view starts three months before the first day of the current month.
            this.ScheduleViewVisibleDays = (this.RangeMonthsBefore.GetValueOrDefault() + this.RangeMonthsAfter.GetValueOrDefault() + 1) * 30;
            this.ScheduleViewStartDate = this._firstDayOfMonth.AddMonths(-this.RangeMonthsBefore.GetValueOrDefault());

            // The crew and minimal flags are derived from the berth and full flags here, so the
            // saved preferences only need to hold one side of each pair.
            this.IsViewByCrewSelected = !this.IsViewByBerthSelected;
            this.IsMinimalViewSelected = !this.IsFullViewSelected;
            // Full view shows taller slots, at 60 against 25 in minimal view.
            this.MinAppointmentHeight = this.IsFullViewSelected ? 60 : 25;
            this.DisplayViewByBerthDetails = this.IsViewByBerthSelected;
        }

        /// <summary>
        /// Method to get the default Lower Range Limit.
        /// <para/>
        /// This will be used at the initial for loading the Range for Lower Range (Schedule View).
        /// </summary>
        /// <returns>An Integer Value for the Lower Range Limit.</returns>
        private int GetDefaultRangeLowerLimit()
        {
            // The default is never below the global "from" limit. For example, a setting of 5 with
            // a floor of 3 gives 5.
            int limit = 3;
            return Math.Max(this.RangeLowerLimitFrom, limit);
        }

        /// <summary>
        /// Method to get the default Higher Range Limit.
        /// <para/>
        /// This will be used at the initial for loading the Range for Higher Range (Schedule View).
        /// </summary>
        /// <returns>An integer value for the Higher Range Limit.</returns>
        private int GetDefaultRangeHigherLimit()
        {
            // Same rule as the lower limit. The configured "from" value wins when it is above 9.
            int limit = 9;
            return Math.Max(this.RangeHigherLimitFrom, limit);
        }

        /// <summary>
        /// Method to Set the View by Berth and View by Crew.
        /// <para/>
        /// Call this method to get the results from the Data Service for View By Berth and View By Crew and set the View Model accordingly.
        /// </summary>
        /// <param name="vesselId">Vessel Id as unique identification for the data retrieval.</param>
        /// <returns>A Result with a list of results.</returns>
        private async Task SetViewByBerthAndCrew(string vesselId, CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // Berth and crew details load at the same time. Cancellation of either one is
                // swallowed here, and the busy indicator is always released.
                await Task.WhenAll(
                    this.GetViewByBerthDetails(vesselId, token),
                    this.GetViewByCrewDetails(vesselId, token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Method to initialise and Create the Schedule View Parameters such as View, Mode and Period.
        /// </summary>
        private void InitialiseViewParameters()
        {
            this.ViewList = new SpecialisedObservableCollection<Lookup>();
            this.ModeList = new SpecialisedObservableCollection<Lookup>();
            this.PeriodList = new SpecialisedObservableCollection<Lookup>();
            this.BerthTypeList = new SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel>();
            this.RankCategorysList = new SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel>();
            this.DepartmentsList = new SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel>();
            SelectedDepartmentList = new List<string>();
            SelectedRankCategoryList = new List<string>();
            // The view, mode and period lists are built from their enums, one Lookup per value,
            // keyed by its key value.
            EnumsHelper.GetValues<GanttViewType>().ToList().ForEach(x => ViewList.Add(new Lookup { Identifier = x.GetKeyValue(), Description = x.GetDescription() }));
            EnumsHelper.GetValues<GanttViewModeType>().ToList().ForEach(x => ModeList.Add(new Lookup { Identifier = x.GetKeyValue(), Description = x.GetDescription() }));
            EnumsHelper.GetValues<GanttViewPeriodsType>().ToList().ForEach(x => PeriodList.Add(new Lookup { Identifier = x.GetKeyValue(), Description = x.GetDescription() }));
            // Handlers are attached after the lists are filled, so adding the items raises no
            // selection change.
            this.ViewList.OnSelectedItemChanged += OnViewSelectionChanged;
            this.ModeList.OnSelectedItemChanged += OnModeSelectionChanged;
        }

        /// <summary>
        /// Method to Validate the View Model before navigate to Crew Service History and return true is it's valid.
        /// </summary>
        /// <param name="serviceRecord">GanttViewCrewDetails.</param>
        /// <returns>True if navigates.</returns>
        private bool CanNavigateToServiceHistory(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // Navigation needs a crew on the record, no onboard lock and exactly one selected item
            // in the active view.
            return serviceRecord != null && serviceRecord.Entity != null
                && serviceRecord.Entity.CrewId != null && !serviceRecord.Entity.IsCrewOnboardLockVisible
                    && this.IsSingleSelectionValid();
        }

        private bool CanUpdateOnboard(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            return serviceRecord != null && serviceRecord.Entity != null
                && serviceRecord.Entity.CrewId != null && !serviceRecord.Entity.IsCrewOnboardLockVisible
                    && this.IsSingleSelectionValid();
        }

        /// <summary>
        /// Method to Validate the View Model before perform the plan opertions and return true is it's valid.
        /// </summary>
        /// <param name="selectedStatus">CrewPlanningStatus.</param>
        /// <returns>True if State is valid.</returns>
        private bool CanChangeStatus(CrewPlanningStatus selectedStatus)
        {
            // The selectedStatus argument is not used. The check depends only on the selected
            // appointment being editable by a crew member who is not onboard-locked.
            return this.SelectedItemAppointment != null && this.SelectedItemAppointment.Entity != null && this.SelectedItemAppointment.Entity.CrewId != null
                && !this.SelectedItemAppointment.Entity.IsCrewOnboardLockVisible && this.SelectedItemAppointment.CanEditServiceRecord;
        }

        private void SetBerthSelection()
        {
            // BerthTypeList is dereferenced before its null check, so this relies on
            // InitialiseViewParameters having run first.
            this.BerthTypeList.SelectedItemCount = this.BerthTypeList != null && this.BerthTypeList.Any() ? this.BerthTypeList.Where(x => x.IsSelected).Count() : 0;
        }

        /// <summary>
        /// Method to Initialise Global Settings.
        /// </summary>
        /// <param name="token">Cancellation Token in Case of Navigation Service Cancellation.</param>
        /// <returns>None.</returns>
        private async Task InitialiseGlobalSettings(CancellationToken token)
        {
            GlobalSettings setting = null;
            try
            {
                // Cancellation leaves the settings null, and the range limits keep their current
                // values.
                setting = await this.VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
            }

            if (setting != null)
            {
                this._crewOverlapGracePeriod = setting.CrewOverlapGracePeriod;
                this.RangeLowerLimitFrom = setting.CrewGanttViewLowerLimitFrom;
                this.RangeLowerLimitTo = setting.CrewGanttViewLowerLimitTo;
                this.RangeHigherLimitFrom = setting.CrewGanttViewHigherLimitFrom;
                this.RangeHigherLimitTo = setting.CrewGanttViewHigherLimitTo;
            }
        }

        private void OnViewByBerthSelectedItemsChanged()
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Main method used for checking is single selection valid for the View by Berth and View by Crew.
        /// </summary>
        /// <returns>A bool.</returns>
        public bool IsSingleSelectionValid()
        {
            // Only the list for the active view counts. When neither view flag is set, the result
            // is false.
            return this.IsViewByBerthSelected ? (this.ViewByBerthRecordList != null && this.ViewByBerthRecordList.SelectedItems != null && this.ViewByBerthRecordList.SelectedItems.Count == 1) :
                this.IsViewByCrewSelected ? (this.ViewByCrewRecordList != null && this.ViewByCrewRecordList.SelectedItems != null && this.ViewByCrewRecordList.SelectedItems.Count == 1) : false;
        }

        private void CheckCompliance(CrewListPlanningScheduleDetailViewModel selectedItem)
        {
            if (this.CanCheckCompliance(selectedItem))
            {
                CrewListDetail detail = selectedItem.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>();
                // SvlId is cleared before the compliance dialog opens, so the check is made for
                // the crew rather than for one berth.
                detail.SvlId = null;
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceDialogView(this.NavigationContext, new EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel(detail, this.NavigationContext));
            }
        }

        private bool CanCheckCompliance(CrewListPlanningScheduleDetailViewModel selectedItem)
        {
            return selectedItem != null && selectedItem.Entity != null && selectedItem.Entity.Entity != null
                && !string.IsNullOrWhiteSpace(selectedItem.Entity.CrewId) && !selectedItem.Entity.IsCrewOnboardLockVisible && this.IsSingleSelectionValid();
        }
        #endregion

        /// <summary>
        /// Method to Fetch the Vessel Configurations based on the vessel id.
        /// </summary>
        /// <param name="vesselId">Vessel Id to fetch the configuration.</param>
        /// <returns>Model of GanttViewVesConfigDetails.</returns>
        public GanttViewVesConfigDetails GetVesselConfig(string vesselId)
        {
            // Returns null for an empty config list or a blank vessel id, and also when no entry
            // matches.
            return (this._vesselConfigList != null && this._vesselConfigList.Any()) && !string.IsNullOrWhiteSpace(vesselId) ? this._vesselConfigList.Where(x => x.VesselId == vesselId).FirstOrDefault() : null;
        }

        /// <summary>
        /// Method to validate user rights to navigate to plan reliever for slot screen
        /// <para/>
        /// Checks null is excluded for resource.
        /// <para/>
        /// Execution is done only when resource is BerthResource or CrewResource
        /// </summary>
        /// <param name="resource">IResource for outer check for Berth and Crew, and others will be excluded.</param>
        private bool CanPlanRelieverForSlot(IResource resource)
        {
            return resource != null && (resource is BerthResource || resource is CrewResource);
        }

        /// <summary>
        /// Method to navigate to plan reliever for slot screen
        /// <para/>
        /// Checks null is excluded for resource.
        /// <para/>
        /// Execution is done only when resource is BerthResource or CrewResource
        /// </summary>
        /// <param name="resource">IResource for outer check for Berth and Crew, and others will be excluded.</param>
        private async void PlanRelieverForSlot(IResource resource)
        {
            if (this.CanPlanRelieverForSlot(resource))
            {
                BerthResource bRes = resource as BerthResource;
                CrewResource cRes = resource as CrewResource;

                // In berth view the resource name holds the berth id. In crew view the berth id
                // comes from the crew resource.
                string svlId = bRes != null ? bRes.ResourceName : cRes != null ? cRes.BerthId : null;
                bool hasVesselPermission = bRes != null ? bRes.IsUserHavePlanningCellAccess : cRes != null ? cRes.IsUserHavePlanningCellAccess : false;

                if (!string.IsNullOrWhiteSpace(svlId))
                {
                    // Plan-reliever rights are checked before vessel rights. A refusal stops the
                    // flow with its own message.
                    if (!CheckUserHasPlanRelieverAccess(svlId))
                    {
                        this.VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                        return;
                    }
                    // TPA or client users can plan without planning-cell access on the vessel.
                    if (IsUserTPAOrClient || hasVesselPermission)
                    {
                        bool relieverNotRequired = await CheckRelieverNotRequired(svlId);
                        if (relieverNotRequired)
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Information, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                        }
                        else if (await this.CheckRecordIslocked(svlId, OptimiserLockObjectType.Berth))
                        {
                            this.VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(new CrewListDetail() { SvlId = svlId, VesselId = _vesselId, VesselName = this._vesselName }, IsFowardPlanningApplicable);
                        }
                    }
                    else
                    {
                        this.VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                    }
                }
            }
        }

        /// <summary>
        /// Method to resolve a slot and navigation to Plan from working list for the Berth.
        /// <para/>
        /// This is method responds to the double click on virtual slot.
        /// </summary>
        /// <param name="slot">Slot for extracting date and berth details to navigate to Plan from working list for the Berth.</param>
        private async void PlanFromWorkingListForVirtualSlot(Slot slot)
        {
            // Only the first resource of the slot is used. A slot with no resources throws here.
            IResource resource = slot.Resources.First() as IResource;
            BerthResource bRes = resource as BerthResource;
            CrewResource cRes = resource as CrewResource;
            string svlId = bRes != null ? bRes.ResourceName : cRes != null ? cRes.BerthId : null;
            bool hasVesselPermission = bRes != null ? bRes.IsUserHavePlanningCellAccess : cRes != null ? cRes.IsUserHavePlanningCellAccess : false;
            bool isBerthExpired = bRes != null ? bRes.IsBerthExpired : cRes != null ? cRes.IsBerthExpired : false;

            if (!CheckUserHasPlanRelieverAccess(svlId))
            {
                this.VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                return;
            }
            // Expiry shows a message and stops the flow, so no planning follows.
            if (isBerthExpired)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "A crew cannot be planned for an expired berth.");
                return;
            }
            if (IsUserTPAOrClient || hasVesselPermission)
            {
                bool relieverNotRequired = await CheckRelieverNotRequired(svlId);
                if (relieverNotRequired)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                }
                else
                {
                    string relieverId;
                    string relieverServiceId;

                    // Get the ServiceId for the berth along with the relieverID if any
                    this.SetRelieverDetailsForSlot(this.IsViewByCrewSelected ? this.ViewByCrewRecordList : this.ViewByBerthRecordList, svlId, slot.Start.Date, out relieverId, out relieverServiceId);

                    this.VMService.ModuleNavigationService.Crew.CrewingNavigatePlanFromWorkingListForVirtualSlot(
                    this.NavigationContext,
                    new EvraTo.Framework.Common.ModuleNavigation.Crew.CrewNavParam
                    {
                        BerthId = svlId,
                        SlotStartDate = slot.Start.Date,
                        RelieverId = relieverId,
                        RelieverServiceId = relieverServiceId,
                        RankDesc = this.IsViewByCrewSelected ? (cRes != null ? cRes.DisplayName : null) : (bRes != null ? bRes.DisplayName : null),
                    });
                }
            }
            else if (!hasVesselPermission)
            {
                this.VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
            }
        }
    }
}

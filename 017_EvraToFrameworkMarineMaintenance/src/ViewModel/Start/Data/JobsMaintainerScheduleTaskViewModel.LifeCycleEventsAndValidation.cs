/*
 * Validates a maintenance schedule task before saving, sets up its view state once it is
 * initialised, and reacts to changes in some of its fields. Validate is the entry point: it runs
 * the counter and interval checks and then one branch chosen by the condition-monitoring task id,
 * which is either spares and man-hours, oil, vibration or thermographic images. OnInitialised uses
 * the same split to decide which child collections to build or load. Each validator shows its own
 * error alert through the dialog service and returns false, so the user sees the reason directly.
 * Several change hooks mark the task dirty or call RaiseValuesChanged.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        #region PrivateFunctions

        /// <summary>
        /// Checks user-defined condition ranges only; any other selected standard passes at once.
        /// The three checks run in order, and the first failure shows its alert and stops. Blank
        /// ends are rejected before any comparison is made. An empty CBMStandardList passes every
        /// check, because Any is false and the loop never runs.
        /// </summary>
        private bool ValidateUserDefinedStandards()
        {
            if (_selectedStandardId != "User Defined")
                return true;
            if (CBMStandardList.Any(x => !(x.ToStandValue.HasValue && x.FormStandValue.HasValue)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Condition ranges cannot be blank.");
                return false;
            }
            // Each row must have a From value below its To value. A row from 2.00 to 2.00 fails,
            // just as a row from 3.00 to 2.00 does.
            if (CBMStandardList.Any(x => x.FormStandValue >= x.ToStandValue))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "From value cannot be greater than or equal to To value.");
                return false;
            }
            // Adjacent rows must join with no gap and no overlap, using a step of 0.01. If row 0
            // is 0.00 to 1.00, row 1 must start at exactly 1.01. A start of 1.02 leaves a gap and
            // a start of 1.00 overlaps, and both fail. The last row has no following row, so the
            // loop stops there.
            for (var i = 0; i < CBMStandardList.Count; i++)
            {
                if (i == CBMStandardList.Count - 1)
                    break;
                if (CBMStandardList[i].ToStandValue + 0.01m != CBMStandardList[i + 1].FormStandValue)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Condition ranges must be continuous.");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// A thermographic task needs at least one attached image. A null Items collection is
        /// treated the same as an empty one.
        /// </summary>
        private bool ValidateThermographicAnalysis()
        {
            if (Items == null || (Items != null && !Items.Any()))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one image should be added.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts how many of the three counter values are blank and allows at most one. For
        /// example, if only hours is filled, two values are blank and the check fails. If hours and
        /// events are filled, one is blank and the check passes.
        /// </summary>
        private bool CheckTwoCountersFilled()
        {
            var emptyFields = 0;
            if (!RunningHoursValue.HasValue)
            {
                emptyFields++;
            }
            if (!RevolutionValue.HasValue)
            {
                emptyFields++;
            }
            if (!EventsValue.HasValue)
            {
                emptyFields++;
            }
            if (emptyFields > 1)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error,
                    "At least two counter values should be filled");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Applies only to counter-based, multiple-counter and running-hours-range intervals, and
        /// every other interval passes. It returns at the first failure, so at most one alert comes
        /// from this chain. It reads SelectedJobInterval without a null check, which is why
        /// Validate calls it only when an interval is selected.
        /// </summary>
        private bool ValidateIntervalTypes()
        {
            if (IsOnlyCounterBased() || SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.RunningHoursRange))
            {
                // A counter-based or multiple-counter interval needs a component that has at least
                // one counter flag set to true. A null flag counts as not set.
                if (IsOnlyCounterBased() && Entity.IsEventCounter != true && Entity.IsRevolutionCounter != true && Entity.IsRunningHoursCounter != true)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, $"'{ComponentName}' cannot be of counter type as it is not counter based.");
                    return false;
                }
                // A running-hours-range interval also needs the component to record running hours.
                if (SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.RunningHoursRange))
                {
                    if (Entity.IsRunningHoursCounter != true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, $"'{ComponentName}' cannot be of running hours range as it does not have hours.");
                        return false;
                    }
                }
                if (!ValidateMultipleCounters())
                    return false;

                if (!ValidateCounters())
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Checks that the counter chosen for the interval exists on the component. Each counter
        /// kind maps to its own flag on the entity. With no counter selected, or an identifier that
        /// matches none of the three kinds, the check passes.
        /// </summary>
        private bool ValidateCounters()
        {
            if (_selectedCounter != null)
            {
                if (_selectedCounter.Identifier == EnumsHelper.GetKeyValue(CounterIntervalTypes.Hours))
                {
                    if (Entity.IsRunningHoursCounter != true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} does not match with counter type of the component '{1}'.", "Hours", ComponentName));
                        return false;
                    }
                }
                if (_selectedCounter.Identifier == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events))
                {
                    if (Entity.IsEventCounter != true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} does not match with counter type of the component '{1}'.", "Event", ComponentName));
                        return false;
                    }
                }
                if (_selectedCounter.Identifier == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions))
                {
                    if (Entity.IsRevolutionCounter != true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} does not match with counter type of the component '{1}'.", "Revolutions", ComponentName));
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Applies only to the multiple-counters interval. When the component has exactly one
        /// counter flag set, the value for that one counter must be filled. Components with none of
        /// the flags set, or with two or more, match no branch here and pass.
        /// </summary>
        private bool ValidateMultipleCounters()
        {
            if (SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.MultipleCounters))
            {
                if (Entity.IsRunningHoursCounter == true && Entity.IsRevolutionCounter != true && Entity.IsEventCounter != true && !RunningHoursValue.HasValue)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} must be filled as the component '{1}' does not have {2} and {3}.", "Hours", ComponentName,
                        "Revolutions",
                        "Events"));
                    return false;
                }
                else if (Entity.IsRunningHoursCounter != true && Entity.IsRevolutionCounter == true && Entity.IsEventCounter != true && !RevolutionValue.HasValue)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} must be filled as the component '{1}' does not have {2} and {3}.", "Revolutions", ComponentName, "Hours",
                        "Events"));
                    return false;
                }
                else if (Entity.IsRunningHoursCounter != true && Entity.IsRevolutionCounter != true && Entity.IsEventCounter == true && !EventsValue.HasValue)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} must be filled as the component '{1}' does not have {2} and {3}.", "Events", ComponentName, "Hours",
                        "Revolutions"));
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// True for both the counter-based and the multiple-counters interval kinds.
        /// ValidateIntervalTypes relies on this to treat them alike.
        /// </summary>
        private bool IsOnlyCounterBased()
        {
            return (SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CounterBased)
                 || SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.MultipleCounters));
        }
        /// <summary>
        /// The message is broadcast on every call, even when the value has not changed. Condition
        /// values are reloaded, and the task is marked dirty, only when the id differs from the
        /// last one handled. _previousStandardId is updated after the reload, so a repeat of the
        /// same id does nothing further.
        /// </summary>
        private void OnSelectedStandareIdChanged(string value)
        {
            RaiseSelectedStandardIdChanged();
            if (_previousStandardId != value)
            {
                GetCbmTaskConditionValues();
                _previousStandardId = value;
                AddIsDirty();
                RaiseValuesChanged();
            }
        }
        private void RaiseSelectedStandardIdChanged()
        {
            // Uses the MVVM Light default messenger. Only recipients registered for string
            // messages with this exact token receive the new standard id.
            Messenger.Default.Send<string>(_selectedStandardId, "SelectedStandardIdChangedToken");
        }

        #endregion

        #region Life Cycle Events

        private void OnCreated()
        {

        }

        /// <summary>
        /// The order of steps matters here. Any earlier cancellation token is released, and a new
        /// one is created before the oil calls that take it. CreateValidations runs last, so the
        /// rules are built after the interval and indication state has been set.
        /// </summary>
        private void OnInitialised()
        {
            SetJobTypeFromIndicationType();
            CheckScheduleTaskType();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            RankLookup = new RankLookupControlViewModel(NavigationContext, OnSelectedRankChanged)
            {
                DepartmentId = ResponsibleDepartmentId
            };
            // A non-blank PstId means an existing task. The next due date is shown, and the
            // current responsibility is filled in from the rank already stored on the entity.
            if (!string.IsNullOrWhiteSpace(PstId))
            {
                IsNextDueDateVisible = true;
                _selectedResponsibility = new BaseScrollItem<SearchCrewRankResponse>(
                    new SearchCrewRankResponse { RankId = Entity.ResponsibleRankId, RankDescription = Entity.ResponsibleRank }, NavigationContext);
                RaisePropertyChanged(() => SelectedResponsibility);
            }
            // A LastCompleteDate left at default(DateTime) is replaced by the current time for the
            // working value.
            _lastCompletedDate = LastCompleteDate.Equals(default(DateTime)) ? DateTime.Now : LastCompleteDate;
            // Convert.ToBoolean turns a null IsCritical into false.
            _isScheduleTaskCritical = Convert.ToBoolean(Entity.IsCritical);
            SystemAreaId = Entity.PgrId;
            // The branches below are exclusive. The oil path runs only when the
            // condition-monitoring id is non-blank and is neither vibration nor thermographic.
            if (string.IsNullOrWhiteSpace(_cbmTaskId))
            {
                // Both collections are created only if they are missing, so calling this again
                // keeps the existing instances.
                if (SparesList == null)
                {
                    SparesList = new JobsMaintainerRequiredSparesCollectionViewModel(NavigationContext)
                    { OnSpareDeleted = MakeScheduletaskDirty };
                }
                if (StaffList == null)
                {
                    StaffList = new StaffCollectionViewModel(NavigationContext);
                }
                if (Entity != null && Entity.TaskSparePart != null && Entity.TaskSparePart.Any())
                {
                    List<SearchPartResponseViewModel> partsModel = new List<SearchPartResponseViewModel>();
                    // Deleted parts are skipped. Each kept part becomes a search-result model
                    // whose quantity change marks the task dirty. QuantityNeeded is narrowed to
                    // float for the model.
                    foreach (var obj in Entity.TaskSparePart.Where(x => x.IsDeleted == false).ToList())
                    {
                        var model = new SearchPartResponseViewModel(new SearchPartResponse()
                        {
                            PartId = obj.PartId,
                            PartName = obj.PartName,
                            MakerReferenceNumber = obj.MakerReferenceNo,
                            DrawingPosition = obj.PartNo,
                            QuantityRequired = (float)obj.QuantityNeeded,
                            VesselInventoryId = obj.VivId,
                            MeasurUnit = obj.MeasurUnit,
                            NumberFitted = obj.NumberFitted,
                        }, NavigationContext, true, false);
                        model.QuantityValueChanged += MakeScheduletaskDirty;
                        partsModel.Add(model);
                    }
                    SparesList.AddRequiredSpares(partsModel);
                }
                // Mapped ranks are loaded only for an existing task. Their man-hours and cost
                // edits go to OnManHoursAndCostValueChanged.
                if (!string.IsNullOrWhiteSpace(PstId))
                {
                    if (Entity != null && Entity.TaskMappedRanks != null && Entity.TaskMappedRanks.Any())
                        StaffList.AddMappedRankList(Entity.TaskMappedRanks.Where(x => x.IsDeleted == false).ToList().Select(x => new TaskMappedRanksViewModel(x, NavigationContext)
                        {
                            ExternalChanges = OnManHoursAndCostValueChanged
                        }).ToList());
                }
            }
            else if (_cbmTaskId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Vibration))
            {
                SetVibrationDetails();
            }
            else if (_cbmTaskId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.ThermographicAnalysis))
            {
                // The image collection is created once, and its refresh completion is forwarded
                // through RaiseRefreshComplete.
                if (Items == null)
                {
                    Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters());
                    Items.OnRefreshComplete += RaiseRefreshComplete;
                }
                if (Items != null && Items.Parameters != null)
                {
                    // Limits uploads to at most three image files of the listed types. They are
                    // tied to this vessel and task id and filed in the thermographic analysis
                    // category. The list is refreshed after this so that any images already stored
                    // are loaded.
                    Items.Parameters.VesselId = _vesselId;
                    Items.Parameters.SourceId = PstId;
                    Items.Parameters.FileFilter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png";
                    Items.Parameters.MaxUploadFileCount = 3;
                    Items.Parameters.DocumentSubModule = SubModule.Jem;
                    Items.Parameters.Category = DocumentCategory.ThermographicAnalysis;
                    Items.Parameters.EtxId = "GLAS00000085";
                }
                ((SpecialisedObservableCollection<DocumentDetailViewModel>)Items).Refresh();
            }
            else if (_isAnOilJob)
            {
                SetOilsExtraInfo();
                // The returned task is not awaited, so initialisation continues while the oil data
                // loads under the new cancellation token.
                var task = OilsAsyncCalls(token);
            }

            // The next due date stays read-only in view mode.
            IsNextDueDateEnabled = !_isInViewMode;
            SetIndicationTypeId();
            UpdateIntervalTypeEnability();
            CreateValidations();
        }
        private void OnPstIdChanging(ref string value)
        {

        }

        private void OnPstIdChanged()
        {
        }

        private void OnNextDueDateChanging(ref DateTime? value)
        {

        }

        private void OnNextDueDateChanged()
        {
        }

        private void OnPtrIdChanging(ref string value)
        {

        }

        private void OnPtrIdChanged()
        {
        }

        private void OnComponentNameChanging(ref string value)
        {

        }

        private void OnComponentNameChanged()
        {
        }

        private void OnPositionChanging(ref string value)
        {

        }

        private void OnPositionChanged()
        {
        }

        private void OnClassCodeChanging(ref string value)
        {

        }

        private void OnClassCodeChanged()
        {
        }

        private void OnComponentTypeChanging(ref string value)
        {

        }

        private void OnComponentTypeChanged()
        {
        }

        private void OnMakerChanging(ref string value)
        {

        }

        private void OnMakerChanged()
        {
        }

        private void OnIsCriticalChanging(ref bool? value)
        {

        }

        private void OnIsCriticalChanged()
        {
        }

        private void OnIsRunningHoursCounterChanging(ref bool? value)
        {

        }

        private void OnIsRunningHoursCounterChanged()
        {
        }

        private void OnIsRevolutionCounterChanging(ref bool? value)
        {

        }

        private void OnIsRevolutionCounterChanged()
        {
        }

        private void OnIsEventCounterChanging(ref bool? value)
        {

        }

        private void OnIsEventCounterChanged()
        {
        }

        private void OnResponsibleDepartmentIdChanging(ref string value)
        {

        }

        /// <summary>
        /// A rank picked under the old department is cleared, and the rank lookup is filtered to
        /// the new department. The task is marked dirty only if the lookup already exists. The
        /// approver list is reloaded without being awaited.
        /// </summary>
        private void OnResponsibleDepartmentIdChanged()
        {
            _selectedResponsibility = null;
            RaisePropertyChanged(() => SelectedResponsibility);
            if (RankLookup != null)
            {
                RankLookup.DepartmentId = ResponsibleDepartmentId;
                AddIsDirty();

                RaiseValuesChanged();
            }
            var task = GetApproverList();
        }

        /// <summary>
        /// Rank, approver, date, last-counter and tolerance changes only call RaiseValuesChanged
        /// and touch no other state. The other Changing and Changed hooks in this region have empty
        /// bodies.
        /// </summary>
        private void OnResponsibleRankChanged()
        {
            RaiseValuesChanged();
        }

        private void OnApproverRankIdChanged()
        {
            RaiseValuesChanged();
        }

        private void OnLastCompleteDateChanged()
        {
            RaiseValuesChanged();
        }

        private void OnResponsibleDepartmentChanging(ref string value)
        {

        }

        private void OnResponsibleDepartmentChanged()
        {
        }

        private void OnResponsibleRankIdChanging(ref string value)
        {

        }

        private void OnResponsibleRankIdChanged()
        {
        }

        private void OnResponsibleRankChanging(ref string value)
        {

        }
        
        private void OnStaffTypeIdChanging(ref string value)
        {

        }

        private void OnStaffTypeIdChanged()
        {
        }

        private void OnStaffTypeChanging(ref string value)
        {

        }

        private void OnStaffTypeChanged()
        {
        }

        private void OnLastCompleteDateChanging(ref DateTime value)
        {

        }

        private void OnLastRunningHoursChanging(ref int? value)
        {

        }

        /// <summary>
        /// A new last running-hours reading calls RaiseValuesChanged, as the other last-counter
        /// hooks do.
        /// </summary>
        private void OnLastRunningHoursChanged()
        {
            RaiseValuesChanged();
        }

        private void OnLastRevolutionChanging(ref int? value)
        {

        }

        private void OnLastRevolutionChanged()
        {
            RaiseValuesChanged();
        }

        private void OnLastEventChanging(ref int? value)
        {

        }

        private void OnLastEventChanged()
        {
            RaiseValuesChanged();
        }

        private void OnToleranceTypeIdChanging(ref string value)
        {

        }

        private void OnToleranceTypeIdChanged()
        {
        }

        private void OnToleranceTypeChanging(ref string value)
        {

        }

        private void OnToleranceTypeChanged()
        {
        }

        private void OnToleranceValueChanging(ref int? value)
        {

        }

        /// <summary>
        /// Both tolerance bounds call RaiseValuesChanged when they change.
        /// </summary>
        private void OnToleranceValueChanged()
        {
            RaiseValuesChanged();
        }

        private void OnToleranceToValueChanging(ref int? value)
        {

        }

        private void OnToleranceToValueChanged()
        {
            RaiseValuesChanged();
        }

        private void OnApproverRankIdChanging(ref string value)
        {

        }

        private void OnApproverRankChanging(ref string value)
        {

        }

        private void OnApproverRankChanged()
        {
        }

        private void OnIsDeletedChanging(ref bool value)
        {

        }

        private void OnIsDeletedChanged()
        {
        }

        private void OnPttIdChanging(ref string value)
        {

        }

        private void OnPttIdChanged()
        {
        }

        private void OnJobIntervalTypeIdChanging(ref string value)
        {

        }

        private void OnJobIntervalTypeIdChanged()
        {
        }

        private void OnJobScheduleIdChanging(ref string value)
        {

        }

        private void OnJobScheduleIdChanged()
        {
        }

        private void OnScheduleBasedOnIdChanging(ref string value)
        {

        }

        private void OnScheduleBasedOnIdChanged()
        {
        }

        private void OnIsCompletedOnceChanged()
        {
        }

        private void OnIsCompletedOnceChanging(ref bool value)
        {

        }

        private void OnResponsibleRankShortCodeChanging(ref string value)
        {

        }

        private void OnResponsibleRankShortCodeChanged()
        {
        }

        private void OnApproverRankShortCodeChanging(ref string value)
        {

        }

        private void OnApproverRankShortCodeChanged()
        {
        }

        private void OnMlaIndicationTypeIdChanging(ref string value)
        {

        }

        private void OnMlaIndicationTypeIdChanged()
        {
        }

        #endregion

        /// <summary>
        /// Each validator is called to the left of &amp;&amp; flag, so it runs and shows its alert
        /// even when an earlier check already failed. The user sees every problem at once rather
        /// than only the first. IsValidScheduleTask is reset to true first, which keeps .Value at
        /// the end from failing. For a non-blank id outside the oil, vibration and thermographic
        /// branches, that reset value of true is what is returned.
        /// </summary>
        public override bool Validate()
        {
            bool flag = true;
            IsValidScheduleTask = true;
            // The two-of-three counter rule applies only to a multiple-counter task whose
            // component has at least one counter flag set.
            if (IsMultipleCounter && (Entity.IsRunningHoursCounter == true
                   || Entity.IsRevolutionCounter == true || Entity.IsEventCounter == true))
            {
                flag = CheckTwoCountersFilled();
            }

            if (SelectedJobInterval != null)
            {
                flag = ValidateIntervalTypes() && flag;
            }
            // A null or blank CBM id takes the spares and man-hours path, as in initialisation.
            if (string.IsNullOrWhiteSpace(_cbmTaskId))
            {
                // Zero spare quantities or zero man-hours fail validation. The base entity
                // validation also runs in every branch, so its own errors are reported as well.
                flag = (!IsAnySpareQuantityZero()) && flag;
                flag = (!IsAnyManHourZero()) && flag;
                IsValidScheduleTask = base.Validate() && flag;
            }
            else if (_isAnOilJob)
            {
                flag = ValidateOilParamters() && flag;
                IsValidScheduleTask = base.Validate() && flag;
            }
            else if (_cbmTaskId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Vibration))
            {
                flag = ValidateMeasurementPoints() && flag;
                IsValidScheduleTask = base.Validate() && flag;
            }
            else if (_cbmTaskId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.ThermographicAnalysis))
            {
                flag = ValidateThermographicAnalysis() && flag;
                IsValidScheduleTask = base.Validate() && flag;
            }
            return IsValidScheduleTask.Value;
        }

        /// <summary>
        /// The image-download command's can-execute state is refreshed before the base commands.
        /// The null check covers the case where the command has not been created.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (DownloadImageCommand != null)
            {
                DownloadImageCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
    }
}

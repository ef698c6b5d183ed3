/*
 * Initialises the jobs maintainer details tab and loads its dropdown data. OnInitialised hooks
 * callbacks on the shared job object, registers messenger handlers, sets which controls are
 * enabled, creates validations and sets the standard description. GetDropdownValues loads job
 * types, CBM tasks, guideline templates, permits and the original source in parallel, then
 * attaches the document collection. The selected CBM test sets the interval types, the vessel
 * approver setting, the standard description and the enum value broadcast to other view models;
 * mapped components make the change ask for confirmation first. Permit selections are copied into
 * SelectedPermits and a selected count.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using ScheduleJobIntervalType = EvraTo.DataServices.Shared.Enumerations.Vessel.ScheduleJobIntervalType;
using JobType = EvraTo.DataServices.Shared.Enumerations.Vessel.JobType;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public partial class JobsMaintainerDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Rebuilds SelectedPermits from the permits whose IsSelected is set and creates the
        /// collection on first use. For example, if two of three permits are selected,
        /// SelectedPermits ends with their two Symptom lookups and SelectedItemCount becomes 2.
        /// With no permit list, SelectedPermits ends empty and no count is written.
        /// </summary>
        private void SetSelectedPermits()
        {
            if (_selectedPermits == null)
            {
                SelectedPermits = new SpecialisedObservableCollection<Lookup>(base.NavigationContext);
            }

            // Clearing first keeps repeated calls from adding the same permits twice.
            SelectedPermits.Clear();
            if (_permitTypeList != null && _permitTypeList.Any(permit => permit.IsSelected))
            {
                SelectedPermits.AddRange(_permitTypeList.Where(permit => permit.IsSelected).Select(permit => permit.Symptom));
            }

            if (_permitTypeList != null)
            {
                _permitTypeList.SelectedItemCount = _permitTypeList.Count(permit => permit.IsSelected);
            }
        }

        private void OnInitialised()
        {
            // Edit mode needs an existing job (non-blank PjbId) that is not being copied, so a
            // copy is handled like a new job.
            IsInEdit = !_createCopy && SharedObject is not null && !string.IsNullOrWhiteSpace(SharedObject.PjbId);
            if (SharedObject is not null)
            {
                // The rounds handler is added with += alongside any others, while the JSA and
                // permit callbacks are assigned and replace any earlier delegate.
                SharedObject.IsRoundsJobChanged += OnIsRoundsChanged;
                SharedObject.IsJsaRequiredChanged = OnIsJsaRequiredChanged;
                SharedObject.IsPermitRequiredChanged = OnIsPermitRequiredChanged;
            }

            // SetControlEnabilities and SetJsaEnabilities read SharedObject.IsRoundsJob and
            // IsJsaRequired directly, so SharedObject must be set before this call.
            SetControlEnabilities();

            RegisterMessengers();

            CreateValidations();

            SetStandardDescription();

            SetDropDownEnabilities();
            SetRecommendPermitsVisibility();
        }

        private void SetRecommendPermitsVisibility()
        {
            // Recommended permits are shown only while the shared object reports IsJsaPermitYes; a
            // null shared object hides them.
            IsRecommendedPermitsVisible = _sharedObject is not null && _sharedObject.IsJsaPermitYes;
        }

        private void OnIsJsaRequiredChanged()
        {
            if (SharedObject == null)
            {
                return;
            }

            // Uses the same rule as SetJsaEnabilities: the permit checkbox can be used only
            // outside view mode and only when a JSA is required.
            IsPermitRequiredEnabled = !_isInViewMode && SharedObject.IsJsaRequired;
        }

        /// <summary>
        /// The order matters: visibility is updated first, permits are cleared if they no longer
        /// apply, and SelectedPermits is then rebuilt so it shows the cleared state.
        /// </summary>
        private void OnIsPermitRequiredChanged()
        {
            SetRecommendPermitsVisibility();
            UnselectPermits();
            SetSelectedPermits();
        }

        private void UnselectPermits()
        {
            // Clears every permit only when IsJsaPermitYes is false and at least one permit is
            // selected; ToList makes a list so ForEach can run over it.
            if (_sharedObject is not null && !_sharedObject.IsJsaPermitYes && _permitTypeList != null && _permitTypeList.Any(permit => permit.IsSelected))
            {
                _permitTypeList.ToList().ForEach(permit => permit.UnselectSymptom());
            }
        }

        /// <summary>
        /// Tokens route the messages: both string registrations take the same type, and the token
        /// (ID or CopyDecriptionToken) decides whether SetCategoryId or SetJobType receives it.
        /// </summary>
        private void RegisterMessengers()
        {
            Messenger.Default.Register<string>(this, ID, SetCategoryId);
            Messenger.Default.Register<GenericJobDescriptionResponseViewModel>(this, ID, SetCopiedStandardDescription);
            Messenger.Default.Register<string>(this, Constant.CopyDecriptionToken, SetJobType);
            Messenger.Default.Register<bool>(this, "CheckIntervalTypes", CheckIntervalTypes);
        }

        private void SetControlEnabilities()
        {
            SetIntervalTypeEnablity();
            IsCriticalityEnabled = !_isInViewMode;
            IsHSEAssesmentEnabled = !_isInViewMode;
            // Rounds jobs lock the vessel approver, the office approver and the
            // schedule-task-based-on control, as view mode does.
            IsVesselApproverEnabled = !SharedObject.IsRoundsJob && !_isInViewMode;
            IsOfficeApproverEnabled = !SharedObject.IsRoundsJob && !_isInViewMode;
            CanUpdateInvervalValues = !_isInViewMode;
            IsScheduleTaskBasedOnEnabled = !SharedObject.IsRoundsJob && !_isInViewMode;
            SetJsaEnabilities();

            SetAdditionalParameterEnabilities();
        }

        private void SetJsaEnabilities()
        {
            IsPermitRequiredEnabled = !_isInViewMode && SharedObject.IsJsaRequired;
            // JSA required can be edited only outside view mode, for non-rounds jobs whose
            // interval type is not certificate dependent, with no certificate selected, and when
            // the job type is not a condition monitoring task. A null interval type or job type
            // counts as "not equal" here.
            IsJsaRequiredEnabled = !_isInViewMode && !SharedObject.IsRoundsJob && SelectedJobIntervalType?.AttributeId != (EnumsHelper.GetKeyValue<ScheduleJobIntervalType>(ScheduleJobIntervalType.CertificateDependent)) && !_isCertificateSelected
                && _selectedJobType?.Identifier != EnumsHelper.GetKeyValue<JobType>(JobType.ConditionMonitoringTask);
        }

        /// <summary>
        /// For fuel/bunker or lube oil testing, this forces head-of-department approval, locks the
        /// vessel approver and limits intervals to Day entries followed by RunningHour entries. Any
        /// other CBM test enables the vessel approver again and restores the full interval list.
        /// When no CBM test is selected, nothing changes.
        /// </summary>
        private void SetIntervalForFuelAndLubeOil()
        {
            if (SelectedCbmTest is not null)
            {
                if (SelectedCbmTest.CbtId == EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(ConditionBasedMonitoringParameters.FuelBunkerOilBunkerTesting) ||
                    SelectedCbmTest.CbtId == EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(ConditionBasedMonitoringParameters.LubeOilTesting))
                {
                    SharedObject.IsHeadofDepartmentYes = true;
                    IsVesselApproverEnabled = false;
                    if (IntervalTypes == null)
                    {
                        IntervalTypes = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(base.NavigationContext);
                    }

                    // Day entries are added before RunningHour entries, so the dropdown order is
                    // fixed whatever the order of JobIntervalTypeList.
                    var daysJob = JobIntervalTypeList.Where(x => ((x.AttributeId == EnumsHelper.GetKeyValue<ScheduleJobIntervalType>(ScheduleJobIntervalType.Day))));
                    var runningHourJob = JobIntervalTypeList.Where(x => ((x.AttributeId == EnumsHelper.GetKeyValue<ScheduleJobIntervalType>(ScheduleJobIntervalType.RunningHour))));
                    IntervalTypes.Clear();
                    IntervalTypes.AddRange(daysJob);
                    IntervalTypes.AddRange(runningHourJob);
                }
                else
                {
                    IsVesselApproverEnabled = true;
                    if (JobIntervalTypeList != null)
                    {
                        IntervalTypes = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(base.NavigationContext, JobIntervalTypeList);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation only when components are mapped, confirmation has not already been
        /// given, the job is not a copy, and the previous test had a CbtId. "Yes" applies the new
        /// test and tells all components to update. "No" puts the previous test back and copies its
        /// name and id into the shared object again.
        /// </summary>
        private void OnSelectedCbmTestChanged(CBMTask previousCBMTest)
        {
            if (SharedObject.IsComponentMapped && !_isConfirmationAsked && !_createCopy && previousCBMTest is not null && !string.IsNullOrWhiteSpace(previousCBMTest.CbtId))
            {
                DialogParameters dialogParameters = new DialogParameters()
                {
                    Content = $"All data for mapped components will be removed and will be required to be updated on the " +
                    $" Schedule Task level. Would you like to continue with Job type change?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = Value =>
                    {
                        if (Value == true)
                        {
                            SharedObject.JobSubTypeName = SelectedCbmTest?.TaskName;
                            SharedObject.CbtId = SelectedCbmTest?.CbtId;
                            SetIntervalForFuelAndLubeOil();
                            if (SelectedCbmTest != null)
                            {
                                ConditionBasedMonitoringParameters? cbmID = null;

                                // Finds the enum member whose key matches CbtId. If none matches,
                                // cbmID stays null and null is sent, which listeners also get when
                                // the selection is cleared.
                                foreach (ConditionBasedMonitoringParameters conditionType in Enum.GetValues(typeof(ConditionBasedMonitoringParameters)))
                                {
                                    if (EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(conditionType) == SelectedCbmTest.CbtId)
                                    {
                                        cbmID = conditionType;
                                        break;
                                    }
                                }
                                Messenger.Default.Send(cbmID, "ConditionBasedMonitoringJob");
                                SetStandardDescriptionBasedOnCBM();
                            }
                            else
                            {
                                StandardDescription = "";
                                SelectedGuidelineTemplate = null;
                                Messenger.Default.Send((ConditionBasedMonitoringParameters?)null, "ConditionBasedMonitoringJob");
                            }
                            // Sent only on the confirmed path, so mapped component data is
                            // refreshed after the user accepts losing it.
                            Messenger.Default.Send<bool>(true, "UpdateAllComponentsToken");
                        }
                        else
                        {
                            // Writes the backing field and raises PropertyChanged by hand, so the
                            // bound view shows the previous test again.
                            _selectedCbmTest = previousCBMTest;
                            RaisePropertyChanged(() => SelectedCbmTest);
                            SharedObject.JobSubTypeName = SelectedCbmTest?.TaskName;
                            SharedObject.CbtId = SelectedCbmTest?.CbtId;
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                // The path without a dialog applies the selection at once. Unlike the confirmed
                // path, it sends OnCbmChangedToken only when an enum member matches and never
                // sends UpdateAllComponentsToken.
                SharedObject.JobSubTypeName = SelectedCbmTest?.TaskName;
                SharedObject.CbtId = SelectedCbmTest?.CbtId;
                SetIntervalForFuelAndLubeOil();
                if (SelectedCbmTest != null)
                {
                    ConditionBasedMonitoringParameters? cbmID = null;

                    foreach (ConditionBasedMonitoringParameters conditionType in Enum.GetValues(typeof(ConditionBasedMonitoringParameters)))
                    {
                        if (EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(conditionType) == SelectedCbmTest.CbtId)
                        {
                            cbmID = conditionType;
                            Messenger.Default.Send<bool>(true, "OnCbmChangedToken");
                            break;
                        }
                    }
                    Messenger.Default.Send(cbmID, "ConditionBasedMonitoringJob");
                    SetStandardDescriptionBasedOnCBM();
                }
                else
                {
                    StandardDescription = "";
                    SelectedGuidelineTemplate = null;
                    Messenger.Default.Send((ConditionBasedMonitoringParameters?)null, "ConditionBasedMonitoringJob");
                }
            }
        }

        public bool CheckRequiredFieldsfilled()
        {
            return false;
        }

        /// <summary>
        /// Any property change on a watched item marks the tab's values as changed.
        /// </summary>
        private void Item_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseValueChanged();
        }

        #region Private Methods...

        /// <summary>
        /// Used to Set Standard Description for CBM task
        /// </summary>
        private void SetStandardDescriptionBasedOnCBM()
        {
            // Picks the guideline template whose Identifier equals the test's TemplateId, or null
            // if none matches. It then writes the task description through the backing field and
            // notifies the view.
            if (SelectedCbmTest != null)
            {
                if (GuidelineTemplateList != null && GuidelineTemplateList.Any())
                {
                    SelectedGuidelineTemplate = GuidelineTemplateList.Where(x => x.Identifier == SelectedCbmTest.TemplateId).FirstOrDefault();
                }

                _standardDescription = SelectedCbmTest.TaskDescription;
                RaisePropertyChanged(() => StandardDescription);
            }
        }

        /// <summary>
        /// Used to set Category ID in Revamped UI from message
        /// </summary>
        /// <param name="categoryId"></param>
        private void SetCategoryId(string categoryId)
        {
            // Keeps the category on the shared job and in the local system-area id, so both hold
            // the same value.
            SharedObject.PgrId = categoryId;
            _selectedSystemAreaId = categoryId;
        }

        /// <summary>
        /// Used to Fill ALl Dropdowns and other Values
        /// </summary>
        /// <returns></returns>
        private async Task GetDropdownValues()
        {
            // Busy is marked here and cleared at the end. The current cancellation token is
            // released before a new one is taken for this load.
            base.AddIsBusy();

            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.GetCurrentCancellationToken();

            CBMTestList = new SpecialisedObservableCollection<ConditionBasedMonitoringParameters>();
            CBMTestList.AddRange(EnumsHelper.GetValues<ConditionBasedMonitoringParameters>());

            // The four loads run together and share one token. GetJobTypes and
            // GetJobDropDownsBasedOnAttributes catch cancellation and keep their results unset
            // rather than throwing.
            await Task.WhenAll(
                GetJobTypes(token),
                GetJobDropDownsBasedOnAttributes(token),
                GetPermitsList(token),
                GetOriginalSource(token));

            // The attachment collection is created once, keyed by the job's PjbId; later calls
            // only refresh it.
            if (AttachmentAndLinksCollection == null)
            {
                AttachmentAndLinksCollection = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = SharedObject?.PjbId,
                    DocumentSubModule = SubModule.HSEQ_RA,
                    HasDocumentManagerLinking = true,
                    Category = DocumentCategory.Job,
                    EtxId = "GLAS00000239",
                    IsAuditLog = true
                });
            }

            AttachmentAndLinksCollection.Refresh();
            AttachmentAndLinksCollection.OnRefreshComplete = OnAttachmentAndLinksCollectionRefreshComplete;
            AttachmentAndLinksCollection.OnDocumentCollectionChanged += RaiseValueChanged;
            base.RemoveIsBusy();
        }

        private void OnAttachmentAndLinksCollectionRefreshComplete()
        {
            // Attachment property edits count as value changes only outside view mode.
            if (AttachmentAndLinksCollection != null && !_isInViewMode)
            {
                AttachmentAndLinksCollection.OnPropertyValuesChanged += RaiseValueChanged;
            }
        }

        /// <summary>
        /// Get the values of CBM Type, Standard description dropdowns.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetJobDropDownsBasedOnAttributes(CancellationToken token)
        {
            // Guidelines and CBM tasks are fetched one after the other. If either call is
            // cancelled, the lists left null are skipped below.
            List<Lookup> guidelineList = null;
            List<CBMTask> cbmTypeList = null;
            List<JobAttributeEnum> lookupCodes = new List<JobAttributeEnum>()
            {
                JobAttributeEnum.StandardDescription,
                JobAttributeEnum.HSTGuidelineTemplate
            };

            try
            {
                guidelineList = await VMService.DataService.VesselServiceCoreAPI.GetJobDescriptionGuideline(token);
                cbmTypeList = await VMService.DataService.VesselServiceCoreAPI.GetCBMTasks(token);
            }
            catch (OperationCanceledException) { }

            if (cbmTypeList is not null)
            {
                // Because && binds tighter than ||, this removes every task whose id is none of
                // the four kept ones, and also any MainEngine2Stroke task. For example, a
                // LubeOilTesting task stays and a MainEngine2Stroke task is removed.
                cbmTypeList.RemoveAll(x => x.CbtId != EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(ConditionBasedMonitoringParameters.LubeOilTesting)
                && x.CbtId != EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(ConditionBasedMonitoringParameters.FuelBunkerOilBunkerTesting)
                && x.CbtId != EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(ConditionBasedMonitoringParameters.BilgeBallastAndTanks)
                && x.CbtId != EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(ConditionBasedMonitoringParameters.LubeOilFiltersYML)
                || x.CbtId == EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(ConditionBasedMonitoringParameters.MainEngine2Stroke));
                CbmTaskTypeList = new SpecialisedObservableCollection<CBMTask>(cbmTypeList);
                if (CbmTaskTypeList.Any())
                {
                    // Restores the saved test from SharedObject.CbtId into the backing field.
                    // Fuel/bunker and lube oil tests lock the vessel approver, as
                    // SetIntervalForFuelAndLubeOil does, before the view is notified.
                    _selectedCbmTest = _cbmTaskTypeList.FirstOrDefault(cbmType => cbmType.CbtId == SharedObject.CbtId);
                    if (_selectedCbmTest != null && (_selectedCbmTest.CbtId == EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(ConditionBasedMonitoringParameters.FuelBunkerOilBunkerTesting) ||
                _selectedCbmTest.CbtId == EnumsHelper.GetKeyValue<ConditionBasedMonitoringParameters>(ConditionBasedMonitoringParameters.LubeOilTesting)))
                    {
                        IsVesselApproverEnabled = false;
                    }
                    RaisePropertyChanged(() => SelectedCbmTest);
                }
            }

            if (guidelineList != null && guidelineList.Any())
            {
                GuidelineTemplateList = new SpecialisedObservableCollection<Lookup>(guidelineList);
            }

            // Job details are loaded only for an existing job, one with a non-blank PjbId.
            if (SharedObject is not null && !string.IsNullOrWhiteSpace(SharedObject.PjbId))
            {
                SetJobDetails();
            }
        }

        /// <summary>
        /// Get the Job Types
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetJobTypes(CancellationToken token)
        {
            List<Lookup> jobTypeList = new List<Lookup>();
            try
            {
                // Passes a null maintenance type. On cancellation the empty list stays, so
                // JobTypeList is left as it was.
                jobTypeList = await VMService.DataService.VesselServiceCoreAPI.GetJobType(default(MaintenanceType?), token);
            }
            catch (OperationCanceledException) { }

            if (jobTypeList != null && jobTypeList.Any())
            {
                JobTypeList = new SpecialisedObservableCollection<Lookup>(jobTypeList);
            }
        }

        #endregion
    }
}

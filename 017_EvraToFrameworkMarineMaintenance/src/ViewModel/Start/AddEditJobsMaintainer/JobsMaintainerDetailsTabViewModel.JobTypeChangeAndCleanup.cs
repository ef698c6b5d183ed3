/*
 * Keeps the Details tab's control-enable flags and the fields on SharedObject consistent with the
 * selected job type, the Rounds setting and view or edit mode, and broadcasts those states through
 * MVVM Light Messenger tokens. A job type change first recomputes the certificate flag, then may
 * open a confirmation dialog whose callback either commits the change or restores PreviousJobType.
 * Afterwards the enable setters run again, because each reads the shared flags _isInViewMode,
 * _isCertificateSelected, the CBM flag and SharedObject.IsRoundsJob. Cleanup releases collections,
 * event handlers and messenger registrations before calling the base Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using CefSharp.Wpf;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Class to handle Details tab of sidepanel.
    /// </summary>
    public partial class JobsMaintainerDetailsTabViewModel : TabItemViewModel
    {
        #region Private Methods

        /// <summary>
        /// Method to get the Guideline description.
        /// </summary>
        private void GetSelectedGuidelineDescription()
        {
            // With no template selected the description becomes an empty string rather than null.
            GuidelineDescription = SelectedGuidelineTemplate != null ? SelectedGuidelineTemplate.LongDescription : string.Empty;
        }

        /// <summary>
        /// Remove old data before saving
        /// </summary>
        private void ClearAndSetJobIntervalValues()
        {

            // Delete all exisitng mapped values
            if (SharedObject.Entity.JobIntervalValue.Any())
            {
                // Rows that already have a PjvId are only flagged IsDeleted and stay in the
                // collection, while rows without one are removed outright below.
                SharedObject.Entity.JobIntervalValue.Where(y => y.PjvId != null).ToList().ForEach(x => x.IsDeleted = true);
            }

            // Removes unmapped values which are not saved in database
            var unmappedList = SharedObject.Entity.JobIntervalValue.Where(x => x.PjvId == null);
            // The Where query is lazy and is never null, so the null check cannot fail; Any()
            // evaluates it.
            if (unmappedList != null && unmappedList.Any())
            {
                // ToList takes a snapshot first, because removing items from JobIntervalValue
                // while enumerating the live query over it would invalidate the enumerator.
                foreach (var job in unmappedList.ToList())
                {
                    SharedObject.Entity.JobIntervalValue.Remove(job);
                }
            }
        }

        /// <summary>
        /// Runs after SelectedJobType changes. When mapped components would have to be unmapped, it
        /// only opens the confirmation dialog here and leaves the Rounds, CbtId and certificate
        /// defaults to OnUnmapComponentDialogClosed. The enable, indication and name setters below
        /// still run straight away for the newly selected type.
        /// </summary>
        private void OnSelectedJobTypeChanged()
        {
            SetCertificateSelection();
            SetIntervalTypes();

            if (ShouldUnmapAllComponents())
            {
                base.VMService.DialogService.Confirm(GetUnmapComponentsDialogue());
            }
            else if (_isCertificateSelected)
            {
                // During the initial certificate load IsRoundsJob keeps its stored value and no
                // CertificateJobChangedToken is sent; the flag is cleared at the end, so later
                // changes do both.
                if (!_onInitialCertificateLoad)
                {
                    SharedObject.IsRoundsJob = false;
                }
                SetCbtId();
                // Certificate jobs force the three approval fields to No, a calendar interval type
                // and a completion-date schedule.
                SetFieldsToNo();
                SetIntervalTypeToCalendar();
                SetScheduleTypeToCompletionDate();
            }
            else
            {
                SetCbtId();
            }

            if (!_onInitialCertificateLoad)
            {
                Messenger.Default.Send(_isCertificateSelected, "CertificateJobChangedToken");
            }

            _onInitialCertificateLoad = false;

            // These setters read _isCertificateSelected, which SetCertificateSelection updated at
            // the start, so they must run after it.
            SetScheduleTypeEnability();
            SetRadioButtonsEnability();
            SetRoundsEnability();
            SetIndicationTypeId();

            SetJobTypeName();
            SetAdditionalParameterEnabilities();
            Messenger.Default.Send(IsCBMSelected, "ConditionBasedMonitoringJob");
        }
        private void SetCertificateSelection()
        {
            // A null job type counts as not a certificate.
            _isCertificateSelected = SelectedJobType != null && SelectedJobType.Identifier == EnumsHelper.GetKeyValue(JobType.Certificates);
            SharedObject.IsCertificatesSelected = _isCertificateSelected;
        }
        private void SetIndicationTypeId()
        {
            SharedObject.Entity.IndicationtypeId = GetIndicationTypeId();
        }

        /// <summary>
        /// Determines the JobIndicationType.
        /// </summary>
        private string GetIndicationTypeId()
        {
            // The checks run in priority order: Rounds, then Certificate, then a time-based
            // interval, then a CBM corroborative or uncorroborative parameter. For example, a
            // Rounds job with a time-based interval still gets the Rounds indication type. When
            // none of these match, the result is null.
            if (SharedObject.IsRoundsJob)
            {
                return EnumsHelper.GetKeyValue(WorkOrderIndicationType.Rounds);
            }
            else if (_isCertificateSelected)
            {
                return EnumsHelper.GetKeyValue(WorkOrderIndicationType.Planned);
            }
            else if (SharedObject.JobIntervalTypeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.TimeBased))
            {
                return EnumsHelper.GetKeyValue(WorkOrderIndicationType.Suggested);
            }
            else if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.CorroborativeValues) ||
                SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.UncorroborativeValues))
            {
                return EnumsHelper.GetKeyValue(WorkOrderIndicationType.Relative);
            }
            return null;
        }
        private bool ShouldUnmapAllComponents()
        {
            // A null previous type, as on a new job, counts as any other type. So null to AMS
            // Tasks takes the first branch, and null to Certificates takes the second.
            string previousJobType = PreviousJobType != null ? PreviousJobType.Identifier : null;
            string currentJobType = SelectedJobType != null ? SelectedJobType.Identifier : null;
            string amsTasksIdentifier = EnumsHelper.GetKeyValue(JobType.AmsTasks);
            // In the condition below, && binds tighter than ||, so the first branch matches
            // exactly when one side is AMS Tasks and the other is not. A change from Certificates
            // to any type other than AMS Tasks returns false.
            string certificatesIdentifier = EnumsHelper.GetKeyValue(JobType.Certificates);

            // [AMS Tasks --> ___] | [__ --> AMS Tasks]
            if (previousJobType == amsTasksIdentifier && currentJobType != amsTasksIdentifier || previousJobType != amsTasksIdentifier && currentJobType == amsTasksIdentifier)
            {
                return SharedObject.IsComponentMapped;
            }
            // [Other Job (neither AMS Tasks nor Certificates) --> Certificates]
            else if (previousJobType != certificatesIdentifier && previousJobType != amsTasksIdentifier && currentJobType == certificatesIdentifier)
            {
                // A move to Certificates only forces unmapping when components are mapped and at
                // least one of them is not calendar based.
                return SharedObject.IsComponentMapped && !SharedObject.IsAllComponentsCalendarBased;
            }

            return false;
        }

        private void SetCbtId()
        {
            // Clearing CbtId for non-CBM jobs keeps GetIndicationTypeId from returning Relative
            // because of a leftover CBM parameter.
            IsCBMSelected = SelectedJobType != null && SelectedJobType.Identifier == EnumsHelper.GetKeyValue(Data.Enumerations.JobType.ConditionMonitoringTask);
            if (!IsCBMSelected && !string.IsNullOrWhiteSpace(SharedObject.CbtId))
            {
                SharedObject.CbtId = null;
            }
        }
        private void SetRoundsEnability()
        {
            // Rounds can only be chosen in edit mode, and only for job types that are neither CBM
            // nor Certificate.
            CanSelectRoundsJob = !_isInViewMode && !_isCBMSelected && !_isCertificateSelected;
        }
        private DialogParameters GetUnmapComponentsDialogue()
        {
            // Closing the dialog calls OnUnmapComponentDialogClosed with the user's answer.
            return new DialogParameters
            {
                Content = "All data for mapped components will be removed and will be required to be updated on the  Schedule Task level. Would you like to continue with Job type change?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = OnUnmapComponentDialogClosed
            };
        }
        private void OnUnmapComponentDialogClosed(bool? isYes)
        {
            // Equals(isYes, true) treats null, such as a dialog closed without an answer, the same
            // as No.
            if (Equals(isYes, true))
            {
                // Committing PreviousJobType means the next ShouldUnmapAllComponents compares
                // against this type.
                PreviousJobType = SelectedJobType;
                SetCbtId();
                SharedObject.IsCertificatesSelected = _isCertificateSelected;
                // Rounds is switched off for Certificate and CBM jobs after a confirmed change;
                // other job types keep their current value.
                if (_isCertificateSelected || _isCBMSelected)
                {
                    SharedObject.IsRoundsJob = false;
                }
                if (_isCertificateSelected)
                {
                    SetFieldsToNo();
                    SetIntervalTypeToCalendar();
                    SetScheduleTypeToCompletionDate();
                }
                if (SharedObject.IsComponentMapped)
                {
                    // When every component is calendar based or the new type is CBM, the mapped
                    // components are sent an update token; otherwise they are sent a remove token.
                    Messenger.Default.Send(true, (SharedObject.IsAllComponentsCalendarBased || IsCBMSelected) ? "UpdateAllComponentsToken" : "RemoveAllComponentsToken");
                }
            }
            else
            {
                // The backing field is written instead of the property, and the change
                // notification is raised so the view shows the previous job type again.
                _selectedJobType = PreviousJobType;
                RaisePropertyChanged(() => SelectedJobType);
            }            
            // These run after both answers, because _isCertificateSelected still reflects the type
            // that was just chosen and has to be recomputed from the current job type.
            SetCertificateSelection();
            SetScheduleTypeEnability();
            SetRadioButtonsEnability();
            SetRoundsEnability();
            SetIndicationTypeId();
            SetJobTypeName();

            // Unlike OnSelectedJobTypeChanged, this sends both messages unconditionally.
            Messenger.Default.Send<bool>(IsCBMSelected, "ConditionBasedMonitoringJob");
            Messenger.Default.Send(_isCertificateSelected, "CertificateJobChangedToken");
        }

        private void SetJobTypeName()
        {
            // The null-conditional operators give null names when no job type or CBM test is
            // selected.
            SharedObject.JobTypeName = _selectedJobType?.LongDescription;
            SharedObject.JobSubTypeName = SelectedCbmTest?.TaskName;
        }

        private void SetAdditionalParameterEnabilities()
        {
            if (SharedObject != null)
            {
                // Additional parameters can be edited only in edit mode and only for jobs that are
                // neither Rounds nor CBM.
                SharedObject.IsAdditionalParameterEnable = !_isInViewMode && (!SharedObject.IsRoundsJob && !_isCBMSelected);
            }
        }

        /// <summary>
        /// Method to handle IsCBMSelected event
        /// </summary>        
        private void OnIsCBMSelectedChanged()
        {
            // sets cbt field to null when CBM unselected
            if (!_isCBMSelected)
            {
                // The validation key is built from the property expression, and the rule is
                // removed only if one is registered, so a CBM test that was never validated does
                // not fail here.
                var key = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.SelectedCbmTest);
                _selectedCbmTest = null;
                RaisePropertyChanged(() => SelectedCbmTest);
                if (ValidationRules.ContainsKey(key))
                {
                    RemovePropertyValidation(() => SelectedCbmTest);
                }
            }
        }

        private void UpdateRoundsJobValues()
        {
            // After Rounds is reset to No, the radio buttons and the schedule type are re-enabled
            // according to the remaining flags.
            SharedObject.SetRoundsJobToNo();
            SetRadioButtonsEnability();
            SetScheduleTypeEnability();
        }
        public void SetEditMode()
        {
            // View mode is switched off first, because every enable setter that follows reads the
            // view-mode flag.
            IsInViewMode = false;
            SetRoundsEnability();
            AttachmentAndLinksCollection.Refresh();
            SetCBMDropdownEnabilities();
            EnableControlsWithPermissions();
            RaiseToolbarExecuteChanges();
            SetControlEnabilities();
            // These read CanUpdateInvervalValues, so they must come after
            // EnableControlsWithPermissions, which sets it.
            IsCounterDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
            IsCalendarDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
        }
        private void RaiseToolbarExecuteChanges()
        {
            // The command may not have been created yet, so it is checked for null before its
            // CanExecute state is refreshed.
            if (CopyDescriptionCommand!=null)
            {
                CopyDescriptionCommand.RaiseCanExecuteChanged();
            }
        }
        private void EnableControlsWithPermissions()
        {
            IsCriticalityEnabled = !_isInViewMode;
            CanUpdateInvervalValues = !_isInViewMode;            
            SetRadioButtonsEnability();
            SetScheduleTypeEnability();
        }
        /// <summary>
        /// Method to determine if Component Mapping tab is selectable
        /// </summary>
        public bool CanSelectComponentMappingTab()
        {
            //check if counter is selected
            if (IsCounterBased)
            {
                // The interval modes are checked in this order. Each check shows an error alert
                // and returns false when its selection is missing.
                return IsCounterSelected();
            }
            //check if calendar is selected
            else if (IsCalendarBased)
            {
                return IsCalendarSelected();
            }
            //check if both are selected
            else if (IsCalendarVsSingleCounter)
            {
                // Both checks are evaluated before they are combined, so a missing counter and a
                // missing calendar each raise their own alert; using && directly would skip the
                // calendar alert.
                var counter = IsCounterSelected();
                var calendar = IsCalendarSelected();
                return calendar && counter;
            }
            // When no interval mode flag is set, for example after ClearData, the tab can be
            // selected.
            return true;
        }

        private bool IsCounterSelected()
        {
            if (this.SelectedCounter == null)
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "Select counter type.");
                return false;
            }
            return true;
        }

        private bool IsCalendarSelected()
        {
            if (this.SelectedCalendar == null)
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "Select calender type.");
                return false;
            }
            return true;
        }

        private void OnIsRoundsChanged()
        {            
            if (SharedObject == null)
            {
                return;
            }
            // Switching Rounds on forces the same defaults as a certificate job. Switching it off
            // only re-enables the controls and does not restore the earlier values.
            if(SharedObject.IsRoundsJob)
            {
                SetFieldsToNo();
                SetIntervalTypeToCalendar();
                SetScheduleTypeToCompletionDate();
            }

            SetScheduleTypeEnability();
            SetRadioButtonsEnability();
            SetAdditionalParameterEnabilities();
        }
        private void SetScheduleTypeEnability()
        {
            // The schedule type selector is locked in view mode, for certificate jobs and for
            // Rounds jobs.
            IsScheduleTaskBasedOnEnabled = !_isInViewMode && !_isCertificateSelected && !SharedObject.IsRoundsJob;
            SetIntervalTypeEnablity();
        }

        private void SetIntervalTypeEnablity()
        {
            IsIntervalTypeEnable = !SharedObject.IsRoundsJob && !_isAnyComponentsMapped && !_isInViewMode;
            // When no interval type is selected, the control is always enabled, which overrides
            // the view mode, Rounds and mapping conditions above.
            if (SelectedJobIntervalType == null) { IsIntervalTypeEnable = true; }
        }
        private void SetScheduleTypeToCompletionDate()
        {
            // Picks the CompletionDate entry's AttributeId from ScheduleList and then locks the
            // selector.
            ScheduleBasedOnIdentifier = ScheduleList.Where(schedule => schedule.AttributeId == EnumsHelper.GetKeyValue(Data.Enumerations.ScheduleBasedOnType.CompletionDate)).FirstOrDefault().AttributeId;
            IsScheduleTaskBasedOnEnabled = false;
        }
        private void SetIntervalTypeToCalendar()
        {
            // The interval type is only changed while SharedObject.PjbId is blank; otherwise just
            // its enable state is refreshed.
            if (string.IsNullOrWhiteSpace(SharedObject.PjbId))
            {
                SelectedJobIntervalType = JobIntervalTypeList.FirstOrDefault(interval => interval.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarBased));
            }
            SetIntervalTypeEnablity();
        }
        private void SetFieldsToNo()
        {
            // The chained assignment sets all three approval flags to false.
            SharedObject.IsHeadofDepartmentYes =
                SharedObject.IsOfficeApprovalRequiredYes = SharedObject.IsHseAssessmentYes = false;
        }

        private void SetRadioButtonsEnability()
        {
            // All three approval radio buttons share one condition: edit mode, not a certificate
            // job, and not a Rounds job.
            IsVesselApproverEnabled = !_isInViewMode && !_isCertificateSelected && !SharedObject.IsRoundsJob;
            IsOfficeApproverEnabled = !_isInViewMode && !_isCertificateSelected && !SharedObject.IsRoundsJob;
            IsHSEAssesmentEnabled = !_isInViewMode && !_isCertificateSelected && !SharedObject.IsRoundsJob;
        }
        private void SelectRecommendedPermits()
        {
            // The dialog opens with the permits selected so far, allows multiple selection and
            // matches this tab's view mode. Its result comes back through OnEpermitsSelected.
            var parameter = new PMSNavigationParameter()
            {
                ParentId = base.ID,
                IsCreateEPermit = false,
                OnEpermitsSelected = OnEpermitsSelected,
                IsMultiSelectEnabled = true,
                IsInViewMode = _isInViewMode,
                SelectedPermitTypes = FetchSelectedPermits(),
            };
            base.VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddVesselEPermitDialog(base.NavigationContext, parameter);
        }
        private List<string> FetchSelectedPermits()
        {
            if (_permitTypeList != null)
            {
                // Returns the identifiers of the selected permits, or null when the permit list
                // has not been loaded.
                return _permitTypeList.Where(permit => permit.IsSelected).Select(permit => permit.Symptom.Identifier).ToList();
            }
            return null;
        }
        private void OnEpermitsSelected(List<string> permitTypes)
        {
            if (permitTypes != null && _permitTypeList != null && _permitTypeList.Any())
            {
                // Each permit's IsSelected flag is rewritten to whether its identifier was
                // returned, so permits that were deselected in the dialog are cleared as well; a
                // null result leaves the list unchanged.
                _permitTypeList.ForEach(x => x.IsSelected = permitTypes.Any(y=>y == x.Symptom.Identifier));
            }
        }
        /// <summary>
        /// to get Original Source List
        /// </summary>
        private async Task GetOriginalSource(CancellationToken token)
        {
            // The busy indicator is always removed in finally. A cancellation is swallowed and
            // leaves result null, while other exceptions propagate after the indicator is removed.
            base.AddIsBusy();
            List<MaintenanceAttributeLookup> result = null;
            try
            {
                result = await base.VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode>() { MaintenanceAttributeLookupCode.MaintainerJobOriginSource}, token);
            }
            catch (OperationCanceledException) { }
            finally { base.RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                // The list is created on first use, and AddRange appends to any entries already in
                // it rather than replacing them.
                if (OriginalSourceList == null)
                    OriginalSourceList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(base.NavigationContext);

                OriginalSourceList.AddRange(result);
            }
            // The stored origin source is applied even when the lookup returned nothing or was
            // cancelled.
            if (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.PJBOriginSource))
            {
                OriginalSourceIdentifier = SharedObject.PJBOriginSource;
            }
        }

        private void ClearData()
        {
            // With every interval mode flag false, CanSelectComponentMappingTab returns true
            // without any checks.
            IsCalendarBased = false;
            IsCounterBased = false;
            IsCalendarVsSingleCounter = false;
            IsMultipleCounter = false;
            IsRunningHoursRange = false;
            IsCalendarRange = false;

            Calendar = null;
            SelectedCalendar = null;
            Counter = null;
            SelectedCounter = null;
            RunningHoursValue = null;
            RevolutionValue = null;
            EventsValue = null;
            RunningHoursFromValue = null;
            RunningHoursToValue = null;
            CalendarFromValue = null;
            CalendarToValue = null;
        }
        public override void Cleanup()
        {
            // The collections are cleared before their references are dropped.
            if (CBMTestList != null)
            {
                CBMTestList.Clear();
                CBMTestList = null;
            }
            if(_selectedCbmTest != null)
            {
                _selectedCbmTest = null;
            }
            if(_selectedJobType != null)
            {
                _selectedJobType = null;
            }
            if(SelectedSchedule != null)
            {
                SelectedSchedule = null;
            }
            if(ValueChanged !=null)
            {
                ValueChanged = null;
            }
            if(SelectedGuidelineTemplate != null)
            {
                SelectedGuidelineTemplate = null;
            }
            
            if(_copyDescriptionCommand != null)
            {
                _copyDescriptionCommand = null;
            }
            if(_calendarBasedList !=null)
            {
                _calendarBasedList.Clear();
                _calendarBasedList = null;
            }
            if(OriginalSourceList !=null)
            {
                OriginalSourceList.Cleanup();
                OriginalSourceList = null;
            }

            if (_selectedJobDescription != null)
            {
                _selectedJobDescription.Cleanup();
                _selectedJobDescription = null;
            }

            if (_attachmentAndLinksCollection != null)
            {
                // The attachment collection's events are unsubscribed before it is cleaned up, so
                // they no longer call handlers on this view model.
                _attachmentAndLinksCollection.OnDocumentCollectionChanged -= RaiseValueChanged;
                _attachmentAndLinksCollection.OnRefreshComplete -= OnAttachmentAndLinksCollectionRefreshComplete;
                _attachmentAndLinksCollection.OnPropertyValuesChanged -= RaiseValueChanged;
                _attachmentAndLinksCollection.Cleanup();
                _attachmentAndLinksCollection = null;
            }
            _selectRecommendedPermitsCommand = null;
            
            #region Messenger Cleanup
            // These calls undo the messenger registrations for the tab ID and the named tokens.
            // base.Cleanup runs last, after this class's own state has been released.
            Messenger.Default.Unregister<string>(this, base.ID, SetCategoryId);
            Messenger.Default.Unregister<GenericJobDescriptionResponseViewModel>(this, base.ID, SetCopiedStandardDescription);
            Messenger.Default.Unregister<string>(this, Constant.CopyDecriptionToken, SetJobType);
            Messenger.Default.Unregister<MaintenanceAttributeLookup>(SelectedJobIntervalType, Constant.ComponentMappingTabToken);
            Messenger.Default.Unregister<bool>(this, "CheckIntervalTypes", CheckIntervalTypes);
            #endregion //Messenger Cleanup
            base.Cleanup();
        }
        #endregion
    }
}

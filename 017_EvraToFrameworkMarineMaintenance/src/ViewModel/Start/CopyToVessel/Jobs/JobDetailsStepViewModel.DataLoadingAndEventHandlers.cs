/*
 * Loads the data behind the job details step of the copy-to-vessel wizard and reacts to the user's
 * edits in it. OnInitialised sets up validation rules and messenger handlers, then starts GetData
 * without awaiting it. GetData runs the loaders one after another: dropdowns, job details (which
 * replaces SharedObject), system area path, additional parameters and permits, then two loads in
 * parallel. After that it hooks SharedObject's callbacks and sets which controls are enabled or
 * visible. The field change handlers mark the step dirty and refresh commands. Permit choices live
 * in PermitTypeList wrappers and SetSelectedPermits copies them into SelectedPermits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs
{
    public partial class JobDetailsStepViewModel : WizardStepViewModel<JobCopyToVesselViewModel>
    {
        #region Private Methods

        /// <summary>
        /// Each rule returns an empty string for valid and a message otherwise. The last five rules
        /// only apply when the job is an oil job or a parameter analysis job, so for other jobs
        /// those fields may stay blank.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => SelectedDepartment, () => SelectedDepartment == null ? "Responsible department cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedResponsibility, () => SelectedResponsibility == null ? "Responsibility cannot be blank." : string.Empty);
            // The approver is required only when a shared object exists and its head-of-department
            // flag is set. With no shared object this rule always passes.
            AddPropertyValidation(() => ApproverRankId, () => (_sharedObject != null && _sharedObject.IsHeadofDepartmentYes && string.IsNullOrWhiteSpace(ApproverRankId)) ? "Approver cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedAnalysisByCompanyId, () => (CheckIfOilJob() && string.IsNullOrWhiteSpace(SelectedAnalysisByCompanyId)) ? "Analyse by company cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedOilGrade, () => (CheckIfOilJob() && SelectedOilGrade == null) ? "Oil Grade cannot be blank." : string.Empty);
            AddPropertyValidation(() => OilGradeSourceId, () => (CheckIfOilJob() && string.IsNullOrWhiteSpace(OilGradeSourceId)) ? "Oil source cannot be blank." : string.Empty);
            AddPropertyValidation(() => TtcId, () => (CheckIfParameterAnalysisJob() && string.IsNullOrWhiteSpace(TtcId)) ? "Template cannot be blank." : string.Empty);
        }

        /// <summary>
        /// The order matters. GetJobDetails creates the SharedObject that GetPermitsList reads to
        /// preselect permits and that the handlers below attach to. It also matches SelectedCbmTest
        /// against _cbmTaskTypeList only if that list is already filled.
        /// </summary>
        private async Task GetData()
        {
            await GetDropdownValues();
            await GetJobDetails();
            await GetSystemAreaPath(GetCurrentCancellationToken());
            await GetAdditionalParameters();
            await GetPermitsList();
            // Both loads run at the same time, and both must finish before IsInEdit is cleared.
            await Task.WhenAll(GetOriginalSource(GetCurrentCancellationToken()), GetParametersValues(GetCurrentCancellationToken()));
            IsInEdit = false;

            if (SharedObject != null)
            {
                // IsRoundsJobChanged is an event, so += adds a handler. The other two are assigned
                // with =, which replaces any callback already on the object.
                SharedObject.IsRoundsJobChanged += OnIsRoundsChanged;
                SharedObject.IsJsaRequiredChanged = OnIsJsaRequiredChanged;
                SharedObject.IsPermitRequiredChanged = OnIsPermitRequiredChanged;
            }
            SetControlEnabilities();
            SetStandardDescription();
            SetDropDownEnabilities();
            SetRecommendPermitsVisibility();
            // SetJobDetails runs only when the loaded job has a non-blank PjbId.
            if (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.PjbId))
            {
                SetJobDetails();
            }

        }

        /// <summary>
        /// The rank lookup is rebuilt for the new department. Approver and responsibility are
        /// cleared because they were chosen under the old department. The approver list reload is
        /// started but not awaited.
        /// </summary>
        private void OnSelectedDepartmentChanged()
        {
            InitialiseRankLookup();
            ApproverRankId = null;
            SelectedResponsibility = null;
            _ = GetApproverList();
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnIsScheduleTaskCriticalChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnApproverRankIdChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnSelectedResponsibilityChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnSelectedAnalysisByCompanyIdChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnOilGradeSourceIdChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnSelectedOilGradeChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnTtcIdChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }
        /// <summary>
        /// A new lookup object replaces the old one on every call. DepartmentId is null when no
        /// department is selected.
        /// </summary>
        private void InitialiseRankLookup()
        {
            RankLookup = new RankLookupControlViewModel(NavigationContext, null)
            {
                DepartmentId = SelectedDepartment != null ? _selectedDepartment.Identifier : null
            };
        }

        /// <summary>
        /// Fetches six lookup lists one after another with the same token. A cancellation stops the
        /// remaining calls and leaves their locals null or empty. The null or empty checks below
        /// then skip those lists, so their properties keep their previous values.
        /// </summary>
        private async Task GetJobDropDownsBasedOnAttributes(CancellationToken token)
        {
            List<MaintenanceAttributeLookup> jobAttributeList = new List<MaintenanceAttributeLookup>();
            List<Lookup> counterBasedList = new List<Lookup>();
            List<Lookup> calenderBasedList = new List<Lookup>();
            List<Lookup> guidelineList = null;
            DepartmentFilter deptFilter = new DepartmentFilter { IsUsedInMarine = true };
            List<CBMTask> cbmTypeList = null;
            List<JobAttributeEnum> lookupCodes = new List<JobAttributeEnum>();
            lookupCodes.Add(JobAttributeEnum.IntervalParameter);
            lookupCodes.Add(JobAttributeEnum.JobCategory);
            try
            {
                // The false argument fills the counter list and the true argument fills the
                // calendar list.
                counterBasedList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(false, token);
                calenderBasedList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
                jobAttributeList = await VMService.DataService.VesselServiceCoreAPI.GetJobAttributes(lookupCodes, token);
                guidelineList = await VMService.DataService.VesselServiceCoreAPI.GetJobDescriptionGuideline(token);
                // DepartmentList is assigned straight from the call. If a cancellation happens
                // before this line, it keeps its old value.
                DepartmentList = await VMService.DataService.SSSharedAPI.GetDepartmentList(deptFilter, true, token);
                cbmTypeList = await VMService.DataService.VesselServiceCoreAPI.GetCBMTasks(token);
            }
            catch (OperationCanceledException) { }
            if (cbmTypeList != null)
            {
                // Keeps only the Oil, Sludge, Bwt and ParameterAnalysis task types, and
                // ScrapedMetal is also removed explicitly. For example, a task whose CbtId equals
                // the Oil key stays, and a task with any other key is dropped.
                cbmTypeList.RemoveAll(x => (x.CbtId != ConditionBasedMonitoringParameters.Oil.GetKeyValue() && x.CbtId != ConditionBasedMonitoringParameters.Sludge.GetKeyValue() && x.CbtId != ConditionBasedMonitoringParameters.Bwt.GetKeyValue() && x.CbtId != ConditionBasedMonitoringParameters.ParameterAnalysis.GetKeyValue()) || x.CbtId == ConditionBasedMonitoringParameters.ScrapedMetal.GetKeyValue());
                CbmTaskTypeList = new SpecialisedObservableCollection<CBMTask>(cbmTypeList);
            }
            if (calenderBasedList != null && calenderBasedList.Any())
            {
                CalendarBasedList = new List<Lookup>(calenderBasedList);
            }
            if (counterBasedList != null && counterBasedList.Any())
            {
                CounterBasedList = new List<Lookup>(counterBasedList);
            }
            if (jobAttributeList != null && jobAttributeList.Any())
            {
                // One attribute call returns both lookup codes. Here they are split by LookupCode
                // and each group is ordered by SortOrder.
                ScheduleList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext, jobAttributeList.Where(x => x.LookupCode.Equals(JobAttributeEnum.IntervalParameter.GetKeyValue())).OrderBy(x => x.SortOrder).ToList());
                JobIntervalTypeList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext, jobAttributeList.Where(x => x.LookupCode.Equals(JobAttributeEnum.JobCategory.GetKeyValue())).OrderBy(x => x.SortOrder).ToList());
            }
            if (guidelineList != null && guidelineList.Any())
            {
                GuidelineTemplateList = new SpecialisedObservableCollection<Lookup>(guidelineList);

            }
        }

        /// <summary>
        /// Releases the current token and creates a new one for this request. The busy counter is
        /// decremented in finally, so it stays balanced when the call is cancelled. If _jobId is
        /// blank or the call is cancelled, jobDetails stays null and an empty
        /// GenericJobDetailViewModel is created instead.
        /// </summary>
        private async Task GetJobDetails()
        {
            AddIsBusy();
            GenericJobDetail jobDetails = null;
            ReleaseCurrentCancelationToken();
            // Get cancellation token
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (!string.IsNullOrWhiteSpace(_jobId))
                {
                    jobDetails = await VMService.DataService.PMSLibraryService.GetGenericJobDetailsByJobId(_jobId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (jobDetails != null)
            {
                SharedObject = new GenericJobDetailViewModel(jobDetails, NavigationContext);
                // Writes the backing field and raises the notification by hand, so the view
                // updates without going through the SelectedCbmTest setter. If no task type
                // matches, the result is null.
                if (_cbmTaskTypeList != null && CbmTaskTypeList.Any())
                {
                    _selectedCbmTest = _cbmTaskTypeList.FirstOrDefault(cbmType => cbmType.CbtId == SharedObject.CbtId);
                    RaisePropertyChanged(() => SelectedCbmTest);
                }
                if (!string.IsNullOrWhiteSpace(SharedObject.PgrId))
                {
                    // If PgrId is blank, the previous system area id is kept.
                    _selectedSystemAreaId = SharedObject.PgrId;
                }
            }
            else
            {
                SharedObject = new GenericJobDetailViewModel(NavigationContext);
            }

            // These flags are raised after SharedObject is replaced because their values come from
            // it.
            RaisePropertyChanged(() => HasRoundJobParameters);
            RaisePropertyChanged(() => HasParameterAnalysisParameters);
            RaisePropertyChanged(() => HasOilParameters);
            RaisePropertyChanged(() => HasAdditionalParameters);
        }

        /// <summary>
        /// Asks for the permit hierarchy with an empty request and builds one wrapper per entry. An
        /// entry is preselected when the job's RecommendedPermitList holds a PermitId equal to its
        /// EpmParentId. If nothing comes back, PermitTypeList keeps its old value, and
        /// SetSelectedPermits still runs to resync.
        /// </summary>
        private async Task GetPermitsList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            List<EvraTo.Framework.Common.Model.Marine.VesselEPermit.VesselEPermitHierarchyResponse> permits = new List<EvraTo.Framework.Common.Model.Marine.VesselEPermit.VesselEPermitHierarchyResponse>();
            EvraTo.Framework.Common.Model.Marine.VesselEPermit.VesselEPermitHierarchyRequest request = new EvraTo.Framework.Common.Model.Marine.VesselEPermit.VesselEPermitHierarchyRequest();
            try
            {
                permits = await VMService.DataService.VesselJSAService.GetVesselEPermitHierarchy(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (permits != null && permits.Any())
            {
                PermitTypeList = new SpecialisedObservableCollection<SymptomsWrapper<Lookup>>(NavigationContext);
                foreach (EvraTo.Framework.Common.Model.Marine.VesselEPermit.VesselEPermitHierarchyResponse permit in permits)
                {
                    // OnSelected routes every later tick or untick of this permit to
                    // OnPermitSelectionChanged.
                    SymptomsWrapper<Lookup> tempPermit = new SymptomsWrapper<Lookup>
                    {
                        IsSelected = _sharedObject != null && _sharedObject.Entity != null && _sharedObject.Entity.RecommendedPermitList != null && _sharedObject.Entity.RecommendedPermitList.Any(rp => rp.PermitId == permit.EpmParentId),
                        Symptom = new Lookup() { Identifier = permit.EpmParentId, Description = permit.EpmParentName },
                        OnSelected = OnPermitSelectionChanged
                    };
                    PermitTypeList.Add(tempPermit);
                }
            }
            SetSelectedPermits();
        }

        private void OnPermitSelectionChanged()
        {
            AddIsDirty();
            RaiseValueChanged();
            SetSelectedPermits();
        }

        /// <summary>
        /// Rebuilds the selection from scratch. The collection is created on first use, cleared,
        /// filled with the lookup of each selected wrapper, and then the count is stored. For
        /// example, with 5 permits of which 2 are ticked, SelectedPermits holds 2 lookups and
        /// SelectedItemCount is 2.
        /// </summary>
        private void SetSelectedPermits()
        {
            if (_selectedPermits == null)
            {
                SelectedPermits = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            }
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

        #region Event Handlers

        /// <summary>
        /// Validations are created before loading starts, so the rules exist when the data arrives.
        /// Two string handlers are registered, told apart by their tokens: ID goes to SetCategoryId
        /// and CopyDecriptionToken goes to SetJobType. GetData is not awaited, so this method
        /// returns before the data is loaded.
        /// </summary>
        private void OnInitialised()
        {
            CreateValidations();
            // The copy description dialog and the category and job type pickers answer on these
            // tokens; Cleanup unregisters them.
            Messenger.Default.Register<string>(this, ID, SetCategoryId);
            Messenger.Default.Register<GenericJobDescriptionResponseViewModel>(this, ID, SetCopiedStandardDescription);
            Messenger.Default.Register<string>(this, Constant.CopyDecriptionToken, SetJobType);
            Messenger.Default.Register<bool>(this, "CheckIntervalTypes", CheckIntervalTypes);
            _ = GetData();
        }
        #endregion

        private void SetRecommendPermitsVisibility()
        {
            // Comparing with true means a null IsJsaPermitYes hides the recommended permits, the
            // same as false.
            IsRecommendedPermitsVisible = _sharedObject != null && _sharedObject.IsJsaPermitYes == true;
        }

        /// <summary>
        /// Does nothing without a shared object. Otherwise it only disables the permit-required
        /// control.
        /// </summary>
        private void OnIsJsaRequiredChanged()
        {
            if (SharedObject == null)
            {
                return;
            }

            IsPermitRequiredEnabled = false;
        }

        /// <summary>
        /// Unselecting comes before SetSelectedPermits, so SelectedPermits and the count reflect
        /// the cleared ticks.
        /// </summary>
        private void OnIsPermitRequiredChanged()
        {
            SetRecommendPermitsVisibility();
            UnselectPermits();
            SetSelectedPermits();
        }

        private void UnselectPermits()
        {
            // Only an explicit false clears the ticks; a null IsJsaPermitYes keeps the existing
            // selection.
            if (_sharedObject != null && _sharedObject.IsJsaPermitYes == false && _permitTypeList != null && _permitTypeList.Any(permit => permit.IsSelected))
            {
                _permitTypeList.ToList().ForEach(permit => permit.UnselectSymptom());
            }
        }

        /// <summary>
        /// Sets the interval type control first, then turns off each listed control and the JSA and
        /// permit controls. In this step none of these fields can be edited.
        /// </summary>
        private void SetControlEnabilities()
        {
            SetIntervalTypeEnablity();
            IsCriticalityEnabled = false;
            IsHSEAssesmentEnabled = false;
            IsVesselApproverEnabled = false;
            IsOfficeApproverEnabled = false;
            CanUpdateInvervalValues = false;
            IsScheduleTaskBasedOnEnabled = false;
            SetJsaEnabilities();
        }

        private void SetJsaEnabilities()
        {
            IsPermitRequiredEnabled = false;
            IsJsaRequiredEnabled = false;
        }

        #endregion
    }
}

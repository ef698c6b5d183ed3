/*
 * Drives a four-step wizard for creating, editing, copying or viewing a JSA library job.
 * RefreshAsync reads the navigation parameter and sets the title. It then starts loading the job
 * into SharedData, after which the steps are rebuilt. Each rebuilt step shares that same view
 * model and a callback that refreshes command states. Next lets the user move forward only when
 * task items validate, and asks for confirmation on a high risk factor. Finish saves the job, then
 * uses the returned job id to save e-permits and risk assessments through their steps.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.JSALibrary;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
    public class CreateJsaLibraryWizardViewModel : WizardViewModel<JsaLibraryJobDetailViewModel>
    {
        /// <summary>
        /// Comes from the navigation parameter and is overwritten with the id returned by a
        /// successful save. SetTitle and SetSharedData both treat it as the marker of an existing
        /// job.
        /// </summary>
        private string _jobId;
        /// <summary>
        /// The mode flags are set only by ExtractParameters. View mode skips saving in Finish and
        /// the risk question in Next. Copy mode strips identifiers before saving.
        /// </summary>
        private bool _isInEditMode;
        private bool _isInViewMode;
        private bool _isCopyMode;
        private List<WizardStepViewModel<JsaLibraryJobDetailViewModel>> _wizardSteps;

        private JsaLibraryJobDetailViewModel _jobDetails;
        public List<WizardStepViewModel<JsaLibraryJobDetailViewModel>> WizardSteps
        {
            get => _wizardSteps;
            set => Set(() => WizardSteps, ref _wizardSteps, value);
        }

        public JsaLibraryJobDetailViewModel JobDetails
        {
            get => _jobDetails;
            set => Set(() => JobDetails, ref _jobDetails, value);
        }


        /// <summary>
        /// These are typed references to the same step objects placed in WizardSteps, kept so
        /// Cleanup can call Cleanup on them and null them.
        /// </summary>
        private CreateJsaLibraryJobDetailsWizardStepViewModel _jobDetailsStep = null; 
        private CreateJsaLibraryTaskDetailsWizardStepViewModel _taskDetailsStep = null;
        private CreateJsaLibraryRiskAssessmentWizardStepViewModel _riskAssessmentStep = null;
        private CreateJsaLibrarySummaryWizardStepViewModel _summaryStep = null;

        public CreateJsaLibraryWizardViewModel() : base("JSA Library - Create Job", "JSA Library - Create Job", new Common.Model.Icons.ResourceIcon("JobSafetyAnalysisGeometry"))
        {
        }

        protected override IEnumerable<WizardStepViewModel<JsaLibraryJobDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            
            // The attribute list is created before the steps bind to it, but only when SharedData
            // and its Entity both exist.
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.AttributeList == null)
            {
                SharedData.Entity.AttributeList = new List<JSALibraryAttributeDetail>();
            }
            
            // The order of the Add calls sets the wizard order: job details, task details, risk
            // assessment, summary. Every step receives the same SharedData instance, so edits made
            // in one step are seen by the others and by Finish.
            WizardSteps = new List<WizardStepViewModel<JsaLibraryJobDetailViewModel>>();
            _jobDetailsStep = new CreateJsaLibraryJobDetailsWizardStepViewModel(NavigationContext, new Action(RaiseCommandChanges), SharedData);
            _taskDetailsStep = new CreateJsaLibraryTaskDetailsWizardStepViewModel(NavigationContext, new Action(RaiseCommandChanges), SharedData);
            _riskAssessmentStep = new CreateJsaLibraryRiskAssessmentWizardStepViewModel(NavigationContext, new Action(RaiseCommandChanges), SharedData);
            _summaryStep = new CreateJsaLibrarySummaryWizardStepViewModel(NavigationContext, new Action(RaiseCommandChanges), SharedData);

            WizardSteps.Add(_jobDetailsStep);
            WizardSteps.Add(_taskDetailsStep);
            WizardSteps.Add(_riskAssessmentStep);
            WizardSteps.Add(_summaryStep);

            return WizardSteps;
        }

        /// <summary>
        /// Raising the change after the base has built Steps lets bindings pick up the list.
        /// FirstOrDefault leaves CurrentStep null if there are no steps.
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();
            RaisePropertyChanged(() => Steps);
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// View mode clears dirty state and closes without saving.
        /// </summary>
        protected async override Task Finish()
        {
            if (_isInViewMode)
            {
                ClearAllIsDirty();
                CloseAfterSave();
                return;
            }

            // Without SharedData or its Entity nothing is saved, yet the dirty flags are still
            // cleared and the wizard closes below.
            if (SharedData != null && SharedData.Entity != null)
            {
                // SetSave must run first. It pulls task data into the shared model, points
                // JobDetails at SharedData and, in copy mode, strips identifiers, so the Entity
                // sent below is the finished one.
                SetSave();
                // The previous token is released before a new one is created for this save.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                UpdateResponse<JsaLibraryJobDetail> jobDetailResponse = new UpdateResponse<JsaLibraryJobDetail>();

                AddIsBusy();

                // A cancelled save is swallowed and the default-constructed response is kept. The
                // finally block always removes the busy indicator added above.
                try
                {
                    jobDetailResponse = await VMService.DataService.VesselJSAService.SaveJSALibraryJobDetail(JobDetails.Entity, true, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (jobDetailResponse != null && jobDetailResponse.Result != null)
                {
                    _jobId = jobDetailResponse.Result.JobId;
                    // Sub-records need the saved job's id, so e-permits and risk assessments are
                    // saved only when the returned JobId is non-blank.
                    if (!string.IsNullOrWhiteSpace(_jobId))
                    {
                        if (WizardSteps != null && WizardSteps.Any() == true)
                        {
                            foreach (var step in WizardSteps)
                            {
                                // Steps are visited in list order, so e-permits are saved and
                                // awaited before the risk assessment. Each save is skipped when
                                // its shared list is null or empty. The exact type comparison
                                // means a subclass of a step type would not match.
                                if (step != null && step.GetType() == typeof(CreateJsaLibraryJobDetailsWizardStepViewModel))
                                {
                                    if (SharedData?.EPermitsList != null && SharedData.EPermitsList.Any())
                                    {
                                        await ((CreateJsaLibraryJobDetailsWizardStepViewModel)step).SaveMaintainerEPermits(_jobId, _isCopyMode);
                                    }

                                }
                                if (step != null && step.GetType() == typeof(CreateJsaLibraryRiskAssessmentWizardStepViewModel))
                                {
                                    if (SharedData?.WorkActivityList != null && SharedData.WorkActivityList.Any())
                                    {
                                        await ((CreateJsaLibraryRiskAssessmentWizardStepViewModel)step).SaveMaintainerRiskAssessment(_jobId);
                                    }
                                }
                            }
                        }

                    }
                    // The alert and the refresh message go out whenever the save returned a
                    // result, even if its JobId was blank.
                    ShowAlerts();
                    SendMessengers();
                }
                else
                {
                    VMService.DialogService.Alert("Job details not created.");
                }
            }
            // Reached after success, after a failed save and when nothing was saved, so outside
            // view mode the wizard always closes once Finish ends.
            ClearDirty();
            CloseAfterSave();
        }

        /// <summary>
        /// SetTitle runs on the freshly extracted flags. SetSharedData is started but not awaited,
        /// so RefreshAsync returns before the job is loaded and the steps are rebuilt. With a null
        /// parameter nothing is loaded and the fields keep their earlier values.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetTitle();
            if (parameter != null)
            {
                _ = SetSharedData();
            }
        }

        /// <summary>
        /// The dirty flags of every step, of the wizard and of the navigation context are cleared,
        /// so none of them still reports unsaved changes when the base cancel runs.
        /// </summary>
        public override void PrepareCancel()
        {
            if (WizardSteps != null && WizardSteps.Any() == true)
            {
                foreach (var step in WizardSteps)
                {
                    step.ClearStepIsDirty();
                }
            }
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            base.PrepareCancel();
        }

        protected override void Next()
        {
            // The job details step (exact type) and the summary step (an is check, so subclasses
            // too) advance with no checks.
            if (CurrentStep != null && CurrentStep.GetType() == typeof(CreateJsaLibraryJobDetailsWizardStepViewModel))
            {
                base.Next();
            }
            else if (CurrentStep != null && CurrentStep is CreateJsaLibrarySummaryWizardStepViewModel)
            {
                base.Next();
            }
            else if (CurrentStep != null && CurrentStep.GetType() == typeof(CreateJsaLibraryTaskDetailsWizardStepViewModel))
            {
                // Task details advance when there are no breakdown items, or when every item's
                // Validate returns true. A single failing item keeps the wizard on this step.
                if (((CreateJsaLibraryTaskDetailsWizardStepViewModel)CurrentStep).TaskBreakdownItems != null && ((CreateJsaLibraryTaskDetailsWizardStepViewModel)CurrentStep).TaskBreakdownItems.Any())
                {
                    if (!((CreateJsaLibraryTaskDetailsWizardStepViewModel)CurrentStep).TaskBreakdownItems.ToList().Any(x => !x.Validate()))
                    {
                        base.Next();
                    }
                }
                else
                {
                    base.Next();
                }
            }
            else if (CurrentStep != null && CurrentStep.GetType() == typeof(CreateJsaLibraryRiskAssessmentWizardStepViewModel))
            {
                // With no risk assessment or no work activities, the wizard advances directly.
                if (((CreateJsaLibraryRiskAssessmentWizardStepViewModel)CurrentStep).RiskAssessment != null && ((CreateJsaLibraryRiskAssessmentWizardStepViewModel)CurrentStep).RiskAssessment.WorkActivityList != null && ((CreateJsaLibraryRiskAssessmentWizardStepViewModel)CurrentStep).RiskAssessment.WorkActivityList.Any())
                {
                    // The first character of RiskDesription is read as the risk factor. For
                    // example, "4 ..." gives 4, which is not below 3, so the user is asked; "2
                    // ..." gives 2 and the wizard advances. View mode or a blank description skips
                    // the question.
                    if (!_isInViewMode && !string.IsNullOrWhiteSpace(((CreateJsaLibraryRiskAssessmentWizardStepViewModel)CurrentStep).RiskAssessment.RiskDesription)
                        && !(Convert.ToInt32((((CreateJsaLibraryRiskAssessmentWizardStepViewModel)CurrentStep).RiskAssessment.RiskDesription).Substring(0, 1)) < 3))
                    {
                        VMService.DialogService.Confirm("There are one or more hazards with risk factor 3 and above.\nReducing the risk factor is recommended.\nWould you like to add the necessary control measures? ", (b) =>
                        {
                            // Answering no advances, while yes leaves the user on this step to add
                            // control measures. The callback runs when the dialog is answered, so
                            // Next itself returns without moving.
                            if (b == false)
                            {
                                base.Next();
                            }
                        });
                    }
                    else
                    {
                        base.Next();
                    }
                }
                else
                {
                    base.Next();
                }
            }
            else
            {
                base.Next();
            }
        }

        /// <summary>
        /// Clears the wizard's own dirty state and the navigation context's, so closing afterwards
        /// is not treated as leaving unsaved work.
        /// </summary>
        private void ClearDirty()
        {
            ClearAllIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        private void ShowAlerts()
        {
            if (!_isInViewMode)
            {
                // The wording depends only on edit mode, so create and copy both report "created".
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, _isInEditMode ? "Job details updated successfully." : "Job details created successfully.");
            }
        }

        private void SendMessengers()
        {
            // Only recipients registered for the Constant.RefreshJsaLibrary token receive this
            // true value.
            Messenger.Default.Send(true, Constant.RefreshJsaLibrary);
        }

        private void SetSave()
        {
            if (WizardSteps != null && WizardSteps.Any() == true)
            {
                foreach (var step in WizardSteps)
                {
                    // Only the task details step has SetDataForFinish called, and this happens
                    // before JobDetails is taken from SharedData.
                    if (step != null && step.GetType() == typeof(CreateJsaLibraryTaskDetailsWizardStepViewModel))
                    {
                        ((CreateJsaLibraryTaskDetailsWizardStepViewModel)step).SetDataForFinish();
                    }
                }
            }

            // JobDetails and SharedData now refer to the same instance, so RemoveAllPrimaryKeys
            // below also changes the data the steps show.
            JobDetails = SharedData;
            // Identifiers are stripped only in copy mode, and only when the source job has a
            // JobId.
            if (JobDetails != null && !string.IsNullOrWhiteSpace(JobDetails.JobId) && _isCopyMode == true)
            {
                RemoveAllPrimaryKeys();
            }
        }

        private void SetTitle()
        {
            // A blank _jobId gives the create title. Otherwise edit wins over copy, and copy over
            // view. For example, a job id with IsEdit and IsCopyMode both true gives the edit
            // title.
            if (string.IsNullOrWhiteSpace(_jobId))
            {
                Title = Constant.CreateJSATitle;
            }
            else
            {
                if (_isInEditMode)
                {
                    Title = Constant.EditJSATitle;
                }
                else if (_isCopyMode)
                {
                    Title = Constant.CopyJSATitle;
                }
                else
                {
                    Title = Constant.ViewJSATitle;
                }
            }

        }

        private void ExtractParameters(object parameter)
        {
            if (parameter != null)
            {
                // Only a MarineMaintenanceParameter is read; any other object leaves all four
                // fields as they were.
                if (parameter is Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter parameterValue)
                {
                    _jobId = parameterValue.JobId;
                    _isInEditMode = parameterValue.IsEdit;
                    _isCopyMode = parameterValue.IsCopyMode;
                    _isInViewMode = parameterValue.IsInViewMode;
                }
            }
        }

        private async Task SetSharedData()
        {
            // Only null is checked, so an empty id still triggers a load.
            if (_jobId != null)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = GetCurrentCancellationToken();
                await GetJobDetails(cancelToken);
            }
            // If no job id was given, or the load left SharedData null, a blank job is used so the
            // steps always have a model.
            if (SharedData == null)
            {
                SharedData = new JsaLibraryJobDetailViewModel(new JsaLibraryJobDetail(), NavigationContext);
            }

            SharedData.IsInEditMode = _isInEditMode;
            SharedData.IsInViewMode = _isInViewMode;

            // The steps are rebuilt after SharedData is settled, so each new step is built around
            // the loaded model and the current mode flags. The first step is then shown again.
            Steps.Cleanup();
            Steps.AddRange(CreateItems(NavigationContext));
            RaisePropertyChanged(() => Steps);
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// Clears the job id and the identifiers at every nested level: attributes, vessel type
        /// mappings, task breakdowns, additional hazards, risk assessments with their hazards, and
        /// each further control measure. It requires JobDetails and its Entity to be non-null;
        /// Finish checks the Entity before SetSave calls this.
        /// </summary>
        private void RemoveAllPrimaryKeys()
        {
            JobDetails.JobId = null;
            if (JobDetails.Entity.AttributeList != null && JobDetails.Entity.AttributeList.Any())
            {
                foreach (var item in JobDetails.Entity.AttributeList)
                {
                    item.JadId = null;
                    item.JobId = null;
                }
            }
            if (JobDetails.Entity.VesselTypeMapping != null && JobDetails.Entity.VesselTypeMapping.Any())
            {
                foreach (var item in JobDetails.Entity.VesselTypeMapping)
                {
                    item.MvtId = null;
                    item.SourceId = null;
                }
            }
            if (JobDetails.Entity.TaskBreakdownList != null && JobDetails.Entity.TaskBreakdownList.Any())
            {
                foreach (var item in JobDetails.Entity.TaskBreakdownList)
                {
                    item.TaskId = null;
                    item.JobId = null;
                }
            }
            if (JobDetails.Entity.AdditionalHazardList != null && JobDetails.Entity.AdditionalHazardList.Any())
            {
                foreach (var item in JobDetails.Entity.AdditionalHazardList)
                {
                    item.MrhId = null;
                    item.SourceId = null;
                    if (item.FurtherControlMeasure != null && item.FurtherControlMeasure.Any())
                    {
                        foreach (var control in item.FurtherControlMeasure)
                        {
                            control.MfcId = null;
                        }
                    }
                }
            }
            if (JobDetails.Entity.RiskAssessments != null && JobDetails.Entity.RiskAssessments.Any())
            {
                foreach (var item in JobDetails.Entity.RiskAssessments)
                {
                    item.MraId = null;
                    item.SourceId = null;
                    if (item.HazardList != null && item.HazardList.Any())
                    {
                        foreach (var item_data in item.HazardList)
                        {
                            item_data.MrhId = null;
                            item_data.SourceId = null;
                            if (item_data.FurtherControlMeasure != null && item_data.FurtherControlMeasure.Any())
                            {
                                foreach (var control in item_data.FurtherControlMeasure)
                                {
                                    control.MfcId = null;
                                }
                            }
                        }
                    }
                }
            }
        }

        private async Task GetJobDetails(CancellationToken cancelToken)
        {
            AddIsBusy();

            // The result starts as an empty JsaLibraryJobDetail, so a cancelled load still
            // replaces SharedData with a blank job. Only a null returned by the service leaves
            // SharedData unchanged.
            JsaLibraryJobDetail result = new JsaLibraryJobDetail();
            try
            {
                result = await VMService.DataService.VesselJSAService.GetJsaLibraryDetailsByJobId(_jobId, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                SharedData = new JsaLibraryJobDetailViewModel(result, NavigationContext);
            }
        }

        /// <summary>
        /// Each held step, JobDetails and SharedData is cleaned up and nulled before the base
        /// cleanup. After SetSave, _jobDetails and SharedData can be the same instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_jobDetailsStep != null)
            {
                _jobDetailsStep.Cleanup();
                _jobDetailsStep = null;
            }
            if (_riskAssessmentStep != null)
            {
                _riskAssessmentStep.Cleanup();
                _riskAssessmentStep = null;
            }
            if (_jobDetails != null)
            {
                _jobDetails.Cleanup();
                _jobDetails = null;
            }
            if (_taskDetailsStep != null)
            {
                _taskDetailsStep.Cleanup();
                _taskDetailsStep = null;
            }
            if (SharedData != null)
            {
                SharedData.Cleanup();
                SharedData = null;
            }

            base.Cleanup();
        }
    }
}

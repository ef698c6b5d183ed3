/*
 * Drives the escalation screen for an office management-of-change record. RefreshAsync reads the
 * navigation parameter, builds the collection of escalation rows and hands it RaiseCommandChanges,
 * so edits can enable the Escalate command. Running that command turns each row that needs saving
 * into an OfficeMOCTaskEscalation entity, attaches its to-do tasks or risk assessments, and sends
 * all of them in one save request. A successful save shows a message, broadcasts the record id and
 * closes the screen. The save and job-navigation paths read _reqParameter, which RefreshAsync
 * sets, so RefreshAsync must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate
{
    public class EscalateOfficeMOCNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields
        private OfficeManagementOfChangeParameter _reqParameter;
        private bool _isViewMode;
        private EscalateChangeCollectionViewModel _escalteDetails;
        private bool _isHideEscalateSideDetail;
        private RelayCommand _escalateCommand;
        RelayCommand<LinkedJsaDetailViewModel> _navigateJSACommand;
        #endregion

        #region Properties
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }
        public EscalateChangeCollectionViewModel EscalateDetails
        {
            get { return _escalteDetails; }
            set { Set(() => EscalateDetails, ref _escalteDetails, value); }
        }
        public bool IsHideEscalateSideDetail
        {
            get { return _isHideEscalateSideDetail; }
            set { Set(() => IsHideEscalateSideDetail, ref _isHideEscalateSideDetail, value); }
        }

        /// <summary>
        /// The command is created on first access. CanEscalate keeps it disabled until the
        /// escalation rows report IsDirty, and RaiseCommandChanges makes it check again.
        /// </summary>
        public RelayCommand EscalateCommand { get { return _escalateCommand ?? (_escalateCommand = new RelayCommand(Escalate, CanEscalate)); ; } }

        public RelayCommand<LinkedJsaDetailViewModel> NavigateJSACommand { get { return _navigateJSACommand ?? (_navigateJSACommand = new RelayCommand<LinkedJsaDetailViewModel>(GetJSASummaryData)); } }
        #endregion

        #region Constructor
        public EscalateOfficeMOCNavigationViewModel() : base("Escalate", "Escalate", null)
        { }
        #endregion

        #region Public Methods
        public override async Task RefreshAsync(object parameter)
        {
            // The parameter must be an OfficeManagementOfChangeParameter with SelectedVessel set,
            // because both are dereferenced below without checks.
            _reqParameter = parameter as OfficeManagementOfChangeParameter;

            IsViewMode = _reqParameter.IsViewMode;

            IsHideEscalateSideDetail = _reqParameter.IsHideEscalatioSideDetail;

            // RaiseCommandChanges is passed as a callback so that changes in the rows can refresh
            // the command's enabled state; the collection is replaced on each refresh and loaded
            // by Refresh.
            EscalateDetails = new EscalateChangeCollectionViewModel(NavigationContext, _reqParameter.SelectedVessel.Identifier, _reqParameter.SelectedVessel.DisplayText, _reqParameter.ModId, RaiseCommandChanges, _reqParameter.MedId);
            EscalateDetails.Refresh();
        }

        #region JSA Navigation

        /// <summary>
        /// Opens the job safety analysis view for one linked job, passing vessel details and
        /// filters in a keyed dictionary; a null job does nothing.
        /// </summary>
        private void GetJSASummaryData(LinkedJsaDetailViewModel jobDetail)
        {
            if (jobDetail != null)
            {
                List<JSAStatus> statusList = new List<JSAStatus>();

                Dictionary<string, object> parameter = new Dictionary<string, object>();
                parameter.Add("VesselId", _reqParameter.SelectedVessel.Identifier);
                parameter.Add("IsVesselClickedKey", false);
                parameter.Add("VesselName", _reqParameter.SelectedVessel.DisplayText);
                parameter.Add("IsFromVesselDashboard", true);

                // The job's own status is passed as a one-item JSAStatusList.
                statusList.Add(jobDetail.JobStatus);
                if (!parameter.ContainsKey("JSAStatusList") && statusList != null && statusList.Any())
                {
                    parameter.Add("JSAStatusList", statusList);
                }
                else if (statusList != null && statusList.Any())
                {
                    parameter["JSAStatusList"] = statusList;
                }
                if(jobDetail != null)
                {
                    // JobId, FromDate and ToDate are added only when the job has them, so the
                    // target view gets no key rather than an empty value.
                    if (!string.IsNullOrWhiteSpace(jobDetail.JsaId))
                    {
                        parameter.Add("JobId",jobDetail.JsaId);
                    }
                    if (jobDetail.ProposedStartDate != null)
                    {
                        parameter.Add("FromDate", jobDetail.ProposedStartDate);
                    }
                    if (jobDetail.EstimatedEndDate != null)
                    {
                        parameter.Add("ToDate", jobDetail.EstimatedEndDate);
                    }
                }
                VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateJobSafetyAnalysisView(parameter);
            }
        }

        #endregion
        #endregion

        #region Private Methods
        /// <summary>
        /// Called back by the escalation rows; it makes CanEscalate run again so the command
        /// follows the rows' dirty state.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (EscalateCommand != null)
                EscalateCommand.RaiseCanExecuteChanged();
        }
        private bool CanEscalate()
        {
            return EscalateDetails != null && EscalateDetails.IsDirty;
        }

        private void Escalate()
        {
            SetSaveData();
        }
        /// <summary>
        /// Builds the save request from the rows and starts the save without awaiting it; nothing
        /// is sent when there are no rows.
        /// </summary>
        private void SetSaveData()
        {
            List<OfficeMOCTaskEscalation> request = new List<OfficeMOCTaskEscalation>();

            if (EscalateDetails != null && EscalateDetails.Any())
            {
                foreach (var esc in EscalateDetails)
                {
                    // A row is skipped only when exactly one of "has MedId" and "Med_Deleted"
                    // holds and the row is neither dirty nor edited. An existing, unchanged,
                    // undeleted row (MedId set, not deleted) is skipped. A new row (no MedId, not
                    // deleted) and an existing row marked deleted (MedId set, deleted) are always
                    // sent. IsEdited brings in any row.
                    if (esc != null && (!((!string.IsNullOrWhiteSpace(esc.MedId) || esc.Med_Deleted) && (string.IsNullOrWhiteSpace(esc.MedId) || !esc.Med_Deleted) && !esc.IsDirty) || esc.IsEdited))
                    {
                        if (!string.IsNullOrWhiteSpace(esc.EscalationTypeId) && esc.EscalationTypeId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.EscalationType.ToDoList))
                        {

                            // For a saved row being deleted, every task is flagged IsDeleted, so
                            // the delete reaches its task list too.
                            if (esc.Med_Deleted && !string.IsNullOrWhiteSpace(esc.MedId))
                            {
                                if(esc.SaveTaskList != null && esc.SaveTaskList.Any())
                               {
                                    esc.SaveTaskList.ForEach(task => task.IsDeleted = true);
                                }
                               
                            }

                            // The row's task list replaces whatever task list the entity held.
                            esc.Entity.EscalateTaskList = esc.SaveTaskList;
                        }

                        else if (!string.IsNullOrWhiteSpace(esc.EscalationTypeId) && esc.EscalationTypeId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.EscalationType.RiskAssessment))
                        {
                            if (esc.Med_Deleted && !string.IsNullOrWhiteSpace(esc.MedId))
                            {
                                if(esc.RiskAssessmentList != null && esc.RiskAssessmentList.Any())
                               {
                                    esc.RiskAssessmentList.ForEach(risk => risk.IsDeleted = true);
                                }
                               
                            }
                            // Risk assessments are appended and the list is not replaced; only
                            // assessments not already in the list are added.
                            if (esc.Entity.EscalateRiskAssessmentList == null)
                            {
                                esc.Entity.EscalateRiskAssessmentList = new List<OfficeMOCRiskAssessmentDetail>();
                            }

                            if (esc.RiskAssessmentList != null)
                            {
                                // ToList evaluates the Contains filter against the list as it
                                // stood before this AddRange adds anything.
                                esc.Entity.EscalateRiskAssessmentList.AddRange(esc.RiskAssessmentList.Select(y => y.Entity).Where(e => !esc.Entity.EscalateRiskAssessmentList.Contains(e)).ToList());
                            }
                        }

                        // Every included row's entity is sent, including rows of other escalation
                        // types, whose lists are left untouched.
                        request.Add(esc.Entity);
                    }
                }
                // The save is fire-and-forget. It still runs with an empty list when rows exist
                // but all of them were skipped.
                _ = EscalateAsync(request);
            }
        }


        private async Task EscalateAsync(List<OfficeMOCTaskEscalation> request)
        {
            // All included rows go in one request, tied to the record's ModId and the selected
            // vessel's identifier.
            var saveReq = new OfficeMOCTaskEscalationSaveRequest
            {
                EscalationsDetail=request,
                ModId =_reqParameter.ModId,
            RefetchAfterSave=true,
            VesselId=_reqParameter.SelectedVessel.Identifier
            };

            UpdateResponse<List<OfficeMOCTaskEscalation>> result = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // A cancelled save is swallowed and leaves result null, so no message, broadcast or
            // close follows and the screen stays open with its edits.
            var token = CreateCurrentCancelationToken();

            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.SaveOfficeMocTaskEscalation(saveReq, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Office management of change escalated successfully");
                // Listeners registered with the ModIdStatusUpdated token receive the record id.
                Messenger.Default.Send<string>(_reqParameter.ModId, "ModIdStatusUpdated");

                // Closing comes only after the alert and the broadcast, so a null result never
                // closes the screen.
                CloseAfterSave();
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {

            // The rows are cleaned up first. Then the dirty flags on this context and its parent
            // are cleared, then this model's own flag, and the base cleanup runs last.
            if (EscalateDetails != null )
            {
                EscalateDetails.Cleanup();
                EscalateDetails = null;
            }

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
            {
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }

            if (IsDirty)
            {
                ClearIsDirty();
            }
            base.Cleanup();
        }
        #endregion
    }
}

/*
 * Runs the escalation step of a management-of-change record. RefreshAsync reads a
 * ManagementOfChangeParameter, builds an EscalateChangeCollectionViewModel that is given
 * RaiseCommandChanges as a callback, and refreshes it. EscalateCommand is enabled only while that
 * collection reports IsDirty. Running it picks the qualifying rows, marks their child tasks or
 * risk assessments as deleted where needed, and saves the rows' entities in the background. A
 * non-null save result shows a success alert, sends the ModId under "ModIdStatusUpdated" and
 * closes the view. RefreshAsync must run before the JSA navigation or the save, because both read
 * _reqParameter.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    public class EscalateMOCNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by RefreshAsync through an as-cast, so the parameter passed there must be a
        /// ManagementOfChangeParameter for the property reads that follow to succeed.
        /// </summary>
        private ManagementOfChangeParameter _reqParameter;
        private bool _isViewMode;
        private EscalateChangeCollectionViewModel _escalteDetails;
        private bool _isHideEscalateSideDetail;
        private RelayCommand<LinkedJsaDetailViewModel> _navigateJSACommand;
        private RelayCommand _escalateCommand;

        #region Properties
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        public EscalateChangeCollectionViewModel EscalateDetails
        {
            get { return _escalteDetails; }
            set
            {
                Set(() => EscalateDetails, ref _escalteDetails, value);
            }
        }

        public bool IsHideEscalateSideDetail
        {
            get { return _isHideEscalateSideDetail; }
            set
            {
                Set(() => IsHideEscalateSideDetail, ref _isHideEscalateSideDetail, value);
            }
        }

        /// <summary>
        /// Created on first access; the argument is the linked JSA row, and a null row does nothing
        /// in GetJSASummaryData.
        /// </summary>
        public RelayCommand<LinkedJsaDetailViewModel> NavigateJSACommand { get { return _navigateJSACommand ?? (_navigateJSACommand = new RelayCommand<LinkedJsaDetailViewModel>(GetJSASummaryData)); } }

        /// <summary>
        /// RelayCommand asks CanEscalate again each time RaiseCommandChanges runs, which the
        /// collection can trigger through the callback it receives in RefreshAsync.
        /// </summary>
        public RelayCommand EscalateCommand { get { return _escalateCommand ?? (_escalateCommand = new RelayCommand(Escalate, CanEscalate)); } }


        #endregion Properties

        public EscalateMOCNavigationViewModel() : base("Escalate", "Escalate", (BaseIconViewModel)null)
        {

        }

        public override async Task RefreshAsync(object parameter)
        {            
             _reqParameter = parameter as ManagementOfChangeParameter;

            IsViewMode = _reqParameter.IsViewMode;
            IsHideEscalateSideDetail = _reqParameter.IsHideEscalatioSideDetail;
            // RaiseCommandChanges is passed in so that edits inside the collection can switch
            // EscalateCommand on or off.
            EscalateDetails = new EscalateChangeCollectionViewModel(NavigationContext, _reqParameter.SelectedVessel.Identifier,_reqParameter.SelectedVessel.DisplayText,_reqParameter.ModId, RaiseCommandChanges, _reqParameter.MedId);

            EscalateDetails.Refresh();

        }

        /// <summary>
        /// Builds the keyed filter that the JSA view is opened with: the selected vessel, this
        /// job's status, and its id and date window when they exist.
        /// </summary>
        private void GetJSASummaryData(LinkedJsaDetailViewModel jobDetail)
        {
            if (jobDetail != null)
            {
                List<JSAStatus> jSAStatuses = new List<JSAStatus>();

                Dictionary<string, object> jSARequestParameter = new Dictionary<string, object>();

                jSARequestParameter.Add("VesselId", _reqParameter.SelectedVessel.Identifier);
                jSARequestParameter.Add("IsVesselClickedKey", false);
                jSARequestParameter.Add("VesselName", _reqParameter.SelectedVessel.DisplayText);
                jSARequestParameter.Add("IsFromVesselDashboard", true);

                var jsaStatus = jobDetail.JobStatus;
                jSAStatuses.Add(jsaStatus);
                // The dictionary is new and the list holds exactly this job's status, so the first
                // branch is the one taken here.
                if (!jSARequestParameter.ContainsKey("JSAStatusList") && jSAStatuses != null && jSAStatuses.Any())
                {
                    jSARequestParameter.Add("JSAStatusList", jSAStatuses);
                }
                else if (jSAStatuses != null && jSAStatuses.Any())
                {
                    jSARequestParameter["JSAStatusList"] = jSAStatuses;
                }

                if (jobDetail != null)
                {
                    // Optional filters are added only when they have a value; for example, a job
                    // with a start date but no end date gets FromDate but no ToDate.
                    if (!string.IsNullOrWhiteSpace(jobDetail.JsaId))
                    {
                        jSARequestParameter.Add("JobId", jobDetail.JsaId);
                    }

                    if (jobDetail.ProposedStartDate.HasValue)
                    {
                        jSARequestParameter.Add("FromDate", jobDetail.ProposedStartDate);
                    }
                    if (jobDetail.EstimatedEndDate.HasValue)
                    {
                        jSARequestParameter.Add("ToDate", jobDetail.EstimatedEndDate);
                    }
                }


                VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateJobSafetyAnalysisView(jSARequestParameter);
            }
        }

        public override void RaiseCommandChanges()
        {
            EscalateCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Returns false after Cleanup, because EscalateDetails is null by then.
        /// </summary>
        private bool CanEscalate()
        {
            if (EscalateDetails != null && EscalateDetails.IsDirty)
            {
                return true;
            }

            return false;
        }
        private void Escalate()
        {
            SetSaveData();
        }

        private void SetSaveData()
        {
            var request = new List<MOCTaskEscalation>();

            if (EscalateDetails != null && EscalateDetails.Any())
            {
                foreach (var item in EscalateDetails)
                {
                    // The inner test is true for a row with a MedId that is not flagged deleted,
                    // or with no MedId that is flagged deleted. A row is skipped only when that
                    // test holds and the row is neither dirty nor edited. For example, a clean row
                    // with a MedId and Med_Deleted false is skipped, while a row with a MedId and
                    // Med_Deleted true is always sent.
                    if (item != null && (!(((string.IsNullOrWhiteSpace(item.MedId) == false || item.Med_Deleted == true) && (string.IsNullOrWhiteSpace(item.MedId) == true || item.Med_Deleted == false)) && item.IsDirty == false) || item.IsEdited))
                    {
                        // Task escalations: if the row's MedId is flagged deleted, every saved
                        // task is marked IsDeleted before SaveTaskList is attached to the entity.
                        if (!string.IsNullOrWhiteSpace(item.EscalationTypeId) && item.EscalationTypeId == EnumsHelper.GetKeyValue<EscalationType>(EscalationType.Task))
                        {
                            if (item.Med_Deleted == true && !string.IsNullOrWhiteSpace(item.MedId))
                            {
                                if (item.SaveTaskList != null && item.SaveTaskList.Any())
                                {
                                    item.SaveTaskList.ForEach(esc => esc.IsDeleted = true);
                                }
                            }
                            item.Entity.EscalateTaskList = item.SaveTaskList;
                        }
                        else if (!string.IsNullOrWhiteSpace(item.EscalationTypeId) && item.EscalationTypeId == EnumsHelper.GetKeyValue<EscalationType>(EscalationType.RiskAssessment))
                        {
                            // Risk-assessment escalations: each row is marked deleted and its
                            // hazards are removed through DeleteHazards, so the saved entities
                            // carry that state.
                            if (item.Med_Deleted == true && !string.IsNullOrWhiteSpace(item.MedId))
                            {
                                if (item.RiskAssessmentList != null && item.RiskAssessmentList.Any())
                                {
                                    item.RiskAssessmentList.ForEach(esc =>
                                    {
                                        esc.IsDeleted = true;
                                        esc.DeleteHazards();
                                    });
                                }
                            }

                            // Create the list on demand so the entity carries a list even when
                            // it arrived without one.
                            if (item.Entity.EscalateRiskAssessmentList == null)
                            {
                                item.Entity.EscalateRiskAssessmentList = new List<MOCRiskAssessmentDetail>();
                            }

                            if (item.RiskAssessmentList != null)
                            {
                                // Replaces the empty list with each row's entity. Deleted rows
                                // stay in the list with IsDeleted set rather than being dropped.
                                item.Entity.EscalateRiskAssessmentList = item.RiskAssessmentList.Select(y => y.Entity).ToList();
                            }
                        }
                        // Rows of any other escalation type are sent with their entity unchanged.
                        request.Add(item.Entity);
                    }
                }
                // Fire-and-forget: SetSaveData returns before the save finishes. If no row
                // qualifies, an empty list is still sent. An empty collection sends nothing.
                _= EscalateAsync(request);
            }
        }

        private async Task EscalateAsync(List<MOCTaskEscalation> request)
        {
            var saveReq = new MOCTaskEscalationSaveRequest()
            {
                EscalationsDetail = request,
                ModId = _reqParameter.ModId,
                RefetchAfterSave = true,
                VesselId = _reqParameter.SelectedVessel.Identifier
            };

            UpdateResponse<List<MOCTaskEscalation>> result = null;
            // Busy indication is paired with RemoveIsBusy in the finally block, so it is cleared
            // even when the call throws.
            AddIsBusy();

            // Any earlier token is released before the new one is created and passed to the save
            // call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // A cancellation is swallowed and leaves result null, so neither the alert nor the
                // close happens. Other exceptions still pass through once busy is removed.
                result = await VMService.DataService.VesselMOCServiceCoreAPI.SaveMocTaskEscalation(saveReq, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A non-null response is treated as success.
            if (result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Management of change escalated successfully");
                // Subscribers registered for the "ModIdStatusUpdated" token receive the ModId of
                // the change just escalated.
                Messenger.Default.Send(_reqParameter.ModId, "ModIdStatusUpdated");
                CloseAfterSave();
            }

        }

        /// <summary>
        /// Tears down the collection first, so CanEscalate now returns false. It then clears dirty
        /// state on the navigation context, its parent and this view model before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (EscalateDetails != null)
            {
                EscalateDetails.Cleanup();
                EscalateDetails = null;
            }

            if (NavigationContext != null)
                NavigationContext.ClearIsDirty();
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                NavigationContext.ParentNavigationContext.ClearIsDirty();

            if (IsDirty)
                ClearIsDirty();

            base.Cleanup();
        }
    }
}

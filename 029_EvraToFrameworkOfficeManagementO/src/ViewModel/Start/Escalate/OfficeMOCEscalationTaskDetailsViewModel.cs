/*
 * Loads and holds the task breakdown for one selected office MOC escalation. The constructor
 * adopts a non-empty task collection if one is passed, and starts an unawaited load when the
 * selected escalation has a non-blank MedId. GetTaskList builds a request from the escalation's
 * MedId, ModId and VesId and calls the OfficeMOC service. It converts the returned framework-model
 * tasks, including their nested children, into contract-model tasks on the escalation entity. It
 * then refills TaskDetailList from the escalation's TasksList. Cleanup tears down every task view
 * model and the escalation.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using EvraTo.Framework.Common.Model.Marine;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate
{
    public class OfficeMocEscalationTaskDetailsViewModel : BaseViewModel
    {
        #region member variables
        /// <summary>
        /// Stays null until the constructor gets a non-empty collection or GetTaskList creates one.
        /// </summary>
        private TaskDetailsCollection _taskDetailList;
        private OfficeMOCTaskEscalationViewModel _selectedEscalate;
        #endregion

        #region public properties
        public TaskDetailsCollection TaskDetailList
        {
            get { return _taskDetailList; }
            set { Set(() => TaskDetailList, ref _taskDetailList, value); }
        }

        public OfficeMOCTaskEscalationViewModel SelectedEscalate
        {
            get { return _selectedEscalate; }
            set { Set(() => SelectedEscalate, ref _selectedEscalate, value); }
        }
        #endregion

        #region constructor
        /// <summary>
        /// The parameter named _taskDetailList hides the field of the same name, so inside this
        /// constructor that name means the argument.
        /// </summary>
        public OfficeMocEscalationTaskDetailsViewModel(INavigationContext navigationContext, TaskDetailsCollection _taskDetailList, OfficeMOCTaskEscalationViewModel selectedEscalate)
            : base(navigationContext)
        {
            // An empty collection is treated like null: the property stays null, and GetTaskList
            // builds a fresh collection later if a load succeeds.
            if (_taskDetailList != null && _taskDetailList.Any())
            {
                TaskDetailList = _taskDetailList;
            }
            SelectedEscalate = selectedEscalate;

            if (SelectedEscalate != null && !String.IsNullOrWhiteSpace(SelectedEscalate.MedId))
            {
                // Discarded task: the constructor returns before the load finishes, and
                // TaskDetailList fills in later through change notification.
                _ = GetTaskList();
            }
        }
        #endregion

        /// <summary>
        /// Keeps the busy indicator raised only around the service call, then updates the view
        /// models outside the try block.
        /// </summary>
        private async Task GetTaskList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // A fresh token is created for each load and passed to the service call.
            var token = CreateCurrentCancelationToken();
            List<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCTaskBreakDownDetail> response = null;
            OfficeMOCEscalationTaskListRequest request = GetEscalationTaskListRequest();
            try
            {
                // When any id is blank there is no request and no call, so response stays null and
                // the lists below are left untouched.
                if (request != null)
                {
                    response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCEscalationTaskList(request, token);
                }
            }
            catch (OperationCanceledException tce)
            {
                //Cancelled - Do nothing
            }
            finally
            {
                // Runs even on cancellation, so each AddIsBusy is matched by exactly one
                // RemoveIsBusy.
                RemoveIsBusy();
            }

            // A cancelled call lands here with a null response, which skips the update.
            if (response != null)
            {
                // The entity's task list is replaced first, and SetTaskList runs before TasksList
                // is read below.
                SelectedEscalate.Entity.EscalateTaskList = TransformToManagementOfChange(response);
                SelectedEscalate.SetTaskList();

                if (SelectedEscalate != null && SelectedEscalate.TasksList != null && SelectedEscalate.TasksList != null)
                {
                    if (TaskDetailList != null)
                    {
                        // An existing collection is cleared and refilled in place, so anything
                        // bound to the same instance sees the new tasks.
                        TaskDetailList.Clear();
                    }
                    else
                    {
                        // Reached only when the constructor was given a null or empty collection.
                        TaskDetailList = new TaskDetailsCollection(NavigationContext, _selectedEscalate.VesId, null, _selectedEscalate.ModId, false);
                    }

                    TaskDetailList.AddRange(new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext, SelectedEscalate.TasksList));
                }
            }
        }

        /// <summary>
        /// Returns a request only when MedId, ModId and VesId are all non-blank; for example, a
        /// blank VesId yields null and no service call.
        /// </summary>
        private OfficeMOCEscalationTaskListRequest GetEscalationTaskListRequest()
        {
            if (_selectedEscalate != null && !String.IsNullOrWhiteSpace(_selectedEscalate.MedId)
                && !String.IsNullOrWhiteSpace(_selectedEscalate.ModId) && !String.IsNullOrWhiteSpace(_selectedEscalate.VesId))
            {
                return new OfficeMOCEscalationTaskListRequest
                {
                    MedId = _selectedEscalate.MedId,
                    ModId = _selectedEscalate.ModId,
                    VesselId = _selectedEscalate.VesId
                };
            }

            return null;

        }

        /// <summary>
        /// Copies each field one for one and recurses into ChildDetail. A task with two children,
        /// one of which has a child of its own, becomes a tree of the same shape.
        /// </summary>
        private List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail> TransformToManagementOfChange(List<Framework.Common.Model.Marine.OfficeMoc.OfficeMOCTaskBreakDownDetail> response)
        {
            if (response != null && response.Any())
            {
                var result = new List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail>();

                foreach (var res in response)
                {
                    result.Add(new EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail
                    {
                        MtdId = res.MtdId,
                        ModId = res.ModId,
                        CrewId = res.CrewId,
                        CrewForeName = res.CrewForeName,
                        CrewLastName = res.CrewLastName,
                        RankId = res.RankId,
                        Rank = res.Rank,
                        StepDescription = res.StepDescription,
                        TaskDescription = res.TaskDescription,
                        EstCompletionDateTime = res.EstCompletionDateTime,
                        IsDeleted = res.IsDeleted,
                        MtdIdParent = res.MtdIdParent,
                        TaskSequenceNumber = res.TaskSequenceNumber,
                        TaskOrderSequence = res.TaskOrderSequence,
                        StartDateTime = res.StartDateTime,
                        StaffTypeId = res.StaffTypeId,
                        StaffType = res.StaffType,
                        TempCrewId = res.TempCrewId,
                        Forename = res.Forename,
                        Surname = res.Surname,
                        CompanyName = res.CompanyName,
                        ThirdPartyRankDescription = res.ThirdPartyRankDescription,
                        Comment = res.Comment,
                        VrtId = res.VrtId,
                        VrtDescription = res.VrtDescription,
                        RowIdentifier = res.RowIdentifier,
                        AttachmentCount = res.AttachmentCount,
                        UserIdResponsibility = res.UserIdResponsibility,
                        PermitsAvailable = res.PermitsAvailable,
                        LinkedDefect = res.LinkedDefect,
                        LinkedJSA = res.LinkedJSA,
                        LinkedRequisition = res.LinkedRequisition,
                        LinkedWorkOrder = res.LinkedWorkOrder,
                        ActionsAvailable = res.ActionsAvailable,
                        Status = res.Status,
                        StatusId = res.StatusId,
                        CompletedBy = res.CompletedBy,
                        CompletedOn = res.CompletedOn,
                        CompletionDescription = res.CompletionDescription,
                        EtdId = res.EtdId,
                        EscalationReviewRemark = res.EscalationReviewRemark,
                        EscalationTaskStatus = res.EscalationTaskStatus,
                        EscalationTaskStatusId = res.EscalationTaskStatusId,
                        MedId = res.MedId,
                        IsEscalationTaskApproved = res.IsEscalationTaskApproved,
                        IsTaskWithExpiredPermit = res.IsTaskWithExpiredPermit,
                        ChildDetail = TransformToManagementOfChange(res.ChildDetail)

                    });
                }
                return result;
            }
            // Null or empty input gives null rather than an empty list, so a leaf task's
            // ChildDetail ends up null.
            return null;
        }


        public override void Cleanup()
        {
            if (_taskDetailList != null)
            {
                // Each task view model is cleaned up before the collection is emptied, because
                // clearing first would leave nothing to iterate.
                _taskDetailList.ForEach(x => x.Cleanup());
                _taskDetailList.Clear();
                TaskDetailList = null;
            }

            if (_selectedEscalate != null)
            {
                _selectedEscalate.Cleanup();
                // The field is set directly, so no property-change notification is raised for the
                // escalation.
                _selectedEscalate = null;
            }
            base.Cleanup();
        }

    }
}

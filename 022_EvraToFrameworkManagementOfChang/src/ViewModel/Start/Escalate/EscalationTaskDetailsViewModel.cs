/*
 * Loads and shows the task breakdown of one escalation. When the escalation has a MedId, the
 * constructor starts an unawaited marine API call built from its MedId, ModId and VesId. The
 * returned model tasks, children included, are converted into contract objects and stored on the
 * escalation's entity. SetTaskList is then called, and TaskDetailList is cleared or created and
 * refilled from the escalation's TasksList. Cleanup cleans both the task collection and the
 * escalation object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Telerik.Windows.Diagrams.Core;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    public class EscalationTaskDetailsViewModel : BaseViewModel
    {
        #region Constructor

        /// <summary>
        /// A supplied collection is adopted only when it has items. A null or empty one leaves
        /// TaskDetailList null, so the load creates its own.
        /// </summary>
        public EscalationTaskDetailsViewModel(INavigationContext navigationContext, TaskDetailsCollection _taskDetailList,
            MOCTaskEscalationViewModel selectedEscalate)
            : base(navigationContext)
        {
            if (_taskDetailList != null && _taskDetailList.Any())
            {
                TaskDetailList = _taskDetailList;
            }
            SelectedEscalate = selectedEscalate;
            // Only MedId is checked here. If ModId or VesId is blank, GetEscalationTaskListRequest
            // returns null, no call is made and the task list is left unchanged.
            if (SelectedEscalate != null && !string.IsNullOrWhiteSpace(SelectedEscalate.MedId))
            {
#pragma warning disable 4014
                GetTaskList(); //Not awaiting
#pragma warning restore 4014
            }
        }

        #endregion
        #region private



        /// <summary>
        /// Releases the previous token before creating a new one, so a newer load supersedes an
        /// earlier one. A cancelled call is swallowed and leaves response null, and the busy
        /// counter is restored in finally.
        /// </summary>
        private async Task GetTaskList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<MOCTaskBreakDownDetail> response = null;
            try
            {
                EscalationTaskListRequest request = GetEscalationTaskListRequest();
                if (request != null)
                {
                    response = await VMService.DataService.SSMarineAPI.GetEscalationTaskList(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Skip since is most probably was overrided
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {

                // The converted list replaces the entity's tasks before SetTaskList runs, and
                // TasksList is read only after that, so this order matters. An empty response
                // converts to null, not to an empty list.
                _selectedEscalate.Entity.EscalateTaskList = TransformToManagementOfChange(response);
                _selectedEscalate.SetTaskList();
                if (_selectedEscalate != null && _selectedEscalate.TasksList != null && _selectedEscalate.TasksList != null)
                {
                    if (TaskDetailList != null) { TaskDetailList.Clear(); }
                    else
                    {
                        // VesId values are stamped onto each task only when a new collection is
                        // created here; on the Clear path the tasks keep whatever VesId they
                        // already carry.
                        TaskDetailList = new TaskDetailsCollection(NavigationContext, _selectedEscalate.VesId, null, _selectedEscalate.ModId, false);
                        _selectedEscalate.TasksList.ForEach(x => x.VesId = _selectedEscalate.VesId);
                    }
                    // The tasks are wrapped in a new collection and appended with one AddRange
                    // onto the cleared or newly created TaskDetailList.
                    TaskDetailList.AddRange(new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext, _selectedEscalate.TasksList));
                }
            }
        }
        /// <summary>
        /// Returns null unless MedId, ModId and VesId are all non-blank; VesId is sent as VesselId.
        /// </summary>
        private EscalationTaskListRequest GetEscalationTaskListRequest()
        {

            if (_selectedEscalate != null && !string.IsNullOrWhiteSpace(_selectedEscalate.MedId) &&
                !string.IsNullOrWhiteSpace(_selectedEscalate.ModId) && !string.IsNullOrWhiteSpace(_selectedEscalate.VesId))
            {
                return new EscalationTaskListRequest()
                {
                    MedId = _selectedEscalate.MedId,
                    ModId = _selectedEscalate.ModId,
                    VesselId = _selectedEscalate.VesId
                };
            }
            else
                return null;
        }

        /// <summary>
        /// Copies each model task field by field into the contract type and recurses into
        /// ChildDetail, so the whole tree is converted. A null or empty list returns null. For
        /// example, a task with two childless children yields one item whose ChildDetail holds two
        /// items, each with ChildDetail null.
        /// </summary>
        private List<EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail> TransformToManagementOfChange(List<EvraTo.Framework.Common.Model.Marine.ManagementOfChange.MOCTaskBreakDownDetail> response)
        {
            if (response != null && response.Any())
            {
                List<EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail> mocTaskBreakDownDetails = new List<EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail>();
                foreach (EvraTo.Framework.Common.Model.Marine.ManagementOfChange.MOCTaskBreakDownDetail item in response)
                {
                    mocTaskBreakDownDetails.Add(new EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail()
                    {
                        MtdId = item.MtdId,
                        ModId = item.ModId,
                        CrewId = item.CrewId,
                        CrewForeName = item.CrewForeName,
                        CrewLastName = item.CrewLastName,
                        RankId = item.RankId,
                        Rank = item.Rank,
                        StepDescription = item.StepDescription,
                        TaskDescription = item.TaskDescription,
                        EstCompletionDateTime = item.EstCompletionDateTime,
                        IsDeleted = item.IsDeleted,
                        MtdIdParent = item.MtdIdParent,
                        TaskSequenceNumber = item.TaskSequenceNumber,
                        TaskOrderSequence = item.TaskOrderSequence,
                        StartDateTime = item.StartDateTime,
                        StaffTypeId = item.StaffTypeId,
                        StaffType = item.StaffType,
                        TempCrewId = item.TempCrewId,
                        Forename = item.Forename,
                        Surname = item.Surname,
                        CompanyName = item.CompanyName,
                        ThirdPartyRankDescription = item.ThirdPartyRankDescription,
                        Comment = item.Comment,
                        VrtId = item.VrtId,
                        VrtDescription = item.VrtDescription,
                        RowIdentifier = item.RowIdentifier,
                        AttachmentCount = item.AttachmentCount,
                        UserIdResponsibility = item.UserIdResponsibility,
                        PermitsAvailable = item.PermitsAvailable,
                        LinkedDefect = item.LinkedDefect,
                        LinkedJSA = item.LinkedJSA,
                        LinkedRequisition = item.LinkedRequisition,
                        LinkedWorkOrder = item.LinkedWorkOrder,
                        ActionsAvailable = item.ActionsAvailable,
                        Status = item.Status,
                        StatusId = item.StatusId,
                        CompletedBy = item.CompletedBy,
                        CompletedOn = item.CompletedOn,
                        CompletionDescription = item.CompletionDescription,
                        EtdId = item.EtdId,
                        EscalationReviewRemark = item.EscalationReviewRemark,
                        EscalationTaskStatus = item.EscalationTaskStatus,
                        EscalationTaskStatusId = item.EscalationTaskStatusId,
                        MedId = item.MedId,
                        IsEscalationTaskApproved = item.IsEscalationTaskApproved,
                        IsTaskWithExpiredPermit = item.IsTaskWithExpiredPermit,
                        ChildDetail = TransformToManagementOfChange(item.ChildDetail),
                    });

                }
                return mocTaskBreakDownDetails;
            }
            else
                return null;
        }
        #endregion

        #region Public properties

        private TaskDetailsCollection _taskDetailList;
        public TaskDetailsCollection TaskDetailList
        {
            get
            {
                return _taskDetailList;
            }
            set
            {
                Set(() => TaskDetailList, ref _taskDetailList, value);
            }
        }
        private MOCTaskEscalationViewModel _selectedEscalate;

        public MOCTaskEscalationViewModel SelectedEscalate
        {
            get { return _selectedEscalate; }
            set
            {
                Set(() => SelectedEscalate, ref _selectedEscalate, value);
            }
        }


        #endregion

        #region Cleanup
        /// <summary>
        /// Each task view model is cleaned before the collection is cleared and released. The
        /// escalation passed to the constructor is also cleaned before base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_taskDetailList != null)
            {
                _taskDetailList.ForEach(x => x.Cleanup());
                _taskDetailList.Clear();
                TaskDetailList = null;
            }
            if (_selectedEscalate != null)
            {
                _selectedEscalate.Cleanup();
                _selectedEscalate = null;
            }
            base.Cleanup();
        }



        #endregion
    }
}

using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A jobs to trigger, as its views show and edit it.
    /// </summary>
    public class JobsToTriggerViewModel : BaseEntityWrapper<JobsToTrigger>
    {
        #region Constructors

        public JobsToTriggerViewModel(JobsToTrigger entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties


        private string _jobName;
        /// <summary>
        /// The job's name.
        /// </summary>
        public string JobName
        {
            get { return _jobName; }
            set { Set(() => JobName, ref _jobName, value); }
        }

        private string _pstId;
        /// <summary>
        /// The job's schedule task id.
        /// </summary>
        public string PstId
        {
            get { return _pstId; }
            set { Set(() => PstId, ref _pstId, value); }
        }
        #endregion

        private string _pjbId;
        /// <summary>
        /// The job's id.
        /// </summary>
        public string PjbId
        {
            get { return _pjbId; }
            set { Set(() => PjbId, ref _pjbId, value); }
        }
    }
}

using EvraTo.Contracts.Custom.JSALibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A JSA library task breakdown detail, as its views show and edit it.
    /// </summary>
    public class JSALibraryTaskBreakdownDetailViewModel : BaseEntityWrapper<JSALibraryTaskBreakdownDetail>
    {
        #region Constructors

        public JSALibraryTaskBreakdownDetailViewModel()
        {
        }

        public JSALibraryTaskBreakdownDetailViewModel(JSALibraryTaskBreakdownDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public JSALibraryTaskBreakdownDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new JSALibraryTaskBreakdownDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="JSALibraryTaskBreakdownDetail.SequenceNo"/>
        /// </summary>
        public int SequenceNo
        {
            get { return Entity != null ? Entity.SequenceNo : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SequenceNo, value))
                {
                    Entity.SequenceNo = value;
                    RaisePropertyChanged(() => SequenceNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JSALibraryTaskBreakdownDetail.Step"/>
        /// </summary>
        public string Step
        {
            get { return Entity != null ? Entity.Step : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Step, value))
                {
                    Entity.Step = value;
                    RaisePropertyChanged(() => Step);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JSALibraryTaskBreakdownDetail.TaskDescription"/>
        /// </summary>
        public string TaskDescription
        {
            get { return Entity != null ? Entity.TaskDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskDescription, value))
                {
                    Entity.TaskDescription = value;
                    RaisePropertyChanged(() => TaskDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JSALibraryTaskBreakdownDetail.TaskId"/>
        /// </summary>
        public string TaskId
        {
            get { return Entity != null ? Entity.TaskId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskId, value))
                {
                    Entity.TaskId = value;
                    RaisePropertyChanged(() => TaskId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        private JSALibraryTaskBreakdownDetailViewModel _previousTask;
        /// <summary>
        /// The task before this one by sequence number; null for the first task.
        /// </summary>
        public JSALibraryTaskBreakdownDetailViewModel PreviousTask
        {
            get { return _previousTask; }
            set { Set(() => PreviousTask, ref _previousTask, value); }
        }

        private JSALibraryTaskBreakdownDetailViewModel _nextTask;
        /// <summary>
        /// The task after this one by sequence number; null for the last task.
        /// </summary>
        public JSALibraryTaskBreakdownDetailViewModel NextTask
        {
            get { return _nextTask; }
            set { Set(() => NextTask, ref _nextTask, value); }
        }

        /// <summary>
        /// Links the task before this one.
        /// </summary>
        public void SetPreviousTask(JSALibraryTaskBreakdownDetailViewModel previousTask)
        {
            PreviousTask = previousTask;
        }

        /// <summary>
        /// Links the task after this one.
        /// </summary>
        public void SetNextTask(JSALibraryTaskBreakdownDetailViewModel nextTask)
        {
            NextTask = nextTask;
        }
    }
}

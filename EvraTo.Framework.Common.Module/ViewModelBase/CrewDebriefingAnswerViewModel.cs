using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew debriefing answer, as its views show and edit it.
    /// </summary>
    public class CrewDebriefingAnswerViewModel : BaseEntityWrapper<CrewDebriefingAnswer>
    {
        #region Constructors

        public CrewDebriefingAnswerViewModel(CrewDebriefingAnswer entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew debriefing answer; the caller fills it in.
        /// </summary>
        public CrewDebriefingAnswerViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewDebriefingAnswer(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CrewDebriefingAnswerViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDebriefingAnswer.Answer"/>
        /// </summary>
        public string Answer
        {
            get { return Entity != null ? Entity.Answer : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Answer, value))
                {
                    Entity.Answer = value;
                    RaisePropertyChanged(() => Answer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAnswer.CdbId"/>
        /// </summary>
        public string CdbId
        {
            get { return Entity != null ? Entity.CdbId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CdbId, value))
                {
                    Entity.CdbId = value;
                    RaisePropertyChanged(() => CdbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAnswer.DbaId"/>
        /// </summary>
        public string DbaId
        {
            get { return Entity != null ? Entity.DbaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DbaId, value))
                {
                    Entity.DbaId = value;
                    RaisePropertyChanged(() => DbaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAnswer.DbqId"/>
        /// </summary>
        public string DbqId
        {
            get { return Entity != null ? Entity.DbqId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DbqId, value))
                {
                    Entity.DbqId = value;
                    RaisePropertyChanged(() => DbqId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAnswer.IsCancelled"/>
        /// </summary>
        public bool IsCancelled
        {
            get { return Entity != null ? Entity.IsCancelled : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAnswer.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity != null ? Entity.Remarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

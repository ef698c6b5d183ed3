using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew mobilisation checklist question, as its views show and edit it.
    /// </summary>
    public class CrewMobilisationChecklistQuestionViewModel : BaseEntityWrapper<CrewMobilisationChecklistQuestion>
    {
        #region Constructors

        public CrewMobilisationChecklistQuestionViewModel(CrewMobilisationChecklistQuestion entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewMobilisationChecklistQuestion.AnswerDataType"/>
        /// </summary>
        public int AnswerDataType
        {
            get { return Entity != null ? Entity.AnswerDataType : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.AnswerDataType, value))
                {
                    Entity.AnswerDataType = value;
                    RaisePropertyChanged(() => AnswerDataType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

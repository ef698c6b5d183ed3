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

        /// <summary>
        /// A question as a checklist template shows it, numbered within its template. The view
        /// model service is the one every view model reaches through VMService.
        /// </summary>
        public CrewMobilisationChecklistQuestionViewModel(CrewMobilisationChecklistQuestion entity, IViewModelService vmService, int sequenceNumber)
            : base(entity, null, false, false, true)
        {
            _sequenceNumber = sequenceNumber;
            // A mandatory text answer (data type 1) cannot be left blank.
            AddPropertyValidation(() => AnswerValue, () =>
                AnswerDataType == 1 && IsMandatory == true && string.IsNullOrWhiteSpace(AnswerValue) ? "Answer cannot be blank." : string.Empty);
        }

        /// <summary>
        /// The same question, numbered anew for the template that shows it.
        /// </summary>
        public CrewMobilisationChecklistQuestionViewModel(CrewMobilisationChecklistQuestionViewModel question, IViewModelService vmService, int sequenceNumber)
            : this(question.Entity, vmService, sequenceNumber)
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


        /// <summary>
        /// <see cref="CrewMobilisationChecklistQuestion.MctId"/>
        /// </summary>
        public string MctId
        {
            get { return Entity != null ? Entity.MctId : default(string); }
        }

        /// <summary>
        /// <see cref="CrewMobilisationChecklistQuestion.IsMandatory"/>
        /// </summary>
        public bool? IsMandatory
        {
            get { return Entity != null ? Entity.IsMandatory : default(bool?); }
        }

        /// <summary>
        /// <see cref="CrewMobilisationChecklistQuestion.AnswerValue"/>
        /// </summary>
        public string AnswerValue
        {
            get { return Entity != null ? Entity.AnswerValue : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AnswerValue, value))
                {
                    Entity.AnswerValue = value;
                    RaisePropertyChanged(() => AnswerValue);
                    AddConditionalIsDirty();
                    AnswerChanged();
                }
            }
        }

        private readonly int _sequenceNumber;

        /// <summary>
        /// The question's number within its template, from 1.
        /// </summary>
        public int SequenceNumber
        {
            get { return _sequenceNumber; }
        }

        private bool _isErrorVisible;

        /// <summary>
        /// Set when a save found the question unanswered; it shows the question's error.
        /// </summary>
        public bool IsErrorVisible
        {
            get { return _isErrorVisible; }
            set { Set(() => IsErrorVisible, ref _isErrorVisible, value); }
        }

        /// <summary>
        /// Follows a change of the answer: once the question is answered, its error no longer
        /// shows.
        /// </summary>
        public void AnswerChanged()
        {
            if (IsErrorVisible && IsValid)
            {
                IsErrorVisible = false;
            }
        }

        #endregion
    }
}

/*
 * Wraps a crew debriefing answer entity for editing and ties it to its question. The string and
 * flag properties read and write straight through to the entity, raising a change notification and
 * calling AddConditionalIsDirty only when the value really changes. SetQuestionEnity must run
 * before the typed answer fields or ValidateAnswer mean anything. It stores the question, fills a
 * missing DbqId and parses the stored Answer text into yes/no, date and number fields. Those typed
 * fields live only in the view model, and ValidateAnswer checks them and Answer against the
 * question's mandatory flags.
 */
using System;
using System.Globalization;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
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

        /// <summary>
        /// Wraps an existing answer and passes false as the third base flag, where the new-answer
        /// constructor passes true; the last two flags are forwarded as given.
        /// </summary>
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

        /// <summary>
        /// Passes no entity to the base; if Entity stays null, the getters below return defaults
        /// and the setters drop the value.
        /// </summary>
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
                // Each property here follows this pattern. A null Entity or an equal value returns
                // without notifying, so rebinding the same text neither raises PropertyChanged nor
                // calls AddConditionalIsDirty. When the value does change, the notification comes
                // before the dirty call.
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

        #region Question And Typed Answer

        /// <summary>
        /// Set only by SetQuestionEnity; while it is null, AnswerDataType is null and
        /// ValidateAnswer returns true.
        /// </summary>
        private CrewDebriefingQuestion _question;
        /// <summary>
        /// These three hold the typed copy of Answer. Their setters change only these fields, so
        /// Entity.Answer keeps its old text until it is written back.
        /// </summary>
        private bool _isYesNo;
        private DateTime? _answerDate;
        private decimal? _answerValue;

        /// <summary>
        /// The question this answer belongs to.
        /// </summary>
        public CrewDebriefingQuestion Question
        {
            get { return this._question; }
        }

        /// <summary>
        /// Binds the answer to its question: a new answer takes the question's DbqId, and the
        /// stored Answer string is read into the typed field of the question's answer type.
        /// </summary>
        public void SetQuestionEnity(CrewDebriefingQuestion question)
        {
            // The question is stored before the null check. Passing null therefore unbinds it, but
            // leaves the typed fields and DbqId as they were and raises no notification.
            this._question = question;
            if (question == null)
            {
                return;
            }

            // Only a blank DbqId is filled, so an answer that has its own question id keeps it.
            // The entity is written directly, bypassing the DbqId setter, so no DbqId change is
            // raised and nothing is marked dirty.
            if (this.Entity != null && string.IsNullOrWhiteSpace(this.Entity.DbqId))
            {
                this.Entity.DbqId = question.DbqId;
            }

            // All three parses run whatever the question's answer type is, and they write the
            // fields directly, so the typed properties raise nothing and mark nothing dirty.
            // bool.TryParse accepts "True" or "False" in any case, and both "False" and unparsable
            // text give false. For example, Answer "12" gives IsYesNo false and AnswerValue 12;
            // Answer "True" gives IsYesNo true and AnswerValue null; a null Answer gives false,
            // null and null.
            bool isYesNo;
            this._isYesNo = bool.TryParse(this.Answer, out isYesNo) && isYesNo;
            DateTime answerDate;
            this._answerDate = DateTime.TryParseExact(this.Answer, Constant.ApplicationDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out answerDate) ? answerDate : (DateTime?)null;
            decimal answerValue;
            // Unlike the date parse above, this uses the current culture, so a stored "1,5" reads
            // as 15 under a culture that uses the comma as a group separator and as 1.5 under one
            // that uses it as the decimal mark.
            this._answerValue = decimal.TryParse(this.Answer, out answerValue) ? answerValue : (decimal?)null;
            // Only Question is raised; AnswerDataType, which derives from the question, and the
            // typed properties get no notification of their own.
            RaisePropertyChanged(() => Question);
        }

        /// <summary>
        /// <see cref="CrewDebriefingQuestion.AnswerDataType"/> of the question.
        /// </summary>
        public CrewDebriefingAnswerType? AnswerDataType
        {
            get { return this._question != null ? this._question.AnswerDataType : null; }
        }

        /// <summary>
        /// The answer of a YesNo question; Save writes it into Answer.
        /// </summary>
        public bool IsYesNo
        {
            get { return this._isYesNo; }
            set
            {
                if (this._isYesNo != value)
                {
                    this._isYesNo = value;
                    RaisePropertyChanged(() => IsYesNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The answer of a Date question; Save writes it into Answer.
        /// </summary>
        public DateTime? AnswerDate
        {
            get { return this._answerDate; }
            set
            {
                // Boxed nullable dates compare by value, including the time of day, and null
                // equals null.
                if (!Equals(this._answerDate, value))
                {
                    this._answerDate = value;
                    RaisePropertyChanged(() => AnswerDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The answer of a Value question; Save writes it into Answer.
        /// </summary>
        public decimal? AnswerValue
        {
            get { return this._answerValue; }
            set
            {
                if (!Equals(this._answerValue, value))
                {
                    this._answerValue = value;
                    RaisePropertyChanged(() => AnswerValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// False when the question asks for an answer or remarks that are missing; status 1
        /// (debriefing not required) asks for nothing.
        /// </summary>
        public bool ValidateAnswer(int? statusId)
        {
            // An unbound question, a cancelled answer or status 1 passes at once, before any
            // mandatory flag is read. A null statusId does not match 1, so validation goes on.
            if (this._question == null || this.IsCancelled || statusId == 1)
            {
                return true;
            }

            if (this._question.IsAnswerMandatory)
            {
                // Only Date, Value and String are checked here; any other answer type, or a null
                // AnswerDataType, passes this step. For example, a mandatory Date question with
                // AnswerDate null returns false even when Remarks is filled.
                switch (this.AnswerDataType)
                {
                    case CrewDebriefingAnswerType.Date:
                        if (!this.AnswerDate.HasValue)
                        {
                            return false;
                        }

                        break;
                    case CrewDebriefingAnswerType.Value:
                        if (!this.AnswerValue.HasValue)
                        {
                            return false;
                        }

                        break;
                    case CrewDebriefingAnswerType.String:
                        // String questions test the entity's Answer text, not a typed field, so
                        // text of only spaces counts as missing.
                        if (string.IsNullOrWhiteSpace(this.Answer))
                        {
                            return false;
                        }

                        break;
                }
            }

            // Reached only after the mandatory answer check has passed. With IsRemarksMandatory
            // true and Remarks "  ", the result is false.
            return !(this._question.IsRemarksMandatory && string.IsNullOrWhiteSpace(this.Remarks));
        }

        #endregion
    }
}

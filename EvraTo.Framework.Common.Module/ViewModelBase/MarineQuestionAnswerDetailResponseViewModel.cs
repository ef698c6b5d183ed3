using EvraTo.Contracts.Custom.Marine;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A question of an inspection type with the answer given to it, as the office inspection
    /// question list shows it (row number, answer, comment).
    /// </summary>
    public class MarineQuestionAnswerDetailResponseViewModel : BaseWrapper<MarineQuestionAnswerDetailResponse>
    {
        #region Fields

        private readonly string _vesselId;
        private readonly string _inspectionType;
        private readonly bool _isOverview;
        private int _index;
        private string _radioButtonGroupName;

        #endregion

        #region Constructors

        public MarineQuestionAnswerDetailResponseViewModel(INavigationContext context, MarineQuestionAnswerDetailResponse entity, string vesselId, string inspectionType)
            : this(context, entity, vesselId, inspectionType, false)
        {
        }

        public MarineQuestionAnswerDetailResponseViewModel(INavigationContext context, MarineQuestionAnswerDetailResponse entity, string vesselId, string inspectionType, bool isOverview)
            : base(entity ?? new MarineQuestionAnswerDetailResponse(), context)
        {
            _vesselId = vesselId;
            _inspectionType = inspectionType;
            _isOverview = isOverview;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The row number of the question in its list, from 1.
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { Set(() => Index, ref _index, value); }
        }

        /// <summary>
        /// The group the question's yes/no buttons share, so each list's answers stay apart.
        /// </summary>
        public string RadioButtonGroupName
        {
            get { return _radioButtonGroupName; }
            private set { Set(() => RadioButtonGroupName, ref _radioButtonGroupName, value); }
        }

        public bool IsRequired => Entity.IsRequired;

        /// <summary>
        /// A required question needs an answer, and a question whose comment is required needs a comment.
        /// </summary>
        public bool IsValid
        {
            get
            {
                bool hasAnswer = !string.IsNullOrWhiteSpace(Entity.TextAnswer) || Entity.DateAnswer.HasValue
                    || Entity.BooleanAnswer.HasValue || Entity.NumericAnswer.HasValue;
                if (Entity.IsRequired && !hasAnswer)
                    return false;
                return !Entity.IsCommentRequired || !string.IsNullOrWhiteSpace(Entity.Comment);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the group name of the question's buttons; the question's own id keeps the group unique within the list.
        /// </summary>
        public void SetOfficeRadioButtonGroupName(string groupName)
        {
            RadioButtonGroupName = groupName + Entity.QudId;
        }

        #endregion
    }
}

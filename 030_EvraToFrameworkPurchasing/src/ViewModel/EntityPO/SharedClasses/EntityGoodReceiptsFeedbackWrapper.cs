/*
 * Adds a required-rating check to an order receipt feedback entry. The full constructor stores the
 * input and rating flags first, and only then calls CreateValidation, because the check reads both
 * flags. The context-only constructor sets neither flag and registers no validation.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    public class EntityGoodReceiptsFeedbackWrapper : EntityReceiptFeedbackViewModel
    {
        #region Fields

        private bool _isRating;
        private bool _acceptUserInput;

        #endregion Fields

        #region Properties

        #region IsRating

        public bool IsRating
        {
            get
            {
                return _isRating;
            }
            set
            {
                Set(() => IsRating, ref _isRating, value);
            }
        }

        #endregion IsRating

        #region AcceptUserInput

        public bool AcceptUserInput
        {
            get
            {
                return _acceptUserInput;
            }
            set
            {
                Set(() => AcceptUserInput, ref _acceptUserInput, value);
            }
        }

        #endregion AcceptUserInput

        #endregion Properties

        #region Constructors

        public EntityGoodReceiptsFeedbackWrapper(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// The base constructor takes the entity and context in the reverse order to this one's
        /// parameters.
        /// </summary>
        public EntityGoodReceiptsFeedbackWrapper(INavigationContext context, EntityReceiptFeedback entity, bool isStartMarkingDirty, bool acceptUserInput, bool isRating) : base(entity, context, isStartMarkingDirty)
        {
            AcceptUserInput = acceptUserInput;
            IsRating = isRating;
            CreateValidation();
        }

        #endregion Constructors

        #region CreateValidation

        private void CreateValidation()
        {
            if (AcceptUserInput)
            {
                if (IsRating)
                {
                    // The rule applies only when both flags are true. A null or zero OrderRating
                    // returns the message "<FeedbackType> cannot be blank". Any other value, such
                    // as 3, returns an empty string, which means the rule passes.
                    AddPropertyValidation(() => OrderRating, () => (OrderRating ?? 0) == 0 ? string.Format("{0} cannot be blank", FeedbackType) : string.Empty);
                }
            }
        }

        #endregion CreateValidation
    }
}

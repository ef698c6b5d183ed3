/*
 * Wraps a GoodReceiptsFeedback for editing. Entity fields use a write-through pattern: the change
 * is raised and AddConditionalIsDirty is called only when a value actually differs.
 * AcceptUserInput is the exception, because it lives on the wrapper rather than the entity. It
 * goes through Set, so it notifies bindings but is never written to the entity or marked dirty.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    /// <summary>
    /// A feedback entry of a vessel goods receipt, with flags controlling whether the user may
    /// enter input and whether the entry is a rating.
    /// </summary>
    public class GoodReceiptsFeedbackViewModelWrapper : BaseEntityWrapper<GoodReceiptsFeedback>
    {
        #region Fields

        /// <summary>
        /// Held only by the wrapper, so it is not part of the entity this wrapper edits.
        /// </summary>
        private bool _acceptUserInput;

        #endregion

        #region Constructors

        /// <summary>
        /// Starts an empty feedback entry, passing true for every base flag; AcceptUserInput stays
        /// false and IsRating keeps the entity's default.
        /// </summary>
        public GoodReceiptsFeedbackViewModelWrapper(INavigationContext context)
            : base(new GoodReceiptsFeedback(), context, true, true, true)
        {
        }

        public GoodReceiptsFeedbackViewModelWrapper(INavigationContext context, GoodReceiptsFeedback entity, bool isStartMarkingDirty, bool acceptUserInput, bool isRating)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Goes through Set, so it raises a change notification only.
            AcceptUserInput = acceptUserInput;
            // This goes through the entity setter, so if the passed entity's flag differs from
            // isRating, the entity is changed and AddConditionalIsDirty is called, just as for an
            // edit.
            IsRating = isRating;
        }

        #endregion

        #region Properties

        public bool AcceptUserInput
        {
            get { return _acceptUserInput; }
            set { Set(() => AcceptUserInput, ref _acceptUserInput, value); }
        }

        /// <summary>
        /// <see cref="GoodReceiptsFeedback.FeedbackTypeId"/>
        /// </summary>
        public string FeedbackTypeId
        {
            get { return Entity != null ? Entity.FeedbackTypeId : default(string); }
            set
            {
                // Writes only on a real change; the static Equals handles null on either side.
                if (Entity != null && !Equals(Entity.FeedbackTypeId, value))
                {
                    Entity.FeedbackTypeId = value;
                    RaisePropertyChanged(() => FeedbackTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptsFeedback.FeedbackType"/>
        /// </summary>
        public string FeedbackType
        {
            get { return Entity != null ? Entity.FeedbackType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FeedbackType, value))
                {
                    Entity.FeedbackType = value;
                    RaisePropertyChanged(() => FeedbackType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptsFeedback.OrderId"/>
        /// </summary>
        public string OrderId
        {
            get { return Entity != null ? Entity.OrderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderId, value))
                {
                    Entity.OrderId = value;
                    RaisePropertyChanged(() => OrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptsFeedback.OrderRating"/>
        /// </summary>
        public int? OrderRating
        {
            // Null means either no entity or a rating that has not been set.
            get { return Entity != null ? Entity.OrderRating : default(int?); }
            set
            {
                // Nullable ints compare by value, so changing null to 0 counts as a change and is
                // written.
                if (Entity != null && !Equals(Entity.OrderRating, value))
                {
                    Entity.OrderRating = value;
                    RaisePropertyChanged(() => OrderRating);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptsFeedback.OrderComment"/>
        /// </summary>
        public string OrderComment
        {
            get { return Entity != null ? Entity.OrderComment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderComment, value))
                {
                    Entity.OrderComment = value;
                    RaisePropertyChanged(() => OrderComment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptsFeedback.OrrId"/>
        /// </summary>
        public string OrrId
        {
            get { return Entity != null ? Entity.OrrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrrId, value))
                {
                    Entity.OrrId = value;
                    RaisePropertyChanged(() => OrrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GoodReceiptsFeedback.IsRating"/>
        /// </summary>
        public bool IsRating
        {
            // With no entity this reads as false.
            get { return Entity != null ? Entity.IsRating : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRating, value))
                {
                    Entity.IsRating = value;
                    RaisePropertyChanged(() => IsRating);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

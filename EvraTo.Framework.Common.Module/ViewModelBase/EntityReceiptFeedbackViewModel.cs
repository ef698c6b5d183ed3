/*
 * Wraps an EntityReceiptFeedback so its feedback type id and name, ofr id, comment and rating can
 * be shown and edited. One constructor wraps an existing record. The other builds a fresh, empty
 * entity and is the only constructor among these wrappers that passes true as the base's third
 * argument. Every property reads through to the entity and writes only when the value differs,
 * then notifies and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity receipt feedback, as its views show and edit it.
    /// </summary>
    public class EntityReceiptFeedbackViewModel : BaseEntityWrapper<EntityReceiptFeedback>
    {
        #region Constructors

        /// <summary>
        /// Wraps a given entity with false as the base's third argument, unlike the constructor
        /// below, which creates a new entity.
        /// </summary>
        public EntityReceiptFeedbackViewModel(EntityReceiptFeedback entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityReceiptFeedbackViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityReceiptFeedback(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityReceiptFeedback.FeedbackTypeId"/>
        /// </summary>
        public string FeedbackTypeId
        {
            get { return Entity != null ? Entity.FeedbackTypeId : default(string); }
            set
            {
                // FeedbackTypeId and FeedbackType are separate entity fields. Setting one leaves
                // the other as it was, so keeping them in step is up to the caller.
                if (Entity != null && !Equals(Entity.FeedbackTypeId, value))
                {
                    Entity.FeedbackTypeId = value;
                    RaisePropertyChanged(() => FeedbackTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityReceiptFeedback.OfrId"/>
        /// </summary>
        public string OfrId
        {
            get { return Entity != null ? Entity.OfrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OfrId, value))
                {
                    Entity.OfrId = value;
                    RaisePropertyChanged(() => OfrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityReceiptFeedback.OrderComment"/>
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
        /// <see cref="EntityReceiptFeedback.OrderRating"/>
        /// </summary>
        public Nullable<int> OrderRating
        {
            // The rating is a nullable int and is null when there is no entity, so a view can tell
            // "no rating" apart from a rating of 0.
            get { return Entity != null ? Entity.OrderRating : default(Nullable<int>); }
            set
            {
                // Equals boxes both sides. Null against null is no change, null against 3 is a
                // change, and 3 against 3 is no change, so only a real edit is written.
                if (Entity != null && !Equals(Entity.OrderRating, value))
                {
                    Entity.OrderRating = value;
                    RaisePropertyChanged(() => OrderRating);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="EntityReceiptFeedback.FeedbackType"/>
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
    }
}

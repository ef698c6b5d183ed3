/*
 * Wraps a UserTaskRecipientNoteDetail so note lists and editors can bind to its recipient,
 * creation date, content and author name. Each property writes through to the wrapped entity; a
 * setter does nothing when no entity is wrapped or the value is unchanged, and otherwise notifies
 * and calls AddConditionalIsDirty. CurrentUserId is the only state kept outside the entity and is
 * set only by the constructor that takes it. A separate constructor builds a wrapper around a
 * fresh empty entity, passing true where the others pass false as the third base argument.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An user task recipient note detail, as its views show and edit it.
    /// </summary>
    public class UserTaskRecipientNoteDetailViewModel : BaseEntityWrapper<UserTaskRecipientNoteDetail>
    {
        #region Constructors

        /// <summary>
        /// Both flags default to true; the third base argument is fixed at false.
        /// </summary>
        public UserTaskRecipientNoteDetailViewModel(UserTaskRecipientNoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A note as the current user's notes list shows it.
        /// </summary>
        public UserTaskRecipientNoteDetailViewModel(UserTaskRecipientNoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty, string currentUserId)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Private setter: after construction nothing in this class changes CurrentUserId, and
            // the other constructors leave it null.
            CurrentUserId = currentUserId;
        }

        /// <summary>
        /// The user who reads the notes.
        /// </summary>
        public string CurrentUserId { get; private set; }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public UserTaskRecipientNoteDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new UserTaskRecipientNoteDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Assigns no entity, so until the base provides one every getter returns null and every
        /// setter is ignored.
        /// </summary>
        public UserTaskRecipientNoteDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UserTaskRecipientNoteDetail.RecipientId"/>
        /// </summary>
        public string RecipientId
        {
            // Reads null when either the entity or its recipient id is missing.
            get { return Entity?.RecipientId; }
            set
            {
                // Ordinal, case-sensitive comparison: only a different string writes, notifies and
                // marks the entity.
                if (Entity != null && !Equals(Entity.RecipientId, value))
                {
                    Entity.RecipientId = value;
                    RaisePropertyChanged(() => RecipientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskRecipientNoteDetail.CreatedDate"/>
        /// </summary>
        public DateTime? CreatedDate
        {
            // A missing entity and a missing date both read as null.
            get { return Entity?.CreatedDate; }
            set
            {
                // Equality ignores DateTime Kind, so the same ticks with another Kind are skipped.
                if (Entity != null && !Equals(Entity.CreatedDate, value))
                {
                    Entity.CreatedDate = value;
                    RaisePropertyChanged(() => CreatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskRecipientNoteDetail.Content"/>
        /// </summary>
        public string Content
        {
            get { return Entity?.Content; }
            set
            {
                // An empty string replacing null is a change here, so clearing content in a bound
                // editor still marks the entity.
                if (Entity != null && !Equals(Entity.Content, value))
                {
                    Entity.Content = value;
                    RaisePropertyChanged(() => Content);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UserTaskRecipientNoteDetail.CreatedByUserName"/>
        /// </summary>
        public string CreatedByUserName
        {
            get { return Entity?.CreatedByUserName; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedByUserName, value))
                {
                    Entity.CreatedByUserName = value;
                    RaisePropertyChanged(() => CreatedByUserName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

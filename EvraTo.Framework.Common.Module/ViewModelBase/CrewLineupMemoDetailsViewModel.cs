/*
 * Wraps a CrewLineupMemoDetails entity so memo views can bind to it and edit it. Each
 * entity-backed property reads the entity's value, or the type's default when there is no entity.
 * Its setter writes only a changed value, raises that property's notification and calls
 * AddConditionalIsDirty. RemoveNotesRequested is a plain delegate property: this class stores it
 * and never invokes it.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew lineup memo details, as its views show and edit it.
    /// </summary>
    public class CrewLineupMemoDetailsViewModel : BaseEntityWrapper<CrewLineupMemoDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing memo. The third base argument is false here, while the overload below,
        /// which creates an empty memo, passes true.
        /// </summary>
        public CrewLineupMemoDetailsViewModel(CrewLineupMemoDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew lineup memo details; the caller fills it in.
        /// </summary>
        public CrewLineupMemoDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewLineupMemoDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity unassigned. Reads then fall back to 0, null or DateTime.MinValue, and
        /// writes are dropped until an entity exists.
        /// </summary>
        public CrewLineupMemoDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewLineupMemoDetails.CommentType"/>
        /// </summary>
        public int CommentType
        {
            // This is an int, so with no entity it reads 0, which cannot be told apart from a memo
            // whose CommentType really is 0.
            get { return Entity != null ? Entity.CommentType : default(int); }
            set
            {
                // Both ints are boxed and compared by value, so writing the same number does
                // nothing.
                if (Entity != null && !Equals(Entity.CommentType, value))
                {
                    Entity.CommentType = value;
                    RaisePropertyChanged(() => CommentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupMemoDetails.CreatedByUsrName"/>
        /// </summary>
        public string CreatedByUsrName
        {
            // The ternary returns null for a missing entity, as Entity?. would.
            get { return Entity != null ? Entity.CreatedByUsrName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedByUsrName, value))
                {
                    Entity.CreatedByUsrName = value;
                    RaisePropertyChanged(() => CreatedByUsrName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupMemoDetails.CreatedDate"/>
        /// </summary>
        public DateTime CreatedDate
        {
            // default(DateTime) is DateTime.MinValue, so a view bound with no entity shows that
            // value rather than an empty date.
            get { return Entity != null ? Entity.CreatedDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only. The same instant with a different Kind
                // counts as no change, while the same day at another time is a change.
                if (Entity != null && !Equals(Entity.CreatedDate, value))
                {
                    Entity.CreatedDate = value;
                    RaisePropertyChanged(() => CreatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupMemoDetails.LineupId"/>
        /// </summary>
        public string LineupId
        {
            get { return Entity != null ? Entity.LineupId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupMemoDetails.LmmId"/>
        /// </summary>
        public string LmmId
        {
            get { return Entity != null ? Entity.LmmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LmmId, value))
                {
                    Entity.LmmId = value;
                    RaisePropertyChanged(() => LmmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupMemoDetails.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity != null ? Entity.Notes : default(string); }
            set
            {
                // Strings compare ordinally, so a change of case or of trailing whitespace counts
                // as an edit and notifies.
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Removes this memo from the memo list before it is saved; the memo screen sets it.
        /// </summary>
        public System.Action<CrewLineupMemoDetailsViewModel> RemoveNotesRequested { get; set; }
    }
}

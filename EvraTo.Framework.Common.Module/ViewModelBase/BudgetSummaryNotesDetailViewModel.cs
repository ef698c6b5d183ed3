/*
 * Wraps a BudgetSummaryNotesDetail so that a view can edit a note's text and id on the entity. The
 * setters use the same compare, store, notify and AddConditionalIsDirty sequence as the other
 * wrappers. An extra constructor ties a caller-supplied callback to every change notice this
 * object raises.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget summary notes detail, as its views show and edit it.
    /// </summary>
    public class BudgetSummaryNotesDetailViewModel : BaseEntityWrapper<BudgetSummaryNotesDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument; both flags default to true.
        /// </summary>
        public BudgetSummaryNotesDetailViewModel(BudgetSummaryNotesDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetSummaryNotesDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetSummaryNotesDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            // Null when there is no entity, so the bound text box shows as empty.
            get { return Entity?.Notes; }
            set
            {
                // Ordinal string comparison, so typing text identical to the stored note raises
                // nothing.
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryNotesDetail.NoteId"/>
        /// </summary>
        public string NoteId
        {
            get { return Entity?.NoteId; }
            set
            {
                if (Entity != null && !Equals(Entity.NoteId, value))
                {
                    Entity.NoteId = value;
                    RaisePropertyChanged(() => NoteId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// raiseCommandChanges is called on every change of the note, so the screen's save
        /// re-evaluates as the text changes.
        /// </summary>
        public BudgetSummaryNotesDetailViewModel(BudgetSummaryNotesDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty, System.Action raiseCommandChanges)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // The handler ignores sender and arguments, so it runs for every property notice,
            // NoteId included. A null callback is tolerated by the null-conditional call.
            // Subscription happens after the chained constructor, so notices raised during
            // construction do not reach it. The handler is never removed.
            PropertyChanged += (sender, e) => raiseCommandChanges?.Invoke();
        }
    }
}

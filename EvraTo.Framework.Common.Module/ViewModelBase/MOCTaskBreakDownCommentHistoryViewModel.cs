/*
 * Wraps a task-breakdown comment history entry, with no properties of its own. A null entity is
 * replaced by an empty one, and neither constructor marks it new.
 */
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MOCTaskBreakDownCommentHistory"/> for the pages that list and show it.
    /// </summary>
    public class MOCTaskBreakDownCommentHistoryViewModel : BaseEntityWrapper<MOCTaskBreakDownCommentHistory>
    {
        #region Constructors

        public MOCTaskBreakDownCommentHistoryViewModel(MOCTaskBreakDownCommentHistory entity, INavigationContext context)
            : base(entity ?? new MOCTaskBreakDownCommentHistory(), context, false)
        {
        }

        /// <summary>
        /// Blank entity and no navigation context.
        /// </summary>
        public MOCTaskBreakDownCommentHistoryViewModel()
            : base(new MOCTaskBreakDownCommentHistory(), null, false)
        {
        }

        #endregion
    }
}

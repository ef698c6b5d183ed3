/*
 * Wraps a task breakdown comment history record for binding. It adds no members beyond its two
 * constructors.
 */
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OfficeMOCTaskBreakDownCommentHistory"/> for the pages that list and show it.
    /// </summary>
    public class OfficeMOCTaskBreakDownCommentHistoryViewModel : BaseEntityWrapper<OfficeMOCTaskBreakDownCommentHistory>
    {
        #region Constructors

        /// <summary>
        /// A null record is replaced by an empty one. Neither constructor marks the wrapper as new.
        /// </summary>
        public OfficeMOCTaskBreakDownCommentHistoryViewModel(OfficeMOCTaskBreakDownCommentHistory entity, INavigationContext context)
            : base(entity ?? new OfficeMOCTaskBreakDownCommentHistory(), context, false)
        {
        }

        /// <summary>
        /// An empty record with no navigation context.
        /// </summary>
        public OfficeMOCTaskBreakDownCommentHistoryViewModel()
            : base(new OfficeMOCTaskBreakDownCommentHistory(), null, false)
        {
        }

        #endregion
    }
}

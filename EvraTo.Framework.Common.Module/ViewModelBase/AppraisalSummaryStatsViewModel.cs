/*
 * Wraps appraisal summary counts for display. Each count reads through to the entity and, on a
 * real change, writes it, notifies and calls AddConditionalIsDirty. Unlike the nullable wrappers
 * nearby, the counts are plain integers, so a null Entity reads as zero in every field.
 */
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A appraisal summary stats, as its views show and edit it.
    /// </summary>
    public class AppraisalSummaryStatsViewModel : BaseEntityWrapper<AppraisalSummaryStats>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument. The empty-entity
        /// constructor instead passes true, along with a fixed true for showDeleteConfirmation,
        /// leaving only isStartMarkingDirty to its caller.
        /// </summary>
        public AppraisalSummaryStatsViewModel(AppraisalSummaryStats entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty appraisal summary stats; the caller fills it in.
        /// </summary>
        public AppraisalSummaryStatsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AppraisalSummaryStats(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity, so until one is present every count reads 0 and setters do nothing.
        /// </summary>
        public AppraisalSummaryStatsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalSummaryStats.CompletedCount"/>
        /// </summary>
        public int CompletedCount
        {
            // A missing entity and a real count of zero both read as 0 here, so a view cannot tell
            // the two apart from this value.
            get { return Entity != null ? Entity.CompletedCount : default(int); }
            set
            {
                // Equal integers are not written again: setting 5 over 5 raises nothing and leaves
                // the dirty state as it was.
                if (Entity != null && !Equals(Entity.CompletedCount, value))
                {
                    Entity.CompletedCount = value;
                    RaisePropertyChanged(() => CompletedCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalSummaryStats.DueCount"/>
        /// </summary>
        public int DueCount
        {
            get { return Entity != null ? Entity.DueCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.DueCount, value))
                {
                    Entity.DueCount = value;
                    RaisePropertyChanged(() => DueCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalSummaryStats.DueIn30DaysCount"/>
        /// </summary>
        public int DueIn30DaysCount
        {
            // This count is stored as given; nothing here checks it against DueCount or
            // OverDueCount.
            get { return Entity != null ? Entity.DueIn30DaysCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.DueIn30DaysCount, value))
                {
                    Entity.DueIn30DaysCount = value;
                    RaisePropertyChanged(() => DueIn30DaysCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalSummaryStats.OverDueCount"/>
        /// </summary>
        public int OverDueCount
        {
            get { return Entity != null ? Entity.OverDueCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.OverDueCount, value))
                {
                    Entity.OverDueCount = value;
                    RaisePropertyChanged(() => OverDueCount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

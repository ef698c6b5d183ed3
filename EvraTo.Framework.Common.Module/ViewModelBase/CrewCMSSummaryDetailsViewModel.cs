/*
 * Wraps a CrewCMSSummaryDetails entity and exposes a next-rank flag and a last-updated time. It
 * uses the same pattern as the other wrappers: the default when there is no entity, and on a real
 * change a write, notification and AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew cms summary details, as its views show and edit it.
    /// </summary>
    public class CrewCMSSummaryDetailsViewModel : BaseEntityWrapper<CrewCMSSummaryDetails>
    {
        #region Constructors

        public CrewCMSSummaryDetailsViewModel(CrewCMSSummaryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CrewCMSSummaryDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewCMSSummaryDetails.IsNextRank"/>
        /// </summary>
        public bool IsNextRank
        {
            // Reads false with no entity, the same as a summary whose flag is off.
            get { return Entity != null ? Entity.IsNextRank : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsNextRank, value))
                {
                    Entity.IsNextRank = value;
                    RaisePropertyChanged(() => IsNextRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCMSSummaryDetails.LastUpdatedOn"/>
        /// </summary>
        public DateTime LastUpdatedOn
        {
            // default(DateTime) is DateTime.MinValue, so a missing entity shows that value rather
            // than an empty one.
            get { return Entity != null ? Entity.LastUpdatedOn : default(DateTime); }
            set
            {
                // DateTime equality compares ticks, so any change of time, even within the same
                // second, counts as a change and marks dirty.
                if (Entity != null && !Equals(Entity.LastUpdatedOn, value))
                {
                    Entity.LastUpdatedOn = value;
                    RaisePropertyChanged(() => LastUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Wraps a CrewBriefingSummary entity and exposes its SetId. A read returns null when there is no
 * entity. A write stores the value, notifies and calls AddConditionalIsDirty only when an entity
 * exists and the value changed.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew briefing summary, as its views show and edit it.
    /// </summary>
    public class CrewBriefingSummaryViewModel : BaseEntityWrapper<CrewBriefingSummary>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing summary, passes false as the third base argument and forwards the two
        /// flags.
        /// </summary>
        public CrewBriefingSummaryViewModel(CrewBriefingSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Builds the wrapper without passing an entity; SetId reads null until one is present.
        /// </summary>
        public CrewBriefingSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewBriefingSummary.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

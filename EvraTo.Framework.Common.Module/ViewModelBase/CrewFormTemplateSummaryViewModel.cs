/*
 * Wraps one crew form template summary so views can show and edit its id. The property reads from
 * the entity, or null without one, and a write goes through only with an entity and a different
 * value, followed by a notice and AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew form template summary, as its views show and edit it.
    /// </summary>
    public class CrewFormTemplateSummaryViewModel : BaseEntityWrapper<CrewFormTemplateSummary>
    {
        #region Constructors

        public CrewFormTemplateSummaryViewModel(CrewFormTemplateSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewFormTemplateSummary.CftId"/>
        /// </summary>
        public string CftId
        {
            get { return Entity != null ? Entity.CftId : default(string); }
            set
            {
                // The compare is case-sensitive, so "a1" to "A1" counts as a change and marks the
                // row.
                if (Entity != null && !Equals(Entity.CftId, value))
                {
                    Entity.CftId = value;
                    RaisePropertyChanged(() => CftId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

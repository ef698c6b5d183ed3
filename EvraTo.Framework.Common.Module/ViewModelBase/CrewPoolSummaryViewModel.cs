/*
 * Wraps a CrewPoolSummary entity for view binding through a single string property, CrewPoolId.
 * That property reads from the entity and writes back to it, raising a change notification and
 * calling AddConditionalIsDirty only when the value actually changes.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew pool summary, as its views show and edit it.
    /// </summary>
    public class CrewPoolSummaryViewModel : BaseEntityWrapper<CrewPoolSummary>
    {
        #region Constructors

        public CrewPoolSummaryViewModel(CrewPoolSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPoolSummary.CrewPoolId"/>
        /// </summary>
        public string CrewPoolId
        {
            get { return Entity?.CrewPoolId; }
            set
            {
                // Setting the same value, or any value while Entity is null, does nothing: no
                // write, no notification and no dirty call.
                if (Entity != null && !Equals(Entity.CrewPoolId, value))
                {
                    Entity.CrewPoolId = value;
                    RaisePropertyChanged(() => CrewPoolId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

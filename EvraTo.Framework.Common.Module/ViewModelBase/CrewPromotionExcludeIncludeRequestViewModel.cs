/*
 * Wraps one CrewPromotionExcludeIncludeRequest entity so a view can bind to its CrewPromotionId.
 * The getter reads through to the entity. The setter acts only when an entity is present and the
 * value differs; it then writes the entity, raises a change notice and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew promotion exclude include request, as its views show and edit it.
    /// </summary>
    public class CrewPromotionExcludeIncludeRequestViewModel : BaseEntityWrapper<CrewPromotionExcludeIncludeRequest>
    {
        #region Constructors

        public CrewPromotionExcludeIncludeRequestViewModel(CrewPromotionExcludeIncludeRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity; if Entity stays null, CrewPromotionId reads as null and writes are
        /// ignored.
        /// </summary>
        public CrewPromotionExcludeIncludeRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPromotionExcludeIncludeRequest.CrewPromotionId"/>
        /// </summary>
        public string CrewPromotionId
        {
            get { return Entity != null ? Entity.CrewPromotionId : default(string); }
            set
            {
                // A value equal to the current one, including null over null, leaves the entity
                // untouched and raises nothing.
                if (Entity != null && !Equals(Entity.CrewPromotionId, value))
                {
                    Entity.CrewPromotionId = value;
                    RaisePropertyChanged(() => CrewPromotionId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

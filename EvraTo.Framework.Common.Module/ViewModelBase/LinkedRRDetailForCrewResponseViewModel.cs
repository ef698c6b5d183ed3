/*
 * Wraps a LinkedRRDetailForCrewResponse entity and exposes only its CrewId. CrewId reads as null
 * when no entity is wrapped. When the value differs, it is written straight through to the entity,
 * raises its change and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A linked rr detail for crew response, as its views show and edit it.
    /// </summary>
    public class LinkedRRDetailForCrewResponseViewModel : BaseEntityWrapper<LinkedRRDetailForCrewResponse>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, the context and both flags to the base, with a fixed false as the
        /// third argument.
        /// </summary>
        public LinkedRRDetailForCrewResponseViewModel(LinkedRRDetailForCrewResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity; the null checks in CrewId cover that case.
        /// </summary>
        public LinkedRRDetailForCrewResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedRRDetailForCrewResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                // A write made with no entity, or equal to the stored id (two nulls count as
                // equal), does nothing at all.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Wraps a CrewPromotionSearchResponse so one promotion search row can be bound in a view. Four
 * properties pass straight through to the entity. Each of their setters acts only when an entity
 * is present and the new value differs, then writes the entity, notifies and calls
 * AddConditionalIsDirty, in that order. SerialNumber lives in the view model itself and is not
 * part of the entity.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew promotion search response, as its views show and edit it.
    /// </summary>
    public class CrewPromotionSearchResponseViewModel : BaseEntityWrapper<CrewPromotionSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity; if Entity stays null, every pass-through property reads as null and
        /// its setter does nothing, while SerialNumber still works.
        /// </summary>
        public CrewPromotionSearchResponseViewModel()
        {
        }

        public CrewPromotionSearchResponseViewModel(CrewPromotionSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPromotionSearchResponse.PromotionDetailId"/>
        /// </summary>
        public string PromotionDetailId
        {
            get { return Entity?.PromotionDetailId; }
            set
            {
                // The entity is written before the notice is raised, so a listener that reads
                // PromotionDetailId back through the getter sees the new value.
                if (Entity != null && !Equals(Entity.PromotionDetailId, value))
                {
                    Entity.PromotionDetailId = value;
                    RaisePropertyChanged(() => PromotionDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionSearchResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionSearchResponse.IsCrewExcluded"/>
        /// </summary>
        public bool? IsCrewExcluded
        {
            get { return Entity != null ? Entity.IsCrewExcluded : default(bool?); }
            set
            {
                // Equals on bool? treats null as a value of its own: going from null to false
                // counts as a change, while null to null does not.
                if (Entity != null && !Equals(Entity.IsCrewExcluded, value))
                {
                    Entity.IsCrewExcluded = value;
                    RaisePropertyChanged(() => IsCrewExcluded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionSearchResponse.PromotionRankName"/>
        /// </summary>
        public string PromotionRankName
        {
            get { return Entity != null ? Entity.PromotionRankName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PromotionRankName, value))
                {
                    Entity.PromotionRankName = value;
                    RaisePropertyChanged(() => PromotionRankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held here and not on the entity, so numbering rows does not alter the record; its setter
        /// does not call AddConditionalIsDirty.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// The row's number in the promotion list.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }
        #endregion
    }
}

/*
 * Exposes a batch event detail's three text identifiers and two nullable totals for binding, each
 * a pass-through to the matching field of the wrapped entity. Reads fall back to null when no
 * entity is set. Writes are dropped when there is no entity or the value is unchanged. Otherwise a
 * write updates the entity, raises the property's change and calls AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification batch event detail, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationBatchEventDetailViewModel : BaseEntityWrapper<DigitalVerificationBatchEventDetail>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is fixed at false, and both trailing flags default to true.
        /// </summary>
        public DigitalVerificationBatchEventDetailViewModel(DigitalVerificationBatchEventDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// While Entity is null, every getter here returns null and every setter does nothing.
        /// </summary>
        public DigitalVerificationBatchEventDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationBatchEventDetail.posId"/>
        /// </summary>
        public string posId
        {
            get { return Entity != null ? Entity.posId : default(string); }
            set
            {
                // Equals on two strings compares them ordinally and case-sensitively, so changing
                // only the letter case still counts as a change and marks the wrapper.
                if (Entity != null && !Equals(Entity.posId, value))
                {
                    Entity.posId = value;
                    RaisePropertyChanged(() => posId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationBatchEventDetail.vesId"/>
        /// </summary>
        public string vesId
        {
            get { return Entity != null ? Entity.vesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesId, value))
                {
                    Entity.vesId = value;
                    RaisePropertyChanged(() => vesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationBatchEventDetail.voyId"/>
        /// </summary>
        public string voyId
        {
            get { return Entity != null ? Entity.voyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.voyId, value))
                {
                    Entity.voyId = value;
                    RaisePropertyChanged(() => voyId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// <see cref="DigitalVerificationBatchEventDetail.totalConsumption"/>
        /// </summary>
        public decimal? TotalConsumption
        {
            // This property is named in Pascal case but maps to the entity's lowercase
            // totalConsumption, so bindings and the raised change use the name TotalConsumption.
            get { return Entity != null ? Entity.totalConsumption : default(decimal?); }
            set
            {
                // Equals on boxed decimals treats null and null as equal. It also treats 1.0 and
                // 1.00 as equal, because decimal equality ignores scale, so such a write leaves
                // the entity holding its old value and raises nothing.
                if (Entity != null && !Equals(Entity.totalConsumption, value))
                {
                    Entity.totalConsumption = value;
                    RaisePropertyChanged(() => TotalConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationBatchEventDetail.totalDistance"/>
        /// </summary>
        public decimal? TotalDistance
        {
            // Uses the same mapping as TotalConsumption, here onto the entity's lowercase
            // totalDistance.
            get { return Entity != null ? Entity.totalDistance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.totalDistance, value))
                {
                    Entity.totalDistance = value;
                    RaisePropertyChanged(() => TotalDistance);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

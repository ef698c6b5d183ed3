/*
 * Wraps one SeaPassageCharterDetail so views can bind to its distance to go and to its departure
 * and current drafts (fore, mid, mean and aft), all as nullable floats. The class keeps no state
 * of its own. Every getter reads straight from the wrapped Entity, and every setter writes
 * straight back to it. Each setter takes the same three steps: write, raise the change notice,
 * then call AddConditionalIsDirty. It takes them only when an entity is present and the value
 * really differs. With no entity, getters give null and writes are dropped without a notice.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A sea passage charter detail, as its views show and edit it.
    /// </summary>
    public class SeaPassageCharterDetailViewModel : BaseEntityWrapper<SeaPassageCharterDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument. isStartMarkingDirty and
        /// showDeleteConfirmation go through unchanged, and both default to true.
        /// </summary>
        public SeaPassageCharterDetailViewModel(SeaPassageCharterDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SeaPassageCharterDetail.DistanceToGo"/>
        /// </summary>
        public float? DistanceToGo
        {
            // A null Entity yields null rather than an exception, so the property can be read
            // before an entity is assigned.
            get { return Entity != null ? Entity.DistanceToGo : default(float?); }
            set
            {
                // object.Equals on boxed nullable floats counts null as equal only to null, and
                // NaN as equal to NaN. So writing NaN over NaN, or null over null, changes nothing
                // and raises no notice.
                if (Entity != null && !Equals(Entity.DistanceToGo, value))
                {
                    // The entity is written before the notice, so any listener that reads
                    // DistanceToGo back in its handler already gets the new value.
                    Entity.DistanceToGo = value;
                    RaisePropertyChanged(() => DistanceToGo);
                    // Reached only after a real change, so a binding that resends the current
                    // value never gets here.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageCharterDetail.DepartureAftDraft"/>
        /// </summary>
        public float? DepartureAftDraft
        {
            get { return Entity != null ? Entity.DepartureAftDraft : default(float?); }
            set
            {
                // Single equality counts 0 and -0 as the same, so entering -0 over a stored 0
                // leaves the entity's 0 in place.
                if (Entity != null && !Equals(Entity.DepartureAftDraft, value))
                {
                    Entity.DepartureAftDraft = value;
                    RaisePropertyChanged(() => DepartureAftDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageCharterDetail.DepartureMeanDraft"/>
        /// </summary>
        public float? DepartureMeanDraft
        {
            get { return Entity != null ? Entity.DepartureMeanDraft : default(float?); }
            set
            {
                // A stored null and an entered 0 differ, so moving a draft from null to 0, or from
                // 0 back to null, each counts as a change.
                if (Entity != null && !Equals(Entity.DepartureMeanDraft, value))
                {
                    Entity.DepartureMeanDraft = value;
                    RaisePropertyChanged(() => DepartureMeanDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageCharterDetail.DepartureForeDraft"/>
        /// </summary>
        public float? DepartureForeDraft
        {
            get { return Entity != null ? Entity.DepartureForeDraft : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartureForeDraft, value))
                {
                    Entity.DepartureForeDraft = value;
                    RaisePropertyChanged(() => DepartureForeDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageCharterDetail.DepartureMidDraft"/>
        /// </summary>
        public float? DepartureMidDraft
        {
            get { return Entity != null ? Entity.DepartureMidDraft : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartureMidDraft, value))
                {
                    Entity.DepartureMidDraft = value;
                    RaisePropertyChanged(() => DepartureMidDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageCharterDetail.AftDraft"/>
        /// </summary>
        public float? AftDraft
        {
            get { return Entity != null ? Entity.AftDraft : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.AftDraft, value))
                {
                    Entity.AftDraft = value;
                    RaisePropertyChanged(() => AftDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageCharterDetail.MeanDraft"/>
        /// </summary>
        public float? MeanDraft
        {
            get { return Entity != null ? Entity.MeanDraft : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.MeanDraft, value))
                {
                    Entity.MeanDraft = value;
                    RaisePropertyChanged(() => MeanDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageCharterDetail.ForeDraft"/>
        /// </summary>
        public float? ForeDraft
        {
            get { return Entity != null ? Entity.ForeDraft : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.ForeDraft, value))
                {
                    Entity.ForeDraft = value;
                    RaisePropertyChanged(() => ForeDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageCharterDetail.MidDraft"/>
        /// </summary>
        public float? MidDraft
        {
            get { return Entity != null ? Entity.MidDraft : default(float?); }
            set
            {
                // As with the other drafts, a write while Entity is null is lost, with no notice
                // and no dirty call. Values set before the entity is assigned therefore do not
                // carry over.
                if (Entity != null && !Equals(Entity.MidDraft, value))
                {
                    Entity.MidDraft = value;
                    RaisePropertyChanged(() => MidDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

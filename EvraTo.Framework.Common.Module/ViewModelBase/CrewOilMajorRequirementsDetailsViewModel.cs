/*
 * Exposes a crew oil major requirements record to views. Five fields pass through to the wrapped
 * Entity, and four flags live only on this wrapper. A pass-through setter writes to the Entity,
 * notifies, and calls AddConditionalIsDirty. The flags go through the base Set helper instead and
 * never call AddConditionalIsDirty, so nothing here links a flag change to dirty marking. With no
 * Entity, every pass-through getter yields null and every such setter does nothing.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew oil major requirements details, as its views show and edit it.
    /// </summary>
    public class CrewOilMajorRequirementsDetailsViewModel : BaseEntityWrapper<CrewOilMajorRequirementsDetails>
    {
        #region Constructors

        /// <summary>
        /// Forwards isStartMarkingDirty and showDeleteConfirmation to the base, and fixes the
        /// new-item position (the third base argument) at false.
        /// </summary>
        public CrewOilMajorRequirementsDetailsViewModel(CrewOilMajorRequirementsDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No Entity is passed in, so the pass-through properties read as null and their setters
        /// return without effect.
        /// </summary>
        public CrewOilMajorRequirementsDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewOilMajorRequirementsDetails.OmrAllTanker"/>
        /// </summary>
        public decimal? OmrAllTanker
        {
            // A missing Entity gives default(decimal?), which is null, not zero.
            get { return Entity != null ? Entity.OmrAllTanker : default(decimal?); }
            set
            {
                // The static Equals compares boxed values, so setting 12.5 when the Entity already
                // holds 12.5 neither notifies nor reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.OmrAllTanker, value))
                {
                    Entity.OmrAllTanker = value;
                    // Notification is raised before AddConditionalIsDirty, so listeners already
                    // see the new value when dirty handling runs.
                    RaisePropertyChanged(() => OmrAllTanker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOilMajorRequirementsDetails.OmrName"/>
        /// </summary>
        public string OmrName
        {
            get { return Entity != null ? Entity.OmrName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OmrName, value))
                {
                    Entity.OmrName = value;
                    RaisePropertyChanged(() => OmrName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOilMajorRequirementsDetails.OmrOperator"/>
        /// </summary>
        public decimal? OmrOperator
        {
            get { return Entity != null ? Entity.OmrOperator : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OmrOperator, value))
                {
                    Entity.OmrOperator = value;
                    RaisePropertyChanged(() => OmrOperator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOilMajorRequirementsDetails.OmrRank"/>
        /// </summary>
        public decimal? OmrRank
        {
            // OmrRank, OmrOperator and OmrType follow the same read-through pattern, and writing
            // null onto a stored null is ignored.
            get { return Entity != null ? Entity.OmrRank : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OmrRank, value))
                {
                    Entity.OmrRank = value;
                    RaisePropertyChanged(() => OmrRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewOilMajorRequirementsDetails.OmrType"/>
        /// </summary>
        public decimal? OmrType
        {
            get { return Entity != null ? Entity.OmrType : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OmrType, value))
                {
                    Entity.OmrType = value;
                    RaisePropertyChanged(() => OmrType);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held on the wrapper, not the Entity, so this code never writes it into the wrapped
        /// record.
        /// </summary>
        private bool _isInRankRequirement;
        /// <summary>
        /// True when the crew member's in-rank experience meets the requirement.
        /// </summary>
        public bool IsInRankRequirement
        {
            get { return _isInRankRequirement; }
            // Set stores the value through the base helper; unlike the pass-through setters,
            // nothing here calls AddConditionalIsDirty.
            set { Set(() => IsInRankRequirement, ref _isInRankRequirement, value); }
        }
        private bool _isExpRequirement;

        /// <summary>
        /// The selected crew meet the operator (VMS) experience requirement.
        /// </summary>
        public bool IsExpRequirement
        {
            get { return _isExpRequirement; }
            set { Set(() => IsExpRequirement, ref _isExpRequirement, value); }
        }

        private bool _isTypeRequirement;

        /// <summary>
        /// The selected crew meet the vessel type experience requirement.
        /// </summary>
        public bool IsTypeRequirement
        {
            get { return _isTypeRequirement; }
            set { Set(() => IsTypeRequirement, ref _isTypeRequirement, value); }
        }

        /// <summary>
        /// Like the other three flags, this is false until a caller sets it.
        /// </summary>
        private bool _isInAllTanker;

        /// <summary>
        /// The selected crew meet the all-tanker experience requirement.
        /// </summary>
        public bool IsInAllTanker
        {
            get { return _isInAllTanker; }
            set { Set(() => IsInAllTanker, ref _isInAllTanker, value); }
        }
        #endregion
    }
}

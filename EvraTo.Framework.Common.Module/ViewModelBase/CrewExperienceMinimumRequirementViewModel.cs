/*
 * Wraps one crew experience minimum requirement so views can show and edit it. Every property
 * reads through to the wrapped entity and returns its type default when there is none. A setter
 * writes the entity only when there is one and the value differs, then raises the notice and calls
 * AddConditionalIsDirty. The two nullable minimums can hold "no minimum" as null, apart from 0.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew experience minimum requirement, as its views show and edit it.
    /// </summary>
    public class CrewExperienceMinimumRequirementViewModel : BaseEntityWrapper<CrewExperienceMinimumRequirement>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is fixed at false, as in the other entity-taking wrappers here.
        /// </summary>
        public CrewExperienceMinimumRequirementViewModel(CrewExperienceMinimumRequirement entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is passed to the base. If Entity stays null, getters return defaults and
        /// setters have no effect.
        /// </summary>
        public CrewExperienceMinimumRequirementViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewExperienceMinimumRequirement.OmmRankMinimum"/>
        /// </summary>
        public decimal? OmmRankMinimum
        {
            // Null means either no entity or no rank minimum set. 0 is a real minimum of zero.
            get { return Entity != null ? Entity.OmmRankMinimum : default(decimal?); }
            set
            {
                // Decimals are compared by value, so 12 and 12.0 are equal and raise nothing. Null
                // to 0 is a change.
                if (Entity != null && !Equals(Entity.OmmRankMinimum, value))
                {
                    Entity.OmmRankMinimum = value;
                    RaisePropertyChanged(() => OmmRankMinimum);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMinimumRequirement.OmmVMSMinimum"/>
        /// </summary>
        public decimal? OmmVMSMinimum
        {
            get { return Entity != null ? Entity.OmmVMSMinimum : default(decimal?); }
            set
            {
                // The VMS minimum is set apart from the rank minimum. Nothing here checks one
                // against the other.
                if (Entity != null && !Equals(Entity.OmmVMSMinimum, value))
                {
                    Entity.OmmVMSMinimum = value;
                    RaisePropertyChanged(() => OmmVMSMinimum);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMinimumRequirement.OmrName"/>
        /// </summary>
        public string OmrName
        {
            get { return Entity != null ? Entity.OmrName : default(string); }
            set
            {
                // Equal names are skipped by the case-sensitive string compare, so a change of
                // letter case alone still marks the row.
                if (Entity != null && !Equals(Entity.OmrName, value))
                {
                    Entity.OmrName = value;
                    RaisePropertyChanged(() => OmrName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMinimumRequirement.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMinimumRequirement.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                // RankShortCode and RnkId are independent. Changing one does not update the other
                // or RankDescription.
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceMinimumRequirement.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity != null ? Entity.RnkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

/*
 * Wraps one crew experience response so views can show and edit it. Its four properties read from
 * the wrapped entity, with type defaults when there is none, and each write runs only when an
 * entity is present and the value differs. After a write it raises that property's notice and
 * calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew experience response, as its views show and edit it.
    /// </summary>
    public class CrewExperienceResponseViewModel : BaseEntityWrapper<CrewExperienceResponse>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is fixed at false here.
        /// </summary>
        public CrewExperienceResponseViewModel(CrewExperienceResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CrewExperienceResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewExperienceResponse.ExperienceType"/>
        /// </summary>
        public string ExperienceType
        {
            // With no entity the type, subtype and range all read as null.
            get { return Entity != null ? Entity.ExperienceType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExperienceType, value))
                {
                    Entity.ExperienceType = value;
                    RaisePropertyChanged(() => ExperienceType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceResponse.ExperienceSubType"/>
        /// </summary>
        public string ExperienceSubType
        {
            get { return Entity != null ? Entity.ExperienceSubType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExperienceSubType, value))
                {
                    Entity.ExperienceSubType = value;
                    RaisePropertyChanged(() => ExperienceSubType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceResponse.ExperienceRange"/>
        /// </summary>
        public string ExperienceRange
        {
            // The range is kept as text and is not parsed or checked against ExperienceMonths.
            get { return Entity != null ? Entity.ExperienceRange : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExperienceRange, value))
                {
                    Entity.ExperienceRange = value;
                    RaisePropertyChanged(() => ExperienceRange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewExperienceResponse.ExperienceMonths"/>
        /// </summary>
        public int ExperienceMonths
        {
            // This is a plain int, so both a missing entity and a real zero read as 0.
            get { return Entity != null ? Entity.ExperienceMonths : default(int); }
            set
            {
                // 0 over 0 raises nothing. 0 to 6 writes, notifies and runs the dirty step.
                if (Entity != null && !Equals(Entity.ExperienceMonths, value))
                {
                    Entity.ExperienceMonths = value;
                    RaisePropertyChanged(() => ExperienceMonths);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

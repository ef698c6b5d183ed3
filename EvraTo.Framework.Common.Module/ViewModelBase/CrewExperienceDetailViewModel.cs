/*
 * Wraps one crew experience detail so views can read and edit its month count. The property reads
 * from and writes to the wrapped entity, then raises a change notice and calls
 * AddConditionalIsDirty, and it does so only while an entity is present.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's experience record.
    /// </summary>
    public class CrewExperienceDetailViewModel : BaseEntityWrapper<CrewExperienceDetail>
    {
        #region Constructors

        public CrewExperienceDetailViewModel(CrewExperienceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewExperienceDetail.ExperienceInMonths"/>
        /// </summary>
        public int? ExperienceInMonths
        {
            // With no entity this reads as null, not 0, so a view shows an empty value.
            get { return Entity != null ? Entity.ExperienceInMonths : default(int?); }
            set
            {
                // This is a boxed nullable comparison. Null to null is no change, so nothing is
                // raised, but 0 to null is a change and runs all three steps below.
                if (Entity != null && !Equals(Entity.ExperienceInMonths, value))
                {
                    Entity.ExperienceInMonths = value;
                    // The notice comes after the write, so listeners that read ExperienceInMonths
                    // get the new value.
                    RaisePropertyChanged(() => ExperienceInMonths);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

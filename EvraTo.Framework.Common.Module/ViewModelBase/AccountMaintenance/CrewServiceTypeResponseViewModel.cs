/*
 * Wraps a CrewServiceTypeResponse for binding its id, its description and two flags, IsActive and
 * IsHOB. With no entity, reads fall back to the type's default. Writes go to the entity only on a
 * real change and are then announced and passed to AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// A crew service type response, as its views show and edit it.
    /// </summary>
    public class CrewServiceTypeResponseViewModel : BaseEntityWrapper<CrewServiceTypeResponse>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, so callers must supply the entity.
        /// </summary>
        public CrewServiceTypeResponseViewModel(CrewServiceTypeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewServiceTypeResponse.FcsDescription"/>
        /// </summary>
        public string FcsDescription
        {
            get { return Entity != null ? Entity.FcsDescription : default(string); }
            set
            {
                // Comparison is case-sensitive, so "a" written over "A" counts as an edit.
                if (Entity != null && !Equals(Entity.FcsDescription, value))
                {
                    Entity.FcsDescription = value;
                    RaisePropertyChanged(() => FcsDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceTypeResponse.FcsId"/>
        /// </summary>
        public string FcsId
        {
            get { return Entity != null ? Entity.FcsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FcsId, value))
                {
                    Entity.FcsId = value;
                    RaisePropertyChanged(() => FcsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceTypeResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // A missing entity reads as false, the same as an inactive one, so the getter alone
            // cannot tell them apart.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Boxed bools compare by value, so setting true on an already-true IsActive does
                // nothing.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceTypeResponse.IsHOB"/>
        /// </summary>
        public bool IsHOB
        {
            // Same false fallback as IsActive when Entity is null.
            get { return Entity != null ? Entity.IsHOB : default(bool); }
            set
            {
                // Toggling IsHOB changes only IsHOB; IsActive is neither read nor raised here.
                if (Entity != null && !Equals(Entity.IsHOB, value))
                {
                    Entity.IsHOB = value;
                    RaisePropertyChanged(() => IsHOB);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

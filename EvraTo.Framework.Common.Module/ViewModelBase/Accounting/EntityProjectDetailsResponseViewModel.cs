/*
 * Lets views read and edit an EntityProjectDetailsResponse: each property reads one entity field,
 * returning null or false when there is no entity, and on a real change writes the field back,
 * raises the change for that property and calls AddConditionalIsDirty. No property depends on
 * another, so the fields can be set in any order.
 */
using System;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// An entity project details response, as its views show and edit it.
    /// </summary>
    public class EntityProjectDetailsResponseViewModel : BaseEntityWrapper<EntityProjectDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed in, so while Entity stays null every property reads its default and
        /// every assignment is dropped.
        /// </summary>
        public EntityProjectDetailsResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing response, passing false for the flag that the base constructor takes
        /// before isStartMarkingDirty.
        /// </summary>
        public EntityProjectDetailsResponseViewModel(EntityProjectDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityProjectDetailsResponse.ProjectDesc"/>
        /// </summary>
        public string ProjectDesc
        {
            get { return Entity?.ProjectDesc; }
            set
            {
                // An equal description, null against null included, skips the write, the
                // notification and the dirty call, so rebinding the same text does not mark the
                // record.
                if (Entity != null && !Equals(Entity.ProjectDesc, value))
                {
                    Entity.ProjectDesc = value;
                    RaisePropertyChanged(() => ProjectDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityProjectDetailsResponse.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity?.ProjectId; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityProjectDetailsResponse.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                // Nullable dates compare by value, so clearing a date that is already null does
                // nothing, while clearing a set date counts as a change.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityProjectDetailsResponse.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity?.EndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityProjectDetailsResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // Non-nullable, so a missing entity reads as false rather than null.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Equals compares the boxed bools by value; only a real flip writes and marks the
                // entity.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityProjectDetailsResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                // Same change check as the other setters; an unchanged status id is neither
                // written nor notified.
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}

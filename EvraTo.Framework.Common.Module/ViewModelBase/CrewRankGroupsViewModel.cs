/*
 * Wraps a CrewRankGroups entity for binding, exposing its two flags, description, id and list of
 * rank summaries. Two constructors feed the base. One wraps an existing entity and passes false as
 * the third base argument; the other creates a fresh CrewRankGroups, passes true and forces delete
 * confirmation on. Every property setter keeps one order: check that an entity is present and the
 * value differs, write the entity, raise the change notice, then call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew rank groups, as its views show and edit it.
    /// </summary>
    public class CrewRankGroupsViewModel : BaseEntityWrapper<CrewRankGroups>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity the caller already holds; isStartMarkingDirty and showDeleteConfirmation
        /// are handed to the base unchanged.
        /// </summary>
        public CrewRankGroupsViewModel(CrewRankGroups entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew rank groups; the caller fills it in.
        /// </summary>
        public CrewRankGroupsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewRankGroups(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Supplies no entity; if Entity stays null, the bool properties read false, the others
        /// read null, and all writes are ignored.
        /// </summary>
        public CrewRankGroupsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewRankGroups.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // With no entity this reads false, which a view cannot tell apart from an inactive
            // group.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRankGroups.IsSystemGroup"/>
        /// </summary>
        public bool IsSystemGroup
        {
            get { return Entity != null ? Entity.IsSystemGroup : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSystemGroup, value))
                {
                    Entity.IsSystemGroup = value;
                    RaisePropertyChanged(() => IsSystemGroup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRankGroups.RankGroupDescription"/>
        /// </summary>
        public string RankGroupDescription
        {
            get { return Entity != null ? Entity.RankGroupDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankGroupDescription, value))
                {
                    Entity.RankGroupDescription = value;
                    RaisePropertyChanged(() => RankGroupDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRankGroups.RankGroupId"/>
        /// </summary>
        public string RankGroupId
        {
            get { return Entity != null ? Entity.RankGroupId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankGroupId, value))
                {
                    Entity.RankGroupId = value;
                    RaisePropertyChanged(() => RankGroupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRankGroups.RankIdList"/>
        /// </summary>
        public List<CrewRankSummary> RankIdList
        {
            get { return Entity != null ? Entity.RankIdList : default(List<CrewRankSummary>); }
            set
            {
                // List<T> does not override Equals, so this compares references. Assigning another
                // list with the same ranks still counts as a change. Adding to or removing from
                // the current list in place raises no notice and calls nothing here.
                if (Entity != null && !Equals(Entity.RankIdList, value))
                {
                    Entity.RankIdList = value;
                    RaisePropertyChanged(() => RankIdList);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

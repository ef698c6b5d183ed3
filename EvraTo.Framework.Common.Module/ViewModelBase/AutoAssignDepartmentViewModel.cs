/*
 * Wraps an AutoAssignDepartment row for an editable list. Area, group, defect type and the other
 * entity fields pass through to the entity with the same pattern: write only on a change, raise
 * change, then call AddConditionalIsDirty. Beside the entity the wrapper keeps view-only state:
 * the edit-mode flag and the list of group lookups offered for the row. The AreaIdChanged event is
 * built on the wrapper's own PropertyChanged; its add accessor hooks a private filter that
 * forwards only AreaId changes, so a subscriber can reload GroupTypesList when the area is picked.
 * CheckForDuplicateCombination is a delegate assigned from outside that receives the row itself.
 */
using System;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An auto assign department, as its views show and edit it.
    /// </summary>
    public class AutoAssignDepartmentViewModel : BaseEntityWrapper<AutoAssignDepartment>
    {
        #region Constructors

        /// <summary>
        /// Calls the base's parameterless constructor. While Entity is null, every getter here
        /// returns its default and every entity setter does nothing.
        /// </summary>
        public AutoAssignDepartmentViewModel()
        {
        }

        public AutoAssignDepartmentViewModel(AutoAssignDepartment entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AutoAssignDepartmentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AutoAssignDepartment(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AutoAssignDepartment.AreaId"/>
        /// </summary>
        public string AreaId
        {
            get { return Entity?.AreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.AreaId, value))
                {
                    Entity.AreaId = value;
                    RaisePropertyChanged(() => AreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AutoAssignDepartment.GroupId"/>
        /// </summary>
        public string GroupId
        {
            get { return Entity?.GroupId; }
            set
            {
                if (Entity != null && !Equals(Entity.GroupId, value))
                {
                    Entity.GroupId = value;
                    RaisePropertyChanged(() => GroupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AutoAssignDepartment.UpdatedOn"/>
        /// </summary>
        public DateTime UpdatedOn
        {
            get { return Entity != null ? Entity.UpdatedOn : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, not Kind. A value with the same ticks but
                // a different Kind is treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AutoAssignDepartment.GroupName"/>
        /// </summary>
        public string GroupName
        {
            get { return Entity?.GroupName; }
            set
            {
                if (Entity != null && !Equals(Entity.GroupName, value))
                {
                    Entity.GroupName = value;
                    RaisePropertyChanged(() => GroupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AutoAssignDepartment.DefectTypeId"/>
        /// </summary>
        public string DefectTypeId
        {
            get { return Entity?.DefectTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.DefectTypeId, value))
                {
                    Entity.DefectTypeId = value;
                    RaisePropertyChanged(() => DefectTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AutoAssignDepartment.HaoId"/>
        /// </summary>
        public string HaoId
        {
            get { return Entity != null ? Entity.HaoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.HaoId, value))
                {
                    Entity.HaoId = value;
                    RaisePropertyChanged(() => HaoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AutoAssignDepartment.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Flipping IsDeleted only edits the flag on the entity and calls
                // AddConditionalIsDirty; nothing in this class removes the row.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held by the wrapper, not the entity, so toggling edit mode goes through Set and never
        /// calls AddConditionalIsDirty.
        /// </summary>
        private bool _isInEditMode;
        /// <summary>
        /// True while the row is edited.
        /// </summary>
        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set { Set(() => IsInEditMode, ref _isInEditMode, value); }
        }
        #endregion

        /// <summary>
        /// List&lt;T&gt; sends no change notices of its own, so only assigning a new list is
        /// announced. Adding to or clearing the current list is not.
        /// </summary>
        private System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _groupTypesList;
        /// <summary>
        /// The groups of the row's area, offered for <see cref="GroupId"/>.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> GroupTypesList
        {
            get { return _groupTypesList; }
            set { Set(() => GroupTypesList, ref _groupTypesList, value); }
        }

        /// <summary>
        /// Asks the list whether another row has the same area, group and defect type (true: a duplicate).
        /// </summary>
        public Func<AutoAssignDepartmentViewModel, bool> CheckForDuplicateCombination;

        /// <summary>
        /// Holds the subscribers of AreaIdChanged, kept apart from PropertyChanged, which carries
        /// the trigger.
        /// </summary>
        private EventHandler _areaIdChanged;
        /// <summary>
        /// Raised after <see cref="AreaId"/> changes, so the list can load the area's groups.
        /// </summary>
        public event EventHandler AreaIdChanged
        {
            add
            {
                // Removing before adding keeps RaiseAreaIdChanged attached to PropertyChanged
                // exactly once, however many handlers subscribe. Without it, three subscriptions
                // would hook the filter three times and every handler would run three times per
                // area change.
                PropertyChanged -= RaiseAreaIdChanged;
                PropertyChanged += RaiseAreaIdChanged;
                _areaIdChanged += value;
            }
            // Removing a handler leaves RaiseAreaIdChanged on PropertyChanged. Once no handlers
            // remain, _areaIdChanged is null and the filter's null-conditional call does nothing.
            remove { _areaIdChanged -= value; }
        }

        private void RaiseAreaIdChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Filters by property name, so changes to GroupId, GroupName or any other property
            // never fire AreaIdChanged. Handlers receive this wrapper and empty args, not the new
            // area value.
            if (e.PropertyName == nameof(AreaId))
            {
                _areaIdChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.PlannedMaintenance
{
    /// <summary>
    /// A schedule task detail for pushing updates to vessel res, as its views show and edit it.
    /// </summary>
    public class ScheduleTaskDetailForPushingUpdatesToVesselResViewModel : BaseEntityWrapper<ScheduleTaskDetailForPushingUpdatesToVesselRes>
    {
        #region Constructors

        public ScheduleTaskDetailForPushingUpdatesToVesselResViewModel(ScheduleTaskDetailForPushingUpdatesToVesselRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        #region Properties - Push updates

        /// <summary>
        /// Called after each change of the row's tick (not for <see cref="SetIsSelected"/>).
        /// </summary>
        public Action OnSelected
        {
            get { return _onSelected; }
            set
            {
                _onSelected = value;
                if (!_isSelectionHooked)
                {
                    _isSelectionHooked = true;
                    PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == nameof(IsSelected) && !_isSettingSelection)
                        {
                            _onSelected?.Invoke();
                        }
                    };
                }
            }
        }

        private Action _onSelected;
        private bool _isSelectionHooked;

        /// <summary>
        /// The task's calendar interval; null when the task has none.
        /// </summary>
        public TaskIntervalValue Calendar => Entity?.TaskIntervalValues?.Find(x => x.IsCalenderBased && !x.IsDeleted);

        /// <summary>
        /// True when the task is scheduled on a calendar range.
        /// </summary>
        public bool IsCalendarRange => Entity != null && Entity.JobIntervalTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.ScheduleJobIntervalType.CalendarRange);

        /// <summary>
        /// True when the task is scheduled on a running hours range.
        /// </summary>
        public bool IsRunningHoursRange => Entity != null && Entity.JobIntervalTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.ScheduleJobIntervalType.RunningHoursRange);

        /// <summary>
        /// <see cref="ScheduleTaskDetailForPushingUpdatesToVesselRes.IsRunningHoursCounter"/>
        /// </summary>
        public bool IsRunningHoursVisible => Entity != null && Entity.IsRunningHoursCounter;

        /// <summary>
        /// <see cref="ScheduleTaskDetailForPushingUpdatesToVesselRes.IsRevolutionCounter"/>
        /// </summary>
        public bool IsRevolutionVisible => Entity != null && Entity.IsRevolutionCounter;

        /// <summary>
        /// <see cref="ScheduleTaskDetailForPushingUpdatesToVesselRes.IsEventCounter"/>
        /// </summary>
        public bool IsEventsVisible => Entity != null && Entity.IsEventCounter;

        /// <summary>
        /// Ticks or unticks the row without calling <see cref="OnSelected"/>.
        /// </summary>
        public void SetIsSelected(bool isSelected)
        {
            _isSettingSelection = true;
            IsSelected = isSelected;
            _isSettingSelection = false;
        }

        private bool _isSettingSelection;

        #endregion
    }
}

/*
 * Wraps a crew Gantt search request for binding. Dates, flags and ids read and write through to
 * the wrapped entity, while zoom limits, visible days, the tick provider, rank groups, the
 * display-by type and the berth flag live only in this wrapper. Entity-backed setters call
 * AddConditionalIsDirty when the value differs and raise PropertyChanged whenever an entity
 * exists. Changing SelectedDisplayByType raises DisplayByChanged. Cleanup detaches those
 * subscribers and empties the rank group list before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using Telerik.Windows.Controls.ScheduleView;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper.Generated
{
    public class CrewGanttViewSearchRequestViewModel : BaseEntityWrapper<EvraTo.Framework.Common.Model.Crew.CrewGanttViewSearchRequest>
    {
        #region PrivateFields

        /// <summary>
        /// These fields are wrapper-only and are never copied into the entity. Their setters use
        /// Set, which notifies only on an actual change and never calls AddConditionalIsDirty.
        /// </summary>
        private int _scheduleViewZoomValue;
        private int _scheduleViewMaxZoomValue;
        private int _scheduleViewMinZoomValue;
        private int _largeChangeZoomValue;
        private int _smallChangeZoomValue;
        private int _scheduleViewVisibleDays;
        private ITickProvider _tickProvider;
        private List<string> _selectedRankGroups;
        private object _selectedDisplayByType;
        private bool _isShowBerthTypeSelected;

        #endregion PrivateFields
       
        #region Event

        /// <summary>
        /// Raised by the SelectedDisplayByType setter after a real change; Cleanup removes every
        /// handler.
        /// </summary>
        public event EventHandler DisplayByChanged;

        #endregion

        #region ViewModel View Properties

        /// <summary>
        /// Holds selected ScheduleView`s Zoom
        /// </summary>
        public int ScheduleViewZoomValue
        {
            // No clamping to ScheduleViewMinZoomValue or ScheduleViewMaxZoomValue happens here;
            // any int is stored as given.
            get { return _scheduleViewZoomValue; }
            set { Set(() => ScheduleViewZoomValue, ref _scheduleViewZoomValue, value); }
        }

        /// <summary>
        /// Holds maximum ScheduleView`s Zoom value
        /// </summary>
        public int ScheduleViewMaxZoomValue
        {
            // Minimum and maximum zoom are plain stored values; nothing here checks that the
            // minimum stays below the maximum.
            get { return _scheduleViewMaxZoomValue; }
            set { Set(() => ScheduleViewMaxZoomValue, ref _scheduleViewMaxZoomValue, value); }
        }

        /// <summary>
        /// Holds minimum ScheduleView`s Zoom value
        /// </summary>
        public int ScheduleViewMinZoomValue
        {
            get { return _scheduleViewMinZoomValue; }
            set { Set(() => ScheduleViewMinZoomValue, ref _scheduleViewMinZoomValue, value); }
        }

        /// <summary>
        /// Holds LargeChange ScheduleView`s Zoom value
        /// </summary>
        public int LargeChangeZoomValue
        {
            // The large and small change steps are stored independently of the zoom range and of
            // each other.
            get { return _largeChangeZoomValue; }
            set { Set(() => LargeChangeZoomValue, ref _largeChangeZoomValue, value); }
        }

        /// <summary>
        /// Holds SmallChange ScheduleView`s Zoom value
        /// </summary>
        public int SmallChangeZoomValue
        {
            get { return _smallChangeZoomValue; }
            set { Set(() => SmallChangeZoomValue, ref _smallChangeZoomValue, value); }
        }

        /// <summary>
        /// Holds visible days for the ScheduleView
        /// </summary>
        public int ScheduleViewVisibleDays
        {
            // Visible days is not derived from FromDate or ToDate; it changes only when it is set.
            get { return _scheduleViewVisibleDays; }
            set { Set(() => ScheduleViewVisibleDays, ref _scheduleViewVisibleDays, value); }
        }

        /// <summary>
        /// It provides ticks based on the scheduleview zoom value.
        /// </summary>
        public ITickProvider TickProvider
        {
            // The provider is stored as given; this class does not rebuild it when the zoom value
            // changes.
            get { return _tickProvider; }
            set { Set(() => TickProvider, ref _tickProvider, value); }
        }

        /// <summary>
        /// Holds selected rank groups
        /// </summary>
        public List<string> SelectedRankGroups
        {
            // The list is held by reference. Assigning a different list notifies bindings, but
            // adding to or removing from the same list does not.
            get { return _selectedRankGroups; }
            set { Set(() => SelectedRankGroups, ref _selectedRankGroups, value); }
        }

        /// <summary>
        /// Holds the selected Display By Type
        /// </summary>
        public object SelectedDisplayByType
        {
            get { return _selectedDisplayByType; }
            set
            {
                // Set returns true only when the new value differs, so assigning the current
                // display type again raises no DisplayByChanged. The null check skips the call
                // when nobody is subscribed.
                if (Set(() => SelectedDisplayByType, ref _selectedDisplayByType, value))
                {
                    if (DisplayByChanged != null)
                        DisplayByChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Holds IsShowBerth flag for the ScheduleView
        /// </summary>
        public bool IsShowBerthTypeSelected
        {
            get { return _isShowBerthTypeSelected; }
            // This wrapper-only flag is separate from the entity's IsViewByBerth; setting one does
            // not change the other.
            set { Set(() => IsShowBerthTypeSelected, ref _isShowBerthTypeSelected, value); }
        }
        #endregion ViewModel View Properties

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="context"></param>
        public CrewGanttViewSearchRequestViewModel(EvraTo.Framework.Common.Model.Crew.CrewGanttViewSearchRequest entity, INavigationContext context)
            :
                this(entity, context, true)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>        
        /// <param name="entity"></param>
        /// <param name="context"></param>
        /// <param name="isStartMarkingDirty"></param>
        public CrewGanttViewSearchRequestViewModel(EvraTo.Framework.Common.Model.Crew.CrewGanttViewSearchRequest entity, INavigationContext context, bool isStartMarkingDirty)
            :
                base(entity, context, false, isStartMarkingDirty,true)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public CrewGanttViewSearchRequestViewModel(INavigationContext context)
            :
                this(context, true)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="isStartMarkingDirty"></param>
        public CrewGanttViewSearchRequestViewModel(INavigationContext context, bool isStartMarkingDirty)
            :
                base(new EvraTo.Framework.Common.Model.Crew.CrewGanttViewSearchRequest(), context, true, isStartMarkingDirty,true)
        {
        }

        /// <summary>
        /// Unlike the other constructors, this one passes no entity or flags to the base. The
        /// others give the base either the caller's entity with false or a new
        /// CrewGanttViewSearchRequest with true as its third argument, and they default
        /// isStartMarkingDirty to true.
        /// </summary>
        public CrewGanttViewSearchRequestViewModel() { }

        #endregion Constructor

        /// <summary>
        /// Clean up
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are removed one by one and the field is then set to null, so this wrapper
            // no longer holds delegates that reference its subscribers.
            if (DisplayByChanged != null)
            {
                foreach (var d in DisplayByChanged.GetInvocationList())
                    DisplayByChanged -= (EventHandler)d;
                DisplayByChanged = null;
            }
            if (_selectedRankGroups != null)
            {
                // Clear empties the list object itself, which also affects any other holder of the
                // same reference.
                _selectedRankGroups.Clear();
                _selectedRankGroups = null;
            }
            // This runs after DisplayByChanged has been cleared, so resetting the display type
            // notifies bound views but reaches no DisplayByChanged subscriber.
            SelectedDisplayByType = null;
            // The base cleanup runs last, after this wrapper has released its own handlers and
            // list.
            base.Cleanup();
        }

        #region Code not to be replaced

        #region Public Properties
        public System.Nullable<System.DateTime> FromDate
        {
            get
            {
                // Without an entity the getter yields null, and the setter below ignores the value
                // completely.
                return base.Entity != null ? base.Entity.FromDate : (System.Nullable<System.DateTime>)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    // object.Equals compares the boxed nullables, so null against null counts as
                    // equal. For example, setting the same date twice marks the wrapper dirty
                    // once, even though PropertyChanged is raised both times.
                    if (!object.Equals(base.Entity.FromDate, value))
                    {
                        base.Entity.FromDate = value;
                        base.AddConditionalIsDirty();
                    }
                    // PropertyChanged fires even when the value is unchanged, but only while an
                    // entity exists; every entity-backed property below follows the same pattern.
                    this.RaisePropertyChanged(() => this.FromDate);
                }
            }
        }
        public System.Nullable<System.DateTime> ToDate
        {
            get
            {
                // This is the same pass-through as FromDate; no check here keeps ToDate after
                // FromDate.
                return base.Entity != null ? base.Entity.ToDate : (System.Nullable<System.DateTime>)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.ToDate, value))
                    {
                        base.Entity.ToDate = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ToDate);
                }
            }
        }
        public System.Nullable<bool> IsHistorical
        {
            get
            {
                // Unlike the other flags, a missing entity reads as false rather than null.
                return base.Entity != null ? base.Entity.IsHistorical : (System.Nullable<bool>)false;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsHistorical, value))
                    {
                        base.Entity.IsHistorical = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.IsHistorical);
                }
            }
        }
        public System.Nullable<bool> IsOnShore
        {
            get
            {
                return base.Entity != null ? base.Entity.IsOnShore : (System.Nullable<bool>)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsOnShore, value))
                    {
                        // Each differing value, null included, is written to base.Entity
                        // immediately; this wrapper keeps no staged copy.
                        base.Entity.IsOnShore = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.IsOnShore);
                }
            }
        }
        public System.Nullable<bool> IsShowSlots
        {
            get
            {
                return base.Entity != null ? base.Entity.IsShowSlots : (System.Nullable<bool>)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsShowSlots, value))
                    {
                        base.Entity.IsShowSlots = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.IsShowSlots);
                }
            }
        }
        public System.Nullable<bool> IsShowOptimised
        {
            get
            {
                return base.Entity != null ? base.Entity.IsShowOptimised : (System.Nullable<bool>)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsShowOptimised, value))
                    {
                        base.Entity.IsShowOptimised = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.IsShowOptimised);
                }
            }
        }
        public System.Nullable<bool> IsViewByBerth
        {
            get
            {
                return base.Entity != null ? base.Entity.IsViewByBerth : (System.Nullable<bool>)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsViewByBerth, value))
                    {
                        base.Entity.IsViewByBerth = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.IsViewByBerth);
                }
            }
        }
        public System.Nullable<bool> IsShowSafeManning
        {
            get
            {
                return base.Entity != null ? base.Entity.IsShowSafeManning : (System.Nullable<bool>)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.IsShowSafeManning, value))
                    {
                        base.Entity.IsShowSafeManning = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.IsShowSafeManning);
                }
            }
        }
        public string CrewRankGroupId
        {
            get
            {
                // This is a single rank group id in the entity, separate from the wrapper-only
                // SelectedRankGroups list; the two are not kept in step here.
                return base.Entity != null ? base.Entity.CrewRankGroupId : (string)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    // object.Equals on strings compares by value, so an equal string with a
                    // different reference does not mark the wrapper dirty, while an empty string
                    // in place of null does.
                    if (!object.Equals(base.Entity.CrewRankGroupId, value))
                    {
                        base.Entity.CrewRankGroupId = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewRankGroupId);
                }
            }
        }
        public string SingleRefershSvlId
        {
            get
            {
                // SingleRefershSvlId and SingleRefershSetId follow the same read-through and dirty
                // rules as the other entity properties and are not tied to each other here.
                return base.Entity != null ? base.Entity.SingleRefershSvlId : (string)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.SingleRefershSvlId, value))
                    {
                        base.Entity.SingleRefershSvlId = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.SingleRefershSvlId);
                }
            }
        }
        public string SingleRefershSetId
        {
            get
            {
                return base.Entity != null ? base.Entity.SingleRefershSetId : (string)null;
            }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.SingleRefershSetId, value))
                    {
                        base.Entity.SingleRefershSetId = value;
                        base.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.SingleRefershSetId);
                }
            }
        }
        #endregion Public Properties
        #endregion Code not to be replaced
    }
}

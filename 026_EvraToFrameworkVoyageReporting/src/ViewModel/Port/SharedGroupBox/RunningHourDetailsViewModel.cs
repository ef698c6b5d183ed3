/*
 * Holds the engine running-hour rows shown for a port event and moves them between entities and
 * row view models. SetChildOject rebuilds the rows from a list of PortEngineRunningHours and
 * subscribes to each row's changes. Any row change is re-raised as a change of every property, so
 * bindings on this view model refresh. SetRunningHoursForSave writes the rows' entities back into
 * a PortEventDetails. Cleanup releases the collection and sets it to null, after which both
 * methods do nothing. The date and note properties are bindable values that nothing in this class
 * reads.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox
{
    public class RunningHourDetailsViewModel : BaseViewModel
    {
        #region ViewModelProperties

        private bool _canEditView;
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        private PortRunningHourCollectionViewModel _runningHoursList;
        public PortRunningHourCollectionViewModel RunningHoursList
        {
            get { return _runningHoursList; }
            set { Set(() => RunningHoursList, ref _runningHoursList, value); }
        }

        private bool _canShowNote;
        public bool CanShowNote
        {
            get { return _canShowNote; }
            set { Set(() => CanShowNote, ref _canShowNote, value); }
        }

        private bool _canShowRunningHrsNote;
        public bool CanShowRunningHrsNote
        {
            get { return _canShowRunningHrsNote; }
            set { Set(() => CanShowRunningHrsNote, ref _canShowRunningHrsNote, value); }
        }
        private DateTime _previousEventDate;
        public DateTime PreviousEventDate
        {
            get { return _previousEventDate; }
            set { Set(() => PreviousEventDate, ref _previousEventDate, value); }
        }
        private DateTime? _previousRobEventDate;
        public DateTime? PreviousRobEventDate
        {
            get { return _previousRobEventDate; }
            set { Set(() => PreviousRobEventDate, ref _previousRobEventDate, value); }
        }
        private DateTime? _currentEventDate;
        public DateTime? CurrentEventDate
        {
            get { return _currentEventDate; }
            set { Set(() => CurrentEventDate, ref _currentEventDate, value); }
        }
        #endregion

        #region Constructor

        public RunningHourDetailsViewModel(INavigationContext context, bool canEditView = true)
            : base(context)
        {
            this.CanEditView = canEditView;
            // The collection is created once here and later only refilled, so it stays non-null
            // until Cleanup runs.
            RunningHoursList = new PortRunningHourCollectionViewModel(NavigationContext);
        }
        /// <summary>
        /// Design time constructor
        /// </summary>
        public RunningHourDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample state is built only inside the designer; otherwise RunningHoursList stays
            // null, so SetChildOject and SetRunningHoursForSave skip their work.
            if (this.IsInDesignMode)
            {
                this.CanEditView = true;
                RunningHoursList = new PortRunningHourCollectionViewModel();
            }
        }
        #endregion

        #region MemberFunction

        /// <summary>
        /// Replaces the shown engine rows with one view model per entry. A null or empty list
        /// clears the current rows, so an event with no hours shows no rows.
        /// </summary>
        public void SetChildOject(List<PortEngineRunningHours> runningHourList)
        {
            if (RunningHoursList != null)
            {
                // Old rows go through CleanupItems before Clear removes them from the collection.
                RunningHoursList.CleanupItems();
                RunningHoursList.Clear();
                if (runningHourList == null || !runningHourList.Any())
                {
                    return;
                }
                // Builds one row view model per entity, in list order, all sharing this view
                // model's NavigationContext.
                RunningHoursList.AddRange(runningHourList.Select(obj => new PortEngineRunningHoursViewModel(obj, NavigationContext)));
                // ToList takes a snapshot to iterate; every row now forwards its changes through
                // OnPropertyChanged.
                RunningHoursList.ToList().ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
            }
        }

        public void SetRunningHoursForSave(PortEventDetails portEventDetails)
        {
            // A null or empty collection leaves EngineRunningHours untouched, so the hours already
            // on portEventDetails are kept. For example, after SetChildOject(null) a save keeps
            // the previous list instead of storing an empty one.
            if (portEventDetails != null && RunningHoursList != null && RunningHoursList.Any())
            {
                // Collects the Entity held by each row, so edits made through the rows are what
                // gets saved, in collection order.
                portEventDetails.EngineRunningHours = RunningHoursList.Select(obj => obj.Entity).ToList();
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            // An empty property name marks every property of this view model as changed, so any
            // edit to any row refreshes all bindings here.
            RaisePropertyChanged(string.Empty);
        }

        public override void Cleanup()
        {
            if (RunningHoursList != null)
            {
                RunningHoursList.Cleanup();
                // Once this is null, SetChildOject and SetRunningHoursForSave become no-ops.
                RunningHoursList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
